/*
 * Shows the view for true and sets it to Gone for false.
 */
using Android.Views;

namespace RALNONO.FundRaising.Android.Converters
{
	public class VisibleGoneConverter : VisibleOtherConverter
	{
		protected override ViewStates Other => ViewStates.Gone;
	}
}
