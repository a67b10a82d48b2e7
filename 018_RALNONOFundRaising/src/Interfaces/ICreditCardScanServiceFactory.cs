/*
 * Creates an ICreditCardScanService for the given CreditCardScanProvider.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ICreditCardScanServiceFactory
    {
        ICreditCardScanService CreateScanService(CreditCardScanProvider scanProvider);
    }
}
