/*
 * Converts by asking the ICacheService registered for the same type pair to get or create the
 * result, and resolves that service again on every call.
 */
using System;
using System.Globalization;
using RALNONO.FundRaising.Services.Cache;
using MvvmCross;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Converters
{
    public abstract class FromCacheConverter<TFrom, TTo> : MvxValueConverter<TFrom, TTo>
    {
        protected override TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            return Mvx.IoCProvider.Resolve<ICacheService<TFrom, TTo>>().GetOrCreate(value);
        }
    }
}
