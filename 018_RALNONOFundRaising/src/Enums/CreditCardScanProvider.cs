/*
 * Names the card scanning backends plus Disabled and Unknown; ICreditCardScanServiceFactory builds
 * a scan service from a value.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum CreditCardScanProvider
    {
        Disabled,
        CardIO,
        CardscanIO,
        Unknown
    }
}
