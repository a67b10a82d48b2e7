/*
 * Inverts a bool in both directions, so a two-way binding stays consistent: ConvertBack applied to
 * Convert(x) gives x again.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public class BooleanNotConverter : MvxValueConverter<bool, bool>
    {
        protected override bool Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value;
        }

        protected override bool ConvertBack(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value;
        }
    }
}
