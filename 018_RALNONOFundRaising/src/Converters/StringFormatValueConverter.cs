/*
 * Formats a value using the binding parameter as a composite format string; parameter Total: {0}
 * with value 5 gives Total: 5.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public class StringFormatValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value stays null, and when there is no parameter the value is returned
            // unchanged.
            if (value == null)
                return null;

            return parameter == null ? value : string.Format(parameter.ToString(), value);
        }
    }
}
