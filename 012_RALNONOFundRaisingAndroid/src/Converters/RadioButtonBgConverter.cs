/*
 * Builds a radio button background from the theme background color; the bound enum value itself is
 * not read.
 */
using System;
using System.Linq;
using RALNONO.FundRaising.Theme;
using Android.Graphics.Drawables;
using MvvmCross;
using StateSet = Android.Util.StateSet;

namespace RALNONO.FundRaising.Android.Converters
{
	public class RadioButtonBgConverter : EditTextBgConverterBase<Enum>
	{
		protected override Drawable Convert(Enum value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The theme helper is resolved from the MvvmCross container on every conversion.
			System.Drawing.Color backgorundColor = Mvx.IoCProvider.Resolve<IThemeHelper>().BackgroundColor;
			var focus = CreateLayeredDrawable(backgorundColor, thickBottom: true);
			var normal = CreateLayeredDrawable(backgorundColor, thickBottom: false);

			var stateListDrawable = new StateListDrawable();
			// The first match wins: checked and pressed together show the normal drawable, pressed
			// or checked alone show the thick-bottom one, and anything else shows normal.
			stateListDrawable.AddState(new[] { global::Android.Resource.Attribute.StateChecked, global::Android.Resource.Attribute.StatePressed }.ToArray(), normal);
			stateListDrawable.AddState(new[] { global::Android.Resource.Attribute.StatePressed }.ToArray(), focus);
			stateListDrawable.AddState(new[] { global::Android.Resource.Attribute.StateChecked }.ToArray(), focus);
			stateListDrawable.AddState(StateSet.WildCard.ToArray(), normal);

			return stateListDrawable;
		}
	}
}
