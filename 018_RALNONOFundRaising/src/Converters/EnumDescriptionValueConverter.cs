/*
 * Shows an enum value as its Description attribute text through EnumHelper, or as its plain member
 * name when the field has no such attribute.
 */
using System;
using System.Globalization;
using RALNONO.FundRaising.Enums;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public class EnumDescriptionValueConverter : MvxValueConverter<Enum, string>
    {
        protected override string Convert(Enum value, Type targetType, object parameter, CultureInfo culture)
        {
            return EnumHelper.GetEnumDescription(value);
        }
    }
}
