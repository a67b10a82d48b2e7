/*
 * Registration fee payment methods, each naming a view model type and an upper-case code; None
 * maps to the PayByNone type rather than to no type.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising
{
    public enum RegistrationFeePaymentType
    {
        [Type(typeof(PayByCardViewModel))]
        [Description("CARD")]
        Card = 0,
        [Type(typeof(PayByCheckViewModel))]
        [Description("CHECK")]
        Check = 1,
        [Type(typeof(PayByNone))]
        [Description("NONE")]
        None = 2
    }
}
