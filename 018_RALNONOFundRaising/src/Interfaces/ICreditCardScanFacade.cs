/*
 * Adds provider lookup to card scanning: a callback-based fetch, an awaitable fetch, and the
 * current CreditCardScanProvider, alongside ScanCardAsync.
 */
using RALNONO.FundRaising.Enums;
using System;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ICreditCardScanFacade : ICreditCardScanService
    {
        void BeginFetchCardScanProvider(Action<CreditCardScanProvider> callback = null);
        Task<CreditCardScanProvider> FetchCardScanProviderAsync();
        CreditCardScanProvider CurrentCreditCardScanProvider { get; }
    }
}
