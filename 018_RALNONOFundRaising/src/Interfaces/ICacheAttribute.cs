/*
 * Gives an attribute a settable key of any type TKey.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface ICacheAttribute<TKey>
    {
        TKey Key { get; set; }
    }
}
