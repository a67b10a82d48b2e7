/*
 * Adds a two-argument Convert so a theme-based button drawable can be built without a target type
 * or culture.
 */
using RALNONO.FundRaising.Theme;
using Android.Graphics.Drawables;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Android.Converters
{
public abstract class ButtonConverterBase : MvxValueConverter<IThemeHelper, Drawable>
{
	public abstract Drawable Convert(IThemeHelper value,
			object parameter);
}
}
