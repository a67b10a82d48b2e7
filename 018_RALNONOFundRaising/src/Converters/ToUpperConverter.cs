/*
 * Upper-cases text with invariant culture rules; null and empty strings pass through unchanged,
 * checked with the IsNullOrEmpty extension.
 */
using System;
using System.Globalization;
using RALNONO.FundRaising.Extensions;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public class ToUpperConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.IsNullOrEmpty() ? value : value.ToUpperInvariant();
        }
    }
}
