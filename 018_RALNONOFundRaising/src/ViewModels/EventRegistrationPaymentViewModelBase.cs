/*
 * Shared base for the registration payment view models. It keeps Donation and PayBy in step, so
 * whichever is set second receives or pushes the PayBy link. It also builds a PaymentType selector
 * through the IoC container.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class EventRegistrationPaymentViewModelBase : ParentViewModelBase
    {
        private DonationViewModelBase _donation;
        private PayByViewModel _payBy;

        public DonationViewModelBase Donation
        {
            get => _donation;
            internal set
            {
                _donation = value;

                // Setting Donation after PayBy copies the existing PayBy onto it. If PayBy is
                // null, the donation's own PayBy is left unchanged.
                if (PayBy != null)
                    _donation.PayBy = PayBy;
            }
        }

        public PayByViewModel PayBy
        {
            get => _payBy;
            set
            {
                _payBy = value;

                // Setting PayBy after Donation pushes the new value, including null, into the
                // donation.
                if (Donation != null)
                    Donation.PayBy = value;
            }
        }

        /// <summary>
        /// Built by the container when the instance is created, before any subclass constructor
        /// body runs, so subclass constructors can set PaymentType.Selected.
        /// </summary>
        public RegistrationFeePaymentTypes PaymentType { get; set; } = Mvx.IoCProvider.IoCConstruct<RegistrationFeePaymentTypes>();
    }
}
