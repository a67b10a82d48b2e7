/*
 * Tells payment screens which payment type and request channel apply and whether the payment is a
 * registration fee. From URL values only "subItem" is read, feeding the base sub-page navigation.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class PaymentTypeParameter : ParameterBase
    {
        public PaymentTypeParameter()
        {
            
        }

        public PaymentTypeParameter(bool isRegistrationFee)
        {
            IsRegistrationFee = isRegistrationFee;
        }

        /// <summary>
        /// With only a payment type given, the request type defaults to None and the
        /// registration-fee flag to false.
        /// </summary>
        public PaymentTypeParameter(PaymentType paymentType, PaymentRequestType paymentRequestType = PaymentRequestType.None, bool isRegistrationFee = false)
        {
            IsRegistrationFee = isRegistrationFee;
            PaymentType = paymentType;
            PaymentRequestType = paymentRequestType;
        }

        public bool IsRegistrationFee { get; set; }
        public PaymentType PaymentType { get; set; }
        public PaymentRequestType PaymentRequestType { get; set; }


        public override void BuildParameterByUrlValues()
        {
            if (TryParsingUrlParameter("subItem", out string subItem))
            {
                SubItem = subItem;
            }
        }

    }
}
