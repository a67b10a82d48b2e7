// Stand-in for the core half of the MvvmCross Color plugin (MvvmCross.Plugin.Color.MvxColorValueConverter<T>):
// a converter that yields a System.Drawing.Color, turned into the platform's colour by the registered
// IMvxNativeColor (the platform half registers one; without it the System.Drawing.Color is the value).
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace MvvmCross.Plugin.Color
{
    public interface IMvxNativeColor
    {
        object ToNative(System.Drawing.Color color);
    }

    public abstract class MvxColorValueConverter<T> : MvxValueConverter<T, object>
    {
        protected sealed override object Convert(T value, Type targetType, object parameter, CultureInfo culture)
        {
            var color = Convert(value, parameter, culture);
            return Mvx.IoCProvider.TryResolve(out IMvxNativeColor native) ? native.ToNative(color) : color;
        }

        protected abstract System.Drawing.Color Convert(T value, object parameter, CultureInfo culture);
    }
}
