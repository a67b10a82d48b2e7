/*
 * Registers RecyclerViewEmptySupport under its own Java name, adding only the constructor that
 * layout inflation calls.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace RALNONO.FundRaising.Android.Controls
{
	[Register("ralnono.fundraising.android.controls.FindEventsListView")]
	public class FindEventsListView : RecyclerViewEmptySupport
	{
		public FindEventsListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

	}
}
