/*
 * Asks asynchronously whether a view may close, returning true or false.
 */
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IConfirmCloseView
    {
        Task<bool> ConfirmCloseAsync();
    }
}
