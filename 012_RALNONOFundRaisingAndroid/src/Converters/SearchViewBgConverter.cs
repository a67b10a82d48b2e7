/*
 * Gives a search field the same state-list border as the edit-text converter, always in the
 * theme's BackgroundColor. The bound string does not change the result.
 */
using System;
using System.Globalization;
using Android.Graphics.Drawables;
using MvvmCross;

namespace RALNONO.FundRaising.Android.Converters
{
    public class SearchViewBgConverter : EditTextBgConverterBase<string>
    {
        protected override Drawable Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var theme = Mvx.IoCProvider.Resolve<Theme.IThemeHelper>();
            return GetStateListDrawable(theme.BackgroundColor);
        }
    }
}
