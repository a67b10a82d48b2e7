/*
 * ViewPager whose swipe paging can be switched off at run time through SwipeEnabled, which starts
 * as true.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.SwipeViewPager")]
    public class SwipeViewPager : ViewPager
    {
        public bool SwipeEnabled { get; set; } = true;

        public SwipeViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {

        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // When disabled, the touch is neither consumed nor intercepted, so child views still
            // receive it.
            return SwipeEnabled ? base.OnTouchEvent(e) : false;
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return SwipeEnabled ? base.OnInterceptTouchEvent(ev) : false;
        }

    }
}
