/*
 * Binds a decimal to text using the invariant culture and shows zero as an empty field.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public class StringDecimalConverter : MvxValueConverter<decimal, string>
    {
        protected override string Convert(decimal value,
                                           Type targetType, object parameter, CultureInfo culture)
        {
            // Zero shows as empty text, and 12.5 shows as 12.5 whatever the device culture.
            return value==0?string.Empty:value.ToString(CultureInfo.InvariantCulture);
        }

        protected override decimal ConvertBack(string value,
                                          Type targetType, object parameter, CultureInfo culture)
        {
            // NumberStyles.Any accepts signs, thousands separators and a currency symbol. Text
            // that fails to parse, empty text included, becomes 0, which Convert then shows as
            // empty again.
            return decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result)
                ? result
                : 0;
        }
    }
}
