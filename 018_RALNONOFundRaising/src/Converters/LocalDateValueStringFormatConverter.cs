using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public class LocalDateValueStringFormatConverter : MvxValueConverter<DateTime, string>
    {
        readonly StringFormatValueConverter _converter = new StringFormatValueConverter();

        /// <summary>
        /// Converts from UTC to device local time before formatting, then uppercases it, so
        /// parameter "{0:MMM dd, yyyy}" yields "FEB 13, 2018".
        /// </summary>
        protected override string Convert(DateTime value, Type targetType, object parameter, CultureInfo culture)
        {
            // making string uppercase because date in com.ralnono.fundraising.PersonalDonationPage.axml 
            // has not attribute 'textAllCaps: 'TRUE'' and if I do it, it is working only on BIG screen devices.
            // But expectation for date string case is 'FEB 13, 2018' and we have only this converter for dates anyway.
            return ((string)_converter.Convert(value.ToLocalTime(), targetType, parameter, culture)).ToUpper();
        }

        /// <summary>
        /// Shortcut for code outside bindings, with no target type or culture.
        /// </summary>
        internal string Convert(DateTime eventDate, string parameter)
        {
            return Convert(eventDate, null, parameter, null);
        }
    }
}
