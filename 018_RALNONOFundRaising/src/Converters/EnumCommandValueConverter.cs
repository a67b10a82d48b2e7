/*
 * Wraps a bound command so that it executes with an enum value parsed from the binding parameter's
 * text.
 */
using System;
using System.Globalization;
using System.Windows.Input;
using MvvmCross.Binding.ValueConverters;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public abstract class EnumCommandValueConverter<TEnum> : MvxValueConverter<ICommand, ICommand>
    {
        protected override ICommand Convert(ICommand value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null parameter throws at ToString, and text that matches no member name of TEnum
            // makes Enum.Parse throw ArgumentException.
            return new MvxWrappingCommand(value, Enum.Parse(typeof(TEnum), parameter.ToString()));
        }
    }
}
