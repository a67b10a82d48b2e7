/*
 * Shows the view for false and sets it to Gone for true.
 */
using Android.Views;

namespace RALNONO.FundRaising.Android.Converters
{
	public class InvertVisibleGoneConverter : InvertVisibleOtherConverter
	{
		protected override ViewStates Other => ViewStates.Gone;
	}
}
