/*
 * Payment child view model for registrations with no fee. It preselects the None payment type and
 * reports no child validations.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(null, IsChild = true)]
    public class EventRegistrationPaymentNoneViewModel : EventRegistrationPaymentViewModelBase
    {
        public override List<IValidation> ChildValidations => new List<IValidation>();

        public EventRegistrationPaymentNoneViewModel()
        {
            PaymentType.Selected = RegistrationFeePaymentType.None;
        }
    }
}
