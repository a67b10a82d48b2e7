/*
 * Declares one awaitable close action.
 */
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IClose
    {
        Task DoCloseAsync();
    }
}
