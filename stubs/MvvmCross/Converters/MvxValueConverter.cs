// Stand-in for MvvmCross.Converters (IMvxValueConverter, MvxValueConverter, MvxValueConverter<TFrom,TTo>,
// MvxBindingConstant): the value converters bindings run values through.
using System;
using System.Globalization;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public static class MvxBindingConstant
    {
        /// <summary>Returned by a converter that has no value for the binding.</summary>
        public static readonly object UnsetValue = new object();
    }

    public abstract class MvxValueConverter : IMvxValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            MvxBindingConstant.UnsetValue;

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            MvxBindingConstant.UnsetValue;
    }

    /// <summary>Passes a TFrom (or null) to the typed Convert; any other value gives UnsetValue.</summary>
    public abstract class MvxValueConverter<TFrom, TTo> : MvxValueConverter
    {
        /// <summary>
        /// An exception thrown by the typed Convert escapes this stub, whereas MvvmCross wraps that
        /// call in a try-catch and returns UnsetValue instead.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TFrom from)
                return Convert(from, targetType, parameter, culture);
            if (value == null && default(TFrom) == null)
                return Convert(default(TFrom), targetType, parameter, culture);
            return MvxBindingConstant.UnsetValue;
        }

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotImplementedException($"{GetType().Name} does not convert");

        /// <summary>
        /// Likewise here, an exception from the typed ConvertBack escapes the stub.
        /// </summary>
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TTo to)
                return ConvertBack(to, targetType, parameter, culture);
            if (value == null && default(TTo) == null)
                return ConvertBack(default(TTo), targetType, parameter, culture);
            return MvxBindingConstant.UnsetValue;
        }

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotImplementedException($"{GetType().Name} does not convert back");
    }
}
