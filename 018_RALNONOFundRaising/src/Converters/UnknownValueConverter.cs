/*
 * Shows the fixed text Time: Unknown when the bound string is null, empty or whitespace, and
 * otherwise shows the string itself.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public class UnknownValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrWhiteSpace(value) ? "Time: Unknown" : value;
        }
    }
}
