/*
 * Drives the donation entry screen. Prepare picks the DonationAmount.ThirtyFive quick amount,
 * seeds Amount.Entry and the employer matching amount from it, and sets the receipt options. The
 * mail and email flags feed Amount.IsReceiptSelected and the receipt-required error, which shows
 * when neither is chosen and the amount is over 250. Validation adds ReceiptViaMail to the child
 * validations when mail is chosen, and adds an error when a receipt is required;
 * ShowValidationErrorsAsync checks employer matching cases first. The first appearance without a
 * PayBy opens the payment and mailed-receipt child screens, and the back action asks before
 * clearing PayBy and closing.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Refit;
using System.Linq; 
// ReSharper disable Identifier

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(null)]
    public class DonationViewModel : DonationViewModelBase, ITitle, IBackAction, IConfirmCloseView
    {
        private readonly ICurrentUser _currentUser;
        private readonly IDeviceRepository _deviceRepo;
        public DonationViewModel(IEventRepository eventRepostory, ICurrentUser currentUser, IDeviceRepository deviceRepo) : base(eventRepostory)
        {
            _currentUser = currentUser;
            _deviceRepo = deviceRepo;
        }

        public override void Prepare(ParameterTypes.IParameter param)
        {
            base.Prepare(param);
            // Amount.Entry must be set before MailReceiptAvailable is read below, so that mail
            // availability reflects the default amount.
            SelectedAmount = new SelectedEnumQuickDonationAmount(Amount) { Selected = DonationAmount.ThirtyFive };
            Amount.Entry = SelectedAmount.Selected.GetAmount();
            EmployerMatchingCompany.CurrentDonationAmount = Amount.Entry;
            // Going through the property setters also runs CheckIsReceipt and refreshes
            // ShowReceiptRequiredError.
            MailSelected = false;
            IsMailSelectable = Amount.MailReceiptAvailable;
            // Email is preselected only when the payment request type is Email; every other
            // request type starts with email off.
            EmailSelected = PaymentTypeParameter.PaymentRequestType == PaymentRequestType.Email;
        }

        public SelectedEnumQuickDonationAmount SelectedAmount { get; set; }

        public string Title
        {
            get
            {
                if (PaymentTypeParameter != null) return EnumHelper.GetEnumDescriptionOther(PaymentTypeParameter.PaymentType);
                return string.Empty;
            }
        }
        

        /// <summary>
        /// The interpolated values render as "$10" and "$250".
        /// </summary>
        public string InfoMinDonationMailedReceipt => $"${10m} minimum donation for a mailed receipt.";
        public string InfoReceiptRequired => $"A receipt is required for donations over ${250}."; 

        public bool HighlightInfoMinDonationMailedReceipt => !IsMailSelectable;

        /// <summary>
        /// Strictly greater than 250: an amount of 300 with neither receipt chosen gives true,
        /// while exactly 250 gives false.
        /// </summary>
        public bool ShowReceiptRequiredError => MailSelected == false && EmailSelected == false && Amount.Entry > 250;

        public void Clear()
        {
            PayBy.Clear();
        }

        private void ShowReceiptVia()
        {
            var receiptViaMailParameter = new ReceiptViaMailParameter(true, false);
            NavService.Navigate<ParameterTypes.IParameter>(ReceiptViaMail, receiptViaMailParameter);
        }

        public string PaymentDetails => PaymentTypeParameter.PaymentType.GetDesc().ToUpper() + " DETAILS";

        /// <summary>
        /// Built once and cached. Nothing is cleared or closed unless the user confirms. PayBy is
        /// null-checked here, while Clear() above dereferences it directly.
        /// </summary>
        public IMvxCommand BackAction => _backActionCommand ?? (_backActionCommand = new MvxAsyncCommand(
                                             async () =>
                                             {
                                                 if (await ConfirmCloseAsync())
                                                 {
                                                     PayBy?.Clear();
                                                     await NavService.Close(this);
                                                 }
                                             }));

        public void ShowPayment()
        {
            var toParam = PaymentTypeParameter;
            var vm = toParam.PaymentType.GetViewModelFromEnum();
            NavService.Navigate<ParameterTypes.IParameter>(vm, toParam);
        }

        private IMvxCommand _backActionCommand;

        public async Task<bool> ConfirmCloseAsync()
        {
            var result = await ConfirmAsync("Are you sure you want to cancel this donation?", "Cancel Donation",
                                      "Yes",
                                      "No");
            // Records the cancel prompt under this screen's TrackingLabel, with the user's answer
            // as "Yes" or "No".
            Tracking.SendEvent(TrackingLabel, "Cancel", result ? "Yes" : "No");
            return result;
        }

        public override string TrackingScreenName
        {
            get
            {
                if (PaymentTypeParameter != null)
                {
                    // The request-type suffix appears only when it is not None, e.g. "<payment
                    // description> - <request type description>".
                    return EnumHelper.GetEnumDescriptionOther(PaymentTypeParameter.PaymentType) + (PaymentTypeParameter.PaymentRequestType == PaymentRequestType.None ? "" : " - " + EnumHelper.GetEnumDescription(PaymentTypeParameter.PaymentRequestType));

                }
                return string.Empty;
            }
        }

        private System.Collections.Generic.List<IValidation> ValidationsWithReceipt(System.Collections.Generic.List<IValidation> childValidations)
        {
            // Adds ReceiptViaMail to the list it is given and returns that same list.
            childValidations.Add(ReceiptViaMail);
            return childValidations;
        }

        /// <summary>
        /// Mailed-receipt validation counts only while mail is selected; otherwise the base list is
        /// used unchanged.
        /// </summary>
        public override System.Collections.Generic.List<IValidation> ChildValidations => !MailSelected ? base.ChildValidations : ValidationsWithReceipt(base.ChildValidations);

        public override ValidationErrors ValidationErrors
        {
            get
            {
                var validationErrors = base.ValidationErrors;
                // Adds one ErrorInfoShown to the base errors when a receipt is required but
                // neither mail nor email is chosen.
                if (ShowReceiptRequiredError)
                    validationErrors.Add(new ErrorInfoShown() );
                return validationErrors;
            }
        }

        public override void PrefillDonation(string value, int amountEntry)
        {
            // Amount.Entry is set before the base prefill runs.
            Amount.Entry = amountEntry;
            // Amount.Entry and the base call both use amountEntry.
            base.PrefillDonation(value, amountEntry);
        }

        public override bool IsRegistrationFee => false;

        private bool _isMailSelectable;
        public bool IsMailSelectable
        {
            get => _isMailSelectable;
            set
            {
                SetProperty(ref _isMailSelectable, value);
                // HighlightInfoMinDonationMailedReceipt is derived from this flag, so it is raised
                // here as well.
                RaisePropertyChanged(() => HighlightInfoMinDonationMailedReceipt);
            }
        }

        protected override void AmountChanged(object sender, System.EventArgs e)
        {
            base.AmountChanged(sender, e);
            var isMailSelectable = Amount.MailReceiptAvailable;
            IsMailSelectable = isMailSelectable;
            // When the new amount no longer allows a mailed receipt, mail is deselected. Through
            // MailSelected this also updates Amount.IsReceiptSelected.
            if (!isMailSelectable)
            {
                MailSelected = false;
            }
            // Raised in every case, because the amount alone can push the total across the 250
            // threshold.
            RaisePropertyChanged(() => ShowReceiptRequiredError);
        }


        protected override void EmployerMatchingChanged(object sender, System.EventArgs e)
        {
            base.EmployerMatchingChanged(sender, e);
            // Typing an employer name turns on the email receipt, but not while parameters are
            // loading, so prefilled data does not change the email choice.
            if (!string.IsNullOrEmpty(EmployerMatchingCompany.Text) && !this.LoadingParams.IsLoading)
            {
                EmailSelected = true;
            }
        }

        private const string EmployerEmailEmptyError = "Please provide your email address so that we can follow up on a matching gift from your employer. Thank you for maximizing your gift today!";
        private const string EmployerCompanyNotFromListTitle = "Employer not found";
        private const string EmployerCompanyNotFromListError = "Please select your employer company name from dropdown list to double your donation!";

        public override async Task<bool> ShowValidationErrorsAsync()
        {
            // These checks apply only when an employer name was entered, and each one returns
            // false after its alert. A lone error whose title mentions "Email" gets the employer
            // follow-up message. A name that was not picked from the list gets its own alert. All
            // other cases go to the base handling.
            if (!string.IsNullOrEmpty(EmployerMatchingCompany.Text))
            {
                // ValidationErrors is rebuilt on every read, so it is evaluated twice here.
                if (ValidationErrors.Count == 1 && ValidationErrors.Any(valErr => valErr.Title != null && valErr.Title.Contains("Email")))
                {
                    await AlertAsync(EmployerEmailEmptyError, "Error", "OK");
                    return false;
                }

                if (EmployerMatchingCompany.SelectedCompany == null)
                {
                    await AlertAsync(EmployerCompanyNotFromListError, EmployerCompanyNotFromListTitle, "OK");
                    return false;
                }
                
            }
            return await base.ShowValidationErrorsAsync();
        }

        public override Task<ApiResponse<DonationSubmitResponse>> ShowDonationReviewAsync(IMvxViewModel<ParameterTypes.IParameter> reviewType, ToReview toReview)
        {
            // The review navigation is not awaited; a forced success response is returned at once,
            // so callers take the review step as succeeded.
            NavService.Navigate(reviewType, toReview);
            return Task.FromResult(ApiResponseExtensions.CreateForceSuccess<DonationSubmitResponse>());
        }

        public bool MailSelected
        {
            get => _mailSelected;
            set
            {                
                // CheckIsReceipt reads the backing fields, so it must run after SetProperty has
                // stored the new value.
                SetProperty(ref _mailSelected, value);
                CheckIsReceipt();
                RaisePropertyChanged(() => ShowReceiptRequiredError);
            }
        }
        private bool _mailSelected;

        public void ShowChildren()
        {
            ShowPayment();
            ShowReceiptVia();
        }

        public bool EmailSelected
        {
            get => _emailSelected;
            set
            {
                SetProperty(ref _emailSelected, value);
                CheckIsReceipt();
                RaisePropertyChanged(() => ShowReceiptRequiredError);
            }
        }
        private bool _emailSelected;

        public override bool ForRegistration => false;

        public override bool ValidateDonationMin => true;

        public override void UpdateRegistrationFee(EventContext context)
        {
            // Fills the context from the selected event's ids and the current user's constituent
            // id.
            context.EventId = SelectedEvent.EventId;
            context.ConstituentId = _currentUser.ConstituentId;
            context.TeamId = SelectedEvent.TeamId;
        }
        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // PayBy being null is the cue to open the child screens, so later appearances with a
            // payment method set do not reopen them.
            if (PayBy == null)
            {
                ShowChildren();
            }
        }
          

        private void CheckIsReceipt()
        {
            // A receipt counts as selected when either email or mail is on.
            Amount.IsReceiptSelected = _emailSelected || _mailSelected;
        }
    }
}
