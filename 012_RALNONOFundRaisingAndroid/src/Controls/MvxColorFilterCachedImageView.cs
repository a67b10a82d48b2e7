/*
 * FFImageLoading cached image view for MvvmCross with a bindable TintColor that applies a colour
 * filter over the displayed image.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using FFImageLoading;
using FFImageLoading.Cross;
using FFImageLoading.Helpers;
using FFImageLoading.Work;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.MvxColorFilterCachedImageView")]
    public class MvxColorFilterCachedImageView : MvxCachedImageView
    {
        private Color _tintColor;

        public MvxColorFilterCachedImageView(Context context) : base(context)
        {
            Initialize();
        }

        public MvxColorFilterCachedImageView(
            Context context,
            IAttributeSet attrs
        ) : base(context, attrs)
        {
            Initialize();
        }

        protected MvxColorFilterCachedImageView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        private void Initialize() { }

        /// <summary>
        /// The getter returns the last value set, not a filter read back from the view; before the
        /// first set it is the default Color.
        /// </summary>
        public Color TintColor
        {
            get
            {
                return this._tintColor;
            }
            set
            {
                // SetColorFilter with a plain colour uses the platform's default SrcAtop mode, so
                // transparent pixels stay transparent.
                this.SetColorFilter(value);
                this._tintColor = value;
            }
        }
    }

}
