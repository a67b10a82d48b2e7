/*
 * Builds a state-list button background of flat fills with a 5-pixel border in the theme
 * background color. A null parameter counts as true: true gives a white default fill, and false
 * fills the default state with the border color itself. Pressed, selected and disabled use extra
 * light grey or the disabled color either way.
 */
using System.Linq;
using RALNONO.FundRaising.Theme;
using Android.Graphics.Drawables;
using Android.Util;
using MvvmCross.Plugin.Color.Platforms.Android;

namespace RALNONO.FundRaising.Android.Converters
{
public class ButtonBgConverter : ButtonConverterBase
{
	protected override Drawable Convert(IThemeHelper value, System.Type targetType,
			object parameter, System.Globalization.CultureInfo culture)
	{
		return Convert(value, parameter);
	}

	public override Drawable Convert(IThemeHelper value, object
			parameter)
	{
		// A non-null parameter that is not a bool makes this cast throw.
		return CreateBackground(value, (bool?)parameter ?? true);
	}

	private Drawable CreateBackground(global::Android.Graphics.Color colorBorder,
			global::Android.Graphics.Color colorSolid, bool addBorder)
	{
		// Both branches give a rectangle with the same stroke: the bordered one sets the shape
		// explicitly and the other sets a zero corner radius.
		if (addBorder)
		{
			var backgorund = new GradientDrawable();
			backgorund.SetShape(ShapeType.Rectangle);
			backgorund.SetColor(colorSolid);
			backgorund.SetStroke(5, colorBorder);
			return backgorund;
		}

		var drawables = new GradientDrawable();
		drawables.SetColor(colorSolid);
		drawables.SetCornerRadius(0.0f);
		drawables.SetStroke(5, colorBorder);
		return drawables;
	}

	private Drawable CreateBackground(IThemeHelper themeHelper,
			bool addBorder)
	{
		var borderColor = themeHelper.BackgroundColor.ToNativeColor();
		var whiteColor = MvvmCross.Plugin.Color.Platforms.Android.MvxColorExtensions.ToNativeColor(themeHelper.WhiteColor);
		var solidColor = addBorder ? whiteColor : borderColor;
		// Entries are matched in the order they are added, so the wildcard default must come last.
		var stateListDrawable = new StateListDrawable();
		// Pressed
		stateListDrawable.AddState(new[] { global::Android.Resource.Attribute.StatePressed }.ToArray(),
				CreateBackground(borderColor, MvvmCross.Plugin.Color.Platforms.Android.MvxColorExtensions.ToNativeColor(themeHelper.ExtraLightGreyColor), addBorder));

		// Selected
		stateListDrawable.AddState(new[] { global::Android.Resource.Attribute.StateSelected }.ToArray(),
				CreateBackground(borderColor, MvvmCross.Plugin.Color.Platforms.Android.MvxColorExtensions.ToNativeColor(themeHelper.ExtraLightGreyColor), addBorder));

		// Disabled
		stateListDrawable.AddState(new[] { -global::Android.Resource.Attribute.StateEnabled }.ToArray(),
				CreateBackground(borderColor, MvvmCross.Plugin.Color.Platforms.Android.MvxColorExtensions.ToNativeColor(themeHelper.DisabledColor), addBorder));

		// Default
		stateListDrawable.AddState(StateSet.WildCard.ToArray(),
				CreateBackground(borderColor, solidColor, addBorder));
		return stateListDrawable;
	}
}
}
