/*
 * ViewPager that never handles or intercepts touch events, so pages change only from code and
 * child views still receive every touch.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.ViewPagerSwipeDisabled")]
    public class ViewPagerSwipeDisabled : ViewPager
    {
        public ViewPagerSwipeDisabled(Context context, IAttributeSet attr) : base(context, attr)
        {
        }

        public override bool OnTouchEvent(MotionEvent e) => false;

        public override bool OnInterceptTouchEvent(MotionEvent ev) => false;
    }
}
