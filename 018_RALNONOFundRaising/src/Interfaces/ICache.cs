/*
 * Offers an async save, an async clear-and-save, and a synchronous IsValid check.
 */
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ICache
    {
        Task ClearAndSaveAsync();
        bool IsValid();
        Task SaveAsync();
    }
}
