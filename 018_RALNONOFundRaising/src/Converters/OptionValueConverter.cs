/*
 * Displays an Option by its Label.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Converters
{
    public class OptionValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not an Option makes the cast throw, and a null value throws when
            // Label is read.
            var aValue = (Option)value;
            return aValue.Label;
        }
    }
}
