/*
 * Base view model for a donation form. It builds the amount and employer-matching entries, loads
 * the selected event and default donor, and runs the review flow. ReviewDonationCommand calls
 * ValidateScanAndReviewAsync, which shows a loading indicator and calls ValidateAsync. Its
 * OnValidationSuccessAsync override lets PayBy scan and handle the result. On success it builds a
 * DonationSubmitRequest from this form and hands it to PayBy to review. Handlers for donor type,
 * amount and employer text are attached in ViewAppeared and detached in ViewDisappeared. The
 * navigation hook that adopts a PayBy view model lives from ViewCreated to ViewDestroy. Subclasses
 * supply tracking names, registration flags and the submit step.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.ViewModels;
using Refit;

using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class DonationViewModelBase : TopLevelParentViewModelBase, IHasEvent, ITrackingInfo
    {
        /// <summary>
        /// Created on first read and reused afterwards, so bindings always see the same command
        /// instance.
        /// </summary>
        private ICommand _reviewDonationCommand;

        public delegate void DonationSuccessHandler(object sender, EventArgs e);

        private CreditToEntryViewModel _creditTo;
        private bool _anonymous;
        private EmployerMatchingCompanyViewModel _employerMatchingCompany;
        private ViewModels.Registration.PayByViewModel _payBy;
        private EventViewModel _selectedEvent;
        private AmountViewModelBase _amount;
        /// <summary>
        /// Holds the validation task started by ValidateAndScanAndTrackAsync so it can be awaited
        /// after live validation is switched back on.
        /// </summary>
        private Task<bool> _reviewTask;
        private ICommand _creditToCommand;
        private readonly IEventRepository _eventRepostory;

        public PaymentTypeParameter PaymentTypeParameter { get; set; }

        public abstract string TrackingScreenName { get; }
        public string TrackingCategory => "Donation";
        public string TrackingLabel => "Tap";

        private async Task<bool> ValidateAndScanAsync()
        {
            return await ValidateAsync();
        }

        /// <summary>
        /// Records a failed Accept donation event labelled "Cancelled" when the user cancelled the
        /// pay-by step, otherwise "Validation". It returns false for a cancel and true otherwise.
        /// </summary>
        protected override bool ShowValidationErrors()
        {
            var cancelled = PayBy.Cancelled;
            var cancelOrValidation = cancelled ? "Cancelled" : "Validation";
            Instrument.TrackDonationEvent(DonationPhase.Accept, PayBy.PaymentType, PayBy.PaymentRequestType, false, cancelOrValidation);
            return !cancelled;

        }

        /// <summary>
        /// Runs the payment scan on PayBy, then passes the scan result back to PayBy to interpret;
        /// the what argument is not used here.
        /// </summary>
        protected override async Task<bool> OnValidationSuccessAsync(int what)
        {
            var result = await PayBy.DoScanAsync(this);
            return await PayBy.HandleScanResultAsync(this, result);
        }

        public bool Anonymous
        {
            get { return _anonymous; }
            set
            {
                _anonymous = value;
                RaisePropertyChanged(() => Anonymous);
            }
        }

        public SelectedDonor SelectedDonor { get; } = Mvx.IoCProvider.IoCConstruct<SelectedDonor>();
        /// <summary>
        /// The as-cast yields null if the helper returns a different view model type for Via.Mail.
        /// </summary>
        public ReceiptViaMailViewModel ReceiptViaMail { get; set; } = EnumHelperType.GetViewModelFromEnum(Via.Mail) as ReceiptViaMailViewModel;

        public abstract bool ValidateDonationMin { get; }

        public abstract bool IsRegistrationFee { get; }

        public abstract Task<ApiResponse<DonationSubmitResponse>> ShowDonationReviewAsync(IMvxViewModel<IParameter> reviewType, ToReview toReview);

        public abstract void UpdateRegistrationFee(EventContext context);

        /// <summary>
        /// Amount and EmployerMatchingCompany are registered as entries under their own property
        /// names, and the employer entry is marked optional so it does not block validation when
        /// left blank.
        /// </summary>
        protected DonationViewModelBase(IEventRepository eventRepostory)
        {
            _eventRepostory = eventRepostory;
            Amount = AddToEntries<DonationAmountViewModel>(nameof(Amount));
            EmployerMatchingCompany = AddToEntries<EmployerMatchingCompanyViewModel>(nameof(EmployerMatchingCompany));
            EmployerMatchingCompany.EntryOptional = true;

        }

        /// <summary>
        /// Keeps the employer's minimum-match check in step with the amount. For example, an entry
        /// of 25 against a company minimum of 50 makes ShowMinMatchingAmount true.
        /// </summary>
        protected virtual void AmountChanged(object sender, EventArgs e)
        {
            EmployerMatchingCompany.CurrentDonationAmount = Amount.Entry;
        }

        /// <summary>
        /// For non-email payment requests, donor email stays optional only while the employer text
        /// is empty. Typing an employer name makes email required and drops the optional hint.
        /// Email requests are left unchanged.
        /// </summary>
        protected virtual void EmployerMatchingChanged(object sender, EventArgs e)
        {
            if (PaymentTypeParameter.PaymentRequestType != PaymentRequestType.Email)
            {
                SelectedDonor.Donor.Email.IsOptionalHint = string.IsNullOrEmpty(EmployerMatchingCompany.Text);
                SelectedDonor.Donor.Email.EntryOptional = string.IsNullOrEmpty(EmployerMatchingCompany.Text);
            }
        }

        public EmployerMatchingCompanyViewModel EmployerMatchingCompany
        {
            get { return _employerMatchingCompany; }
            set
            {
                _employerMatchingCompany = value;
                RaisePropertyChanged(() => EmployerMatchingCompany);
            }
        }

        public CreditToEntryViewModel CreditTo
        {
            get { return _creditTo; }
            set
            {
                _creditTo = value;
                RaisePropertyChanged(() => CreditTo);
            }
        }

        public Registration.PayByViewModel PayBy
        {
            get { return _payBy; }
            set
            {
                // Reassigning the same instance does nothing. A new instance is cleared before the
                // change notification and the PayByChanged hook run, so subclasses see a reset
                // view model.
                if (_payBy != value)
                {
                    _payBy = value;
                    _payBy.Clear();
                    RaisePropertyChanged(() => PayBy);
                    PayByChanged(PayBy);
                }
            }
        }

        /// <summary>
        /// Hook for subclasses, called after a new PayBy has been cleared; the base does nothing.
        /// </summary>
        protected virtual void PayByChanged(ViewModels.Registration.PayByViewModel payBy)
        {
        }

        public ICommand ReviewDonationCommand => _reviewDonationCommand ?? (_reviewDonationCommand = new MvxAsyncCommand(ValidateScanAndReviewAsync));

        public async Task<ApiResponse<DonationSubmitResponse>> ValidateScanAndReviewAsync()
        {
            // Resets Cancelled so a cancel from an earlier attempt cannot mark this one as
            // cancelled.
            PayBy.Cancelled = false;
            const string processingText = "Reviewing";
            var key = nameof(ValidateScanAndReviewAsync);
            // PayBy.Cancel is passed as the loading indicator's cancel action, and the same key is
            // used in EndLoading to close this indicator.
            StartLoading(processingText, PayBy.Cancel, key);
            var validateAndScanAndTrackAsync = await ValidateAndScanAndTrackAsync();
            // A failed validation or scan returns a forced error response rather than null, so
            // callers can always inspect an ApiResponse.
            var result = validateAndScanAndTrackAsync
                ? await ShowDonationReviewAsync()
                : ApiResponseExtensions.CreateForceError<DonationSubmitResponse>();
            EndLoading(key);
            return result;
        }

        private async Task<ApiResponse<DonationSubmitResponse>> ShowDonationReviewAsync()
        {
            // The submit request is built from this view model's current state, and its donation
            // tracking events are sent before PayBy shows the review.
            var result = DonationSubmitRequest.Create(this);
            Tracking.SendEvents(result.Donation.GetTrackingEvents());
            var donation = await PayBy.ShowDonationReviewAsync(this, result);
            return donation;
        }

        public async Task<bool> ValidateAndScanAndTrackAsync()
        {
            // The selected event is passed on, but the override here ignores it.
            SendTrackingEvent("Review", SelectedEvent);
            // Live validation on Amount is off only while ValidateAndScanAsync starts. It is
            // switched back on before the await, so it covers just the synchronous start of
            // validation.
            Amount.IsLiveValidation = false;
            _reviewTask = ValidateAndScanAsync();
            Amount.IsLiveValidation = true;
            return await _reviewTask;
        }

        public float ProgressWidth
        {
            get;
            set;
        }

        public float ProgressHeight
        {
            get;
            set;
        }

        public EventViewModel SelectedEvent
        {
            get { return _selectedEvent; }
            // Only Initialize sets this, from the event repository.
            private set
            {
                _selectedEvent = value;
                RaisePropertyChanged(() => SelectedEvent);
            }
        }

        public abstract bool ForRegistration { get; }

        public override void Prepare(IParameter param)
        {
            // The cast throws InvalidCastException if another parameter type is passed. It is
            // assigned before base.Prepare so PaymentTypeParameter is available to the rest of the
            // preparation.
            PaymentTypeParameter = (PaymentTypeParameter)param;
            base.Prepare(param);
            if (PaymentTypeParameter.PaymentRequestType != PaymentRequestType.Email)
            {
                SelectedDonor.Donor.Email.EntryOptional = true;
                SelectedDonor.Donor.Email.IsOptionalHint = true;
            }
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // CreditTo is built only when an event is selected; otherwise it keeps any value set
            // earlier, for example by a subclass constructor.
            SelectedEvent = await _eventRepostory.FetchSelectedEventAsync();
            if (SelectedEvent != null)
            {
                CreditTo = Mvx.IoCProvider.Resolve<CreditToFactory>().Create(SelectedEvent);
            }
            // SetupDonor reads PaymentTypeParameter, so Prepare must have run first.
            SetupDonor();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // These subscriptions are paired with ViewDisappeared so a view that appears again
            // does not attach the handlers twice.
            SelectedDonor.SelectionChanged += DonorTypeChanged;
            Amount.Changed += AmountChanged;
            EmployerMatchingCompany.Changed += EmployerMatchingChanged;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            SelectedDonor.SelectionChanged -= DonorTypeChanged;
            Amount.Changed -= AmountChanged;
            EmployerMatchingCompany.Changed -= EmployerMatchingChanged;
        }

        /// <summary>
        /// amountEntry is not used in the base; only the pay-by value and the donor are prefilled.
        /// </summary>
        public virtual void PrefillDonation(string value, int amountEntry)
        {
            PayBy.Prefill(value);
            SelectedDonor.Prefill();
        }

        /// <summary>
        /// Resets the donor to an individual with empty names, makes email optional for non-email
        /// requests, then pushes the donor type to Amount.
        /// </summary>
        private void SetupDonor()
        {
            SelectedDonor.Selected = DonorType.Individual;
            SelectedDonor.Donor.FirstName.ClearEntry();
            SelectedDonor.Donor.LastName.ClearEntry();
            if (PaymentTypeParameter.PaymentRequestType != PaymentRequestType.Email)
            {
                SelectedDonor.Donor.Email.EntryOptional = true;
            }

            DonorTypeChanged();
        }

        /// <summary>
        /// Default arguments let this run both as an event handler and as a direct call from
        /// SetupDonor.
        /// </summary>
        private void DonorTypeChanged(object sender = null, EventArgs e = null)
        {
            Amount.DonationDonorType = SelectedDonor.Selected;
        }

        public async Task<bool> VerifyDonationAmountAsync(decimal amountRead)
        {
            // Decimal comparison ignores scale, so a read amount of 50.00 matches an entry of 50
            // and returns true without a prompt.
            if (amountRead.CompareTo(Amount.Entry) == 0)
            {
                return true;
            }
            var alert =
                $"Please verify that the amount on the check is for {Amount.DonationAmountFormatted}";
            // On a mismatch, the result is whatever the user answers in the confirmation dialog.
            return await ConfirmAsync(alert, "Verify Amount");
        }

        public AmountViewModelBase Amount
        {
            get { return _amount; }
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    RaisePropertyChanged(() => Amount);
                }
            }
        }


        public decimal TaxDeductibleAmount { get; set; }

        public ICommand CreditToCommand => _creditToCommand ?? (_creditToCommand = new MvxAsyncCommand(ShowCreditToAsync));

        /// <summary>
        /// Does nothing without a CreditTo. Otherwise it opens the credit-to screen for the current
        /// credit type and replaces CreditTo only when a CreditToEntryViewModel comes back; a
        /// cancel keeps the current value.
        /// </summary>
        private async Task ShowCreditToAsync()
        {
            if (CreditTo != null)
            {
                var result = await NavService.Navigate<CreditToViewModel, IParameter, IReturnType>(new CreditToViewParameter(CreditTo.CreditType)) as CreditToEntryViewModel;
                if (result != null)
                {
                    CreditTo = result;
                }
            }
        }

        public override void SendTrackingEvent(string action, EventViewModel selectedEvent)
        {
            // Always sends category "Donation", label "Tap" and value 0; selectedEvent is ignored.
            Tracking.SendEvent(TrackingCategory, action, TrackingLabel, 0);
        }

        public override void SendTrackingEventError(string action)
        {
            Tracking.SendEvent("Errors", action, TrackingLabel, 0);
        }

        /// <summary>
        /// Built afresh on each read from the current donor and PayBy.
        /// </summary>
        public override List<IValidation> ChildValidations => new List<IValidation> { SelectedDonor.Donor, PayBy };
        public virtual SelectedReceiptsViaBase SelectedReceiptsVia { get; }

        /// <summary>
        /// Returns false and changes nothing for null. Otherwise it assigns through the PayBy
        /// setter, which clears it and calls PayByChanged, then links the PayBy back to this form
        /// and to the mail receipt view model.
        /// </summary>
        internal bool UpdatePayBy(ViewModels.Registration.PayByViewModel payByViewModel)
        {
            var result = payByViewModel != null;
            if (payByViewModel != null)
            {
                PayBy = payByViewModel;
                PayBy.DonationViewModel = this;
                PayBy.SetReceiptsVia(ReceiptViaMail);

            }
            return result;
        }


        public override void ViewCreated()
        {
            base.ViewCreated();
            // Subscribed for the view's whole lifetime and removed in ViewDestroy.
            NavService.WillNavigate += NavService_BeforeNavigate;

        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            NavService.WillNavigate -= NavService_BeforeNavigate;
        }

        private void NavService_BeforeNavigate(object sender, IMvxNavigateEventArgs e)
        {
            // Any navigation to a PayByViewModel adopts that view model as this form's PayBy
            // before it is shown.
            var viewModel = e.ViewModel as Registration.PayByViewModel;
            if (viewModel != null)
            {
                UpdatePayBy(viewModel);
            }
        }
    }
}
