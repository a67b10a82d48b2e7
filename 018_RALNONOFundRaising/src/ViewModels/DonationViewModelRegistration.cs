/*
 * Donation form used inside event registration. It credits the current user, is filled by Init
 * from an EventRegistrationFeeViewModel, and submits through a DonationRegistrationSubmitViewModel
 * child. Init must run before UpdateRegistrationFee or ShowDonationReviewAsync, because both read
 * the stored fee view model.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Helpers;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.ViewModels;
using Refit;

namespace RALNONO.FundRaising.ViewModels
{
    public class DonationViewModelRegistration : DonationViewModelBase, IChildViewModel
    {
        public override string TrackingScreenName => "Registration Donation";

        private Registration.EventRegistrationFeeViewModel _eventRegistrationFeeViewModel;
        private ViewModelBase _parent;

        /// <summary>
        /// Registration-specific receipt options, resolved through the IoC container.
        /// </summary>
        public override SelectedReceiptsViaBase SelectedReceiptsVia { get; } = Mvx.IoCProvider.IoCConstruct<SelectedReceiptsViaForRegistration>();

        public DonationViewModelRegistration(IEventRepository eventRepostory, ICurrentUser currentUser) : base(eventRepostory)
        {
            CreditTo = new CreditToIndividualEntryViewModel(currentUser);
        }


        public override void Prepare()
        {
            base.Prepare();
            ChildValidations.Add(SelectedReceiptsVia.Via);
        }

        public override bool IsRegistrationFee => true;

        /// <summary>
        /// reviewType is not used. A submit child is built with this form as parent, the request
        /// from toReview and the registration fee view model, and its SubmitAsync result is
        /// returned as is.
        /// </summary>
        public override async Task<ApiResponse<DonationSubmitResponse>> ShowDonationReviewAsync(IMvxViewModel<IParameter> reviewType, ToReview toReview)
        {
            var child = Mvx.IoCProvider.IoCConstruct<Registration.DonationRegistrationSubmitViewModel>();
            child.Parent = this;
            child.DonationSubmitRequest = toReview.DonationSubmitRequest;
            child.EventRegistrationFeeViewModel = _eventRegistrationFeeViewModel;
            var result = await child.SubmitAsync("Registration Donation", false);
            return result;
        }

        /// <summary>
        /// Copies the event, team and constituent ids from the simple registration into the
        /// context; this throws if Init has not stored a fee view model.
        /// </summary>
        public override void UpdateRegistrationFee(EventContext context)
        {
            var simpleRegistration = _eventRegistrationFeeViewModel.SimpleRegistration;
            context.EventId = simpleRegistration.EventId;
            context.TeamId = simpleRegistration.TeamId;
            context.ConstituentId = simpleRegistration.ConsId;
        }

        public override bool ForRegistration => true;

        public AddressWithZip Address { get; private set; }

        /// <summary>
        /// Keeps the payment type in PaymentTypeParameter in step with the chosen PayBy;
        /// PaymentTypeParameter must already be set by Init or Prepare.
        /// </summary>
        protected override void PayByChanged(ViewModels.Registration.PayByViewModel payBy)
        {
            PaymentTypeParameter.PaymentType = payBy.PaymentType;
        }

        /// <summary>
        /// Creates a fresh PaymentTypeParameter, fills the donor names from the session summary and
        /// makes donor email optional. Receipts are set to email with the summary address, and the
        /// registration address and parent are stored.
        /// </summary>
        internal void Init(Registration.EventRegistrationFeeViewModel eventRegistrationFeeViewModel)
        {
            _eventRegistrationFeeViewModel = eventRegistrationFeeViewModel;
            PaymentTypeParameter = new PaymentTypeParameter(true);
            var dataFields = eventRegistrationFeeViewModel.LanribexSessionResponse.Summary;
            SelectedDonor.Donor.FirstName.Entry = dataFields.FirstName;
            SelectedDonor.Donor.LastName.Entry = dataFields.LastName;
            SelectedDonor.Donor.Email.EntryOptional = true;

            SelectedReceiptsVia.Selected = Via.Email;
            SelectedReceiptsVia.Via.Set(dataFields.Email);

            Address = eventRegistrationFeeViewModel.SimpleRegistration.Address;
            Parent = eventRegistrationFeeViewModel;
        }

        public override bool ValidateDonationMin => false;

        public void Clear()
        {

        }

        /// <summary>
        /// The SQLite Ignore attribute keeps this property out of persisted tables.
        /// </summary>
        [SQLite.Ignore]
        public ViewModelBase Parent
        {
            get { return _parent; }
            set
            {
                _parent = value;
            }
        }

    }
}
