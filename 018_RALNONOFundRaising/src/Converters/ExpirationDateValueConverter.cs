/*
 * Formats a card expiration entry by inserting a slash after the first two characters.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public class ExpirationDateValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            // For example 1225 becomes 12/25; text that is blank, shorter than two characters or
            // already contains a slash is handed to the base converter.
            return (!string.IsNullOrWhiteSpace(value) && value.Length >= 2 && !value.Contains("/"))
                ? value.Insert(2, "/")
                : base.Convert(value, targetType, parameter, culture);
        }
    }
}
