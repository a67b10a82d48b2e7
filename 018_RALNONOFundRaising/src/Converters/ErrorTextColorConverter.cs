/*
 * Maps a bool to a theme colour: true gives the theme's black and false its error text colour. The
 * theme helper is resolved from the container on every conversion.
 */
using System;
using System.Drawing;
using System.Globalization;
using RALNONO.FundRaising.Theme;
using MvvmCross;
using MvvmCross.Plugin.Color;

namespace RALNONO.FundRaising.Converters
{
    public class ErrorTextColorConverter : MvxColorValueConverter<bool>
    {
        protected override Color Convert(bool value, object parameter, CultureInfo culture)
        {
            var themeHelper = Mvx.IoCProvider.Resolve<IThemeHelper>();

            return value
                ? themeHelper.BlackColor
                : themeHelper.ErrorTextColor;
        }
    }
}
