/*
 * Extends TextView with BindableTextColor, so data binding can read and write the text colour as a
 * Color value instead of a packed int. Each constructor only passes its arguments to TextView,
 * including the handle constructor the runtime uses to wrap an existing Java object.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Graphics;
using Android.Text.Style;

namespace RALNONO.FundRaising.Android
{
    public class ExtendedTextView : TextView
    {
        public ExtendedTextView(Context context) : base(context)
        {
        }

        public ExtendedTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ExtendedTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ExtendedTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ExtendedTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Reading wraps CurrentTextColor, a packed ARGB int, in a Color. Writing passes the colour
        /// to SetTextColor, which applies it to every view state.
        /// </summary>
        public Color BindableTextColor
        {
            get
            {
                return new Color(this.CurrentTextColor);
            }

            set
            {
                this.SetTextColor(value);
            }
        }
    }
}
