/*
 * Converts a bool into an edit-text background. The border uses the theme's BackgroundColor when
 * the value is true and its ErrorTextColor when it is false. The theme helper is resolved from the
 * IoC container on every conversion.
 */
namespace RALNONO.FundRaising.Android.Converters
{
    using System;
    using System.Globalization;
    using global::Android.Graphics.Drawables;
    using MvvmCross;

    public class EditTextBgConverter : EditTextBgConverterBase<bool> {
        protected override Drawable Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            var theme = Mvx.IoCProvider.Resolve<Theme.IThemeHelper>();
            return GetStateListDrawable(value ? theme.BackgroundColor : theme.ErrorTextColor);
        }
    }
}
