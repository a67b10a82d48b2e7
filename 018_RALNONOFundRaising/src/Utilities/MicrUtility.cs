/*
 * Holds a MICR line and the check, routing and account numbers from an image submit response, with
 * masked forms of the account and routing numbers. Clear sets all four values to empty strings,
 * not null.
 */
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Utilities
{
    public class MicrUtility
    {
        public string Value { get; set; }

        public MicrUtility(ImageSubmitResponse response)
        {
            Value = response.MICR;
            CheckNumber = response.CheckNumber;
            RoutingNumber = response.RoutingNumber;
            AccountNumber = response.AccountNumber;
        }

        public string AccountNumber { get; set; }
        public string RoutingNumber { get; set; }
        public string CheckNumber { get; set; }

        public string MaskedAccountNumber => SecureCardInfo.Mask(AccountNumber, 4);

        public string MaskedRoutingNumber => SecureCardInfo.Mask(RoutingNumber, 4);

        public void Clear()
        {
            Value = string.Empty;
            CheckNumber = string.Empty;
            RoutingNumber = string.Empty;
            AccountNumber = string.Empty;
        }
    }
}
