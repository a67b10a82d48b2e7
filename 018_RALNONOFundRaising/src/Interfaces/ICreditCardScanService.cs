/*
 * Scans a card asynchronously and returns its details as SecureCardInfo.
 */
using RALNONO.FundRaising.Models;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ICreditCardScanService
    {
        Task<SecureCardInfo> ScanCardAsync();
    }
}
