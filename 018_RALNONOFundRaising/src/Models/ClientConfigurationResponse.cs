/*
 * Client configuration reply naming which credit card scan provider to use.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Models
{
    public class ClientConfigurationResponse : Response
    {
        public CreditCardScanProvider cardScanType { get; set; }
    }
}
