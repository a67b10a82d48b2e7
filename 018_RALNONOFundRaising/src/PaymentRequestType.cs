/*
 * Ways to request payment. Text is labelled "Message", and PayByRequest and CorporateDigitalPay
 * carry no Description.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising
{
    public enum PaymentRequestType
    {
		[Description("None")]
        None = 0,
        [Description("Email")]
        Email = 1,
        [Description("Message")]
        Text = 2,
        PayByRequest = 3,
        CorporateDigitalPay = 4
    }
}
