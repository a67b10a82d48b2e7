using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace RALNONO.FundRaising.Android.Controls
{
    /// <summary>
    /// A section divider that shows a caption, such as the payment details line.
    /// </summary>
    [Register("ralnono.fundraising.android.controls.DividerView")]
    public class DividerView : TextView
    {
        public DividerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
