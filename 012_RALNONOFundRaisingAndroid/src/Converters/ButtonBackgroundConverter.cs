/*
 * Builds a button background from the theme: a gradient for the normal state, wrapped in a state
 * list with flat colors for pressed, selected and disabled. A true bool parameter picks the
 * feature gradient, and anything else, including null or a non-bool, gives flat grey.
 */
using System.Linq;
using RALNONO.FundRaising.Theme;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;
using Android.Util;
using MvvmCross.Plugin.Color.Platforms.Android;

namespace RALNONO.FundRaising.Android.Converters
{
public class ButtonBackgroundConverter : ButtonConverterBase
{
	public override Drawable Convert(IThemeHelper value, object
			parameter)
	{
		var feature = parameter is bool && (bool)parameter;
		Color startColor, endColor;

		if (feature)
		{
			startColor = value.FeatureButtonGradientStart.ToNativeColor();
			endColor = value.FeatureButtonGradientEnd.ToNativeColor();
		}
		else
		{
			startColor = value.Grey.ToNativeColor();
			endColor = value.Grey.ToNativeColor();
		}
		var gradientDrawable = GetGradientDrawable(startColor, endColor);
		return GetStateListDrawable(value, gradientDrawable, feature);
	}

	/// <summary>
	/// The binding entry point drops targetType and culture and passes the call to the two-argument
	/// overload.
	/// </summary>
	protected override Drawable Convert(IThemeHelper value, System.Type
			targetType,
			object parameter, System.Globalization.CultureInfo culture)
	{
		return Convert(value, parameter);
	}

	private Drawable GetGradientDrawable(Color startColor, Color endColor)
	{
		// The shader factory builds the gradient when the PaintDrawable is sized, and the single
		// layer is wrapped in a LayerDrawable.
		var customShaderFactory = new CustomShaderFactory(startColor, endColor);
		var drawables = new Drawable[1];
		var paintDrawable = new PaintDrawable();
		paintDrawable.Shape = new RectShape();
		paintDrawable.SetShaderFactory(customShaderFactory);
		drawables[0] = paintDrawable;
		return new LayerDrawable(drawables);
	}

	public StateListDrawable GetStateListDrawable(IThemeHelper themeHelper, Drawable
			normalDrawable,
			bool feature)
	{
		// States are checked in the order they are added and the first match wins, so the wildcard
		// default must stay last.
		var sld = new StateListDrawable();
		// The pressed and selected colors are swapped by kind: feature buttons press to the light
		// grey text color, and plain buttons press to the feature gradient start.
		var pressedColor = feature ? themeHelper.TextGreyLightColor.ToNativeColor() : themeHelper.FeatureButtonGradientStart.ToNativeColor();

		// Pressed
		sld.AddState(new[] { global::Android.Resource.Attribute.StatePressed }.ToArray(),
				new ColorDrawable(pressedColor));

		// Selected
		sld.AddState(new[] { global::Android.Resource.Attribute.StateSelected }.ToArray(),
				new ColorDrawable(pressedColor));

		// Disabled
		sld.AddState(new[] { -global::Android.Resource.Attribute.StateEnabled }.ToArray(),
				new ColorDrawable(themeHelper.DisabledColor.ToNativeColor()));

		// Default
		sld.AddState(StateSet.WildCard.ToArray(), normalDrawable);
		return sld;
	}

	private class CustomShaderFactory : ShapeDrawable.ShaderFactory
	{
		private readonly Color _startColor;
		private readonly Color _endColor;

		public CustomShaderFactory(Color startColor, Color endColor)
		{
			_startColor = startColor;
			_endColor = endColor;
		}

		public override Shader Resize(int width, int height)
		{
			// The gradient runs from y 0 to y 50 in pixels whatever the height, and with Clamp
			// every pixel below 50 keeps the end color.
			return new LinearGradient(0f, 0f, 0f, 50f, _startColor, _endColor,
					Shader.TileMode.Clamp);
		}
	}
}
}
