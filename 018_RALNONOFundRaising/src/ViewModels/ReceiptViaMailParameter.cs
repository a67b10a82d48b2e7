/*
 * Navigation parameter telling the mail-receipt screen whether the address is optional and whether
 * to request focus. Focus is off by default.
 */
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.ViewModels
{
    public class ReceiptViaMailParameter : ParameterBase
    {
        public bool AddressOptional { get; set; }

        public ReceiptViaMailParameter(bool addressOptional, bool requestFocus = false)
        {
            AddressOptional = addressOptional;
            RequestFocus = requestFocus;
        }

        public bool RequestFocus { get; set; }
    }
}
