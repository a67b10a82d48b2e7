/*
 * Shows the view for false and sets it to Invisible, keeping its space, for true.
 */
using Android.Views;

namespace RALNONO.FundRaising.Android.Converters
{
public class InvertVisibleInvisibleConverter : InvertVisibleOtherConverter
{
	protected override ViewStates Other => ViewStates.Invisible;
}
}
