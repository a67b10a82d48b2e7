// Stand-in for the core half of the MvvmCross Visibility plugin (MvvmCross.Plugin.Visibility): value
// converters from a truthy value to a visibility, turned into the platform's visibility value by the
// registered IMvxNativeVisibility (the platform half registers one; without it the MvxVisibility is the value).
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace MvvmCross.Plugin.Visibility
{
    public enum MvxVisibility
    {
        Visible,
        Collapsed
    }

    public interface IMvxNativeVisibility
    {
        object ToNative(MvxVisibility visibility);
    }

    /// <summary>Collapsed for a true value, visible otherwise.</summary>
    public class MvxInvertedVisibilityValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visibility = IsTrue(value) ? MvxVisibility.Collapsed : MvxVisibility.Visible;
            return Mvx.IoCProvider.TryResolve(out IMvxNativeVisibility native) ? native.ToNative(visibility) : visibility;
        }

        /// <summary>False for null, false, an empty string and zero; true otherwise.</summary>
        internal static bool IsTrue(object value)
        {
            switch (value)
            {
                case null:
                    return false;
                case bool b:
                    return b;
                case string s:
                    return s.Length > 0;
                case IConvertible c when value.GetType().IsPrimitive || value is decimal:
                    return c.ToDouble(CultureInfo.InvariantCulture) != 0;
                default:
                    return true;
            }
        }
    }

    /// <summary>Visible for a true value, collapsed otherwise.</summary>
    public class MvxVisibilityValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visibility = MvxInvertedVisibilityValueConverter.IsTrue(value) ? MvxVisibility.Visible : MvxVisibility.Collapsed;
            return Mvx.IoCProvider.TryResolve(out IMvxNativeVisibility native) ? native.ToNative(visibility) : visibility;
        }
    }
}
