/*
 * Turns a key into its cached native value through an ICacheService's GetOrCreate. The cache is
 * either passed in or resolved from the MvvmCross IoC container for the key and value types.
 */
using MvvmCross;
using RALNONO.FundRaising.Services.Cache;

namespace RALNONO.FundRaising.Extensions
{
    public static class ThemeExtensions
    {
        public static TValue ToNative<TKey, TValue>(this TKey key, ICacheService<TKey, TValue> cacheService)
        {
            return cacheService.GetOrCreate(key);
        }

        public static TValue ToNative<TKey, TValue>(this TKey key)
        {
            var cache = Mvx.IoCProvider.Resolve<ICacheService<TKey, TValue>>();
            return key.ToNative(cache);
        }        
    }
}
