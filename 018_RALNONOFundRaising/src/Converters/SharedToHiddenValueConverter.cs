/*
 * Turns a Shared value into a hidden flag for view binding.
 */
using System;
using System.Globalization;
using RALNONO.FundRaising.Enums;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public class SharedToHiddenValueConverter : MvxValueConverter<Enums.Shared, bool>
    {
        protected override bool Convert(Enums.Shared value, Type targetType, object parameter, CultureInfo culture)
        {
            // Dont gives true, so the element is hidden; NotYet gives false, so it is shown. Any
            // other value throws ArgumentOutOfRangeException rather than picking a default.
            switch (value)
            {
                case Enums.Shared.Dont:
                    return true;
                case Enums.Shared.NotYet:
                    return false;
                default:
                    throw new ArgumentOutOfRangeException("value");
            }
        }
    }
}
