/*
 * A cached image view from FFImageLoading that crops images to a circle, with an optional border
 * and a placeholder, both read from XML attributes. Init reads the attributes once and adds a
 * CircleTransformation to the view's transformations. SetupOnBeforeImageLoading then sets the
 * placeholder on each image load.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content;
using FFImageLoading;
using FFImageLoading.Cross;
using FFImageLoading.Views;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using FFImageLoading.Extensions;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.MvxCircleImageView")]
	public class MvxCircleImageView : MvxCachedImageView
    {
        private string _imgPlaceholder;

        public MvxCircleImageView(Context context) : base(context)
        {
            Init();
        }

        public MvxCircleImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(attrs);
        }

        /// <summary>
        /// This JNI constructor skips Init, so such an instance has no circle transformation and no
        /// placeholder.
        /// </summary>
        public MvxCircleImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private void Init(IAttributeSet attrs = null)
        {
            // attrs is null from the one-argument constructor; the reads below then return their
            // defaults, giving no border, no placeholder and a plain circle.
            var arr = Context.ObtainStyledAttributes(attrs, Resource.Styleable.CircleImageView);
            int strokeWidth = arr.GetDimensionPixelSize(Resource.Styleable.CircleImageView_civ_border_width, 0);
            _imgPlaceholder = arr.GetString(Resource.Styleable.CircleImageView_src);

            CircleTransformation transformation;
            if (strokeWidth > 0)
            {
                var strokeColor = arr.GetColor(Resource.Styleable.CircleImageView_civ_border_color, (int)Color.White);
                // Masks off alpha and formats six hex digits: opaque white, 0xFFFFFFFF, becomes
                // "#FFFFFF".
                string strokeColorHex = "#" + string.Format("{0:X6}", (0xFFFFFF & strokeColor.ToArgb()));
                transformation = new CircleTransformation(strokeWidth, strokeColorHex);
            }
            else
            {
                transformation = new CircleTransformation();
            }

            // Recycled only after every attribute has been read.
            arr.Recycle();

            Transformations.Add(transformation);
        }

        protected override void SetupOnBeforeImageLoading(TaskParameter imageLoader)
        {
            // The same bundled image serves as both the loading and the error placeholder; without
            // one, the loader keeps its own defaults.
            if (!string.IsNullOrEmpty(_imgPlaceholder))
            {
                imageLoader.LoadingPlaceholder(_imgPlaceholder, ImageSource.ApplicationBundle);
                imageLoader.ErrorPlaceholder(_imgPlaceholder, ImageSource.ApplicationBundle);
            }
        }
	}
}
