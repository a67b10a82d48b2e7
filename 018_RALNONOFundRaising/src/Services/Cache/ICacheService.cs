/*
 * Generic keyed cache that gets or creates a value, or reports by bool whether a key is present.
 */
namespace RALNONO.FundRaising.Services.Cache
{
    public interface ICacheService<TKey, TValue>
    {
        TValue GetOrCreate(TKey key);

        bool TryGetValue(TKey key);
    }
}
