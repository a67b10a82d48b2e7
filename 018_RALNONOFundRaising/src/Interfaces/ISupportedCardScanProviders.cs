/*
 * Lists the credit card scan providers that are supported and names the one used by default.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ISupportedCardScanProviders
    {
        CreditCardScanProvider Default { get; }
        List<CreditCardScanProvider> SupportedList { get; }
    }
}
