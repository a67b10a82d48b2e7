/*
 * Messenger message recording the registration-fee payment type from the sender, kept in a private
 * readonly field.
 */
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class PaymentTypeChanged : MvxMessage
    {
        readonly RegistrationFeePaymentType _paymentType;

        public PaymentTypeChanged(object sender, RegistrationFeePaymentType paymentType) : base(sender)
        {
            _paymentType = paymentType;
        }
    }
}
