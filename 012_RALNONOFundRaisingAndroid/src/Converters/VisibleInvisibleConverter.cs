/*
 * Shows the view for true and sets it to Invisible, keeping its space, for false.
 */
using Android.Views;

namespace RALNONO.FundRaising.Android.Converters
{
	public class VisibleInvisibleConverter : VisibleOtherConverter
	{
		protected override ViewStates Other => ViewStates.Invisible;
	}
}
