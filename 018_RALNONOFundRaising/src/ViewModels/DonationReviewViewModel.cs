/*
 * Builds and drives the review screen shown before a donation is submitted. Prepare takes a
 * ToReview parameter, copies its request, pay-by and receipt data into properties, and builds
 * Items as rows of label and value. Lookup groups those rows by section for display. The cancel
 * and edit commands close the screen, and cancelling can ask the user first. After a successful
 * submit (in the base class), it navigates to the TSuccess screen and sends tracking for the
 * donation. Subclasses supply the payment rows, the success message, the tracking label and the
 * Appboy event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Newtonsoft.Json;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Utilities;
using MvvmCross.Plugin.PhoneCall;
using RALNONO.FundRaising.Converters;

namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// Review screen generic over its success screen type, which ShowDonationSuccessAsnyc navigates
    /// to. Subclasses add payment-specific rows through AddPaymentDetailsToReviews and may add more
    /// setup in MoreInit.
    /// </summary>
    [Navigation("Review", IsChild = false, NoBackButton = true)]
    public abstract class DonationReviewViewModel<TSuccess, TPayBy> : DonationSubmitViewModel, IPhoneCall, IDonationReview, ILoading, IConfirmCloseView where TSuccess : DonationSuccessViewModel where TPayBy : PayByReviewViewModel
    {
        private readonly IMvxPhoneCallTask _phoneCallTask;
        private readonly IMvxNavigationService _navService;
        private readonly ICurrentUser _currentUser;
        private readonly IDeviceRepository _deviceRepo;
        private ICommand _editDonationCommand;
        private ICommand _cancelDonationCommand;
        private ICommand _cancelDonationCommandNoPrompt;
        private readonly StringFormatValueConverter _converter;

        protected DonationReviewViewModel(IMvxPhoneCallTask phoneCallTask, IEventRepository eventRepostory, IMvxNavigationService navService, IAppBoy appBoy, IDeviceRepository deviceRepo, ICurrentUser currentUser) : base(eventRepostory)
        {
            AppBoy = appBoy;
            _deviceRepo = deviceRepo;
            _currentUser = currentUser;
            _phoneCallTask = phoneCallTask;
            _navService = navService;

            _converter = new StringFormatValueConverter();
        }

        [JsonIgnore]
        [SQLite.Ignore]
        protected IAppBoy AppBoy { get; }

        /// <summary>
        /// The parameter must be a ToReview. Any other type makes the cast throw before EndLoading
        /// runs, so the loading state stays on. The review is built synchronously between
        /// StartLoading and EndLoading.
        /// </summary>
        public override void Prepare(ParameterTypes.IParameter param)
        {
            StartLoading();
            base.Prepare(param);
            var toReview = (ToReview)param;
            Log.LogTrace("Donation Review: Initilized {0}", toReview.CreditToName);
            ShowReviewAsync(toReview);
            EndLoading();
        }

        /// <summary>
        /// Order matters. The request, pay-by, receipt and credit-to values are set first so that
        /// MoreInit, AddPrimaryDetails and the payment rows can read them.
        /// </summary>
        public void ShowReviewAsync(ToReview toReview)
        {
            DonationSubmitRequest = toReview.DonationSubmitRequest;
            PayByReview = toReview.PayByReview;
            ReceiptVia = toReview.ReceiptVia;
            CreditToName = toReview.CreditToName;
            // MoreInit runs before AddPrimaryDetails replaces Items with a new collection, so any
            // rows an override adds to Items here do not survive.
            MoreInit();
            var c = DonationSubmitRequest.Donor;
            AddPrimaryDetails(c, toReview.DonorType);
            AddPaymentDetailsToReviews();
            // Receipt rows are added only when a receipt is to be sent; None leaves that
            // section out of the review.
            if (ReceiptVia.Via != Via.None)
            {
                AddReceiptViaToReviews();
            }
            // Assigning any value here only fires change notifications, which makes bindings
            // re-read the finished Lookup.
            AfterInit = true;
        }

        protected abstract void AddPaymentDetailsToReviews();

        /// <summary>
        /// The getter returns true whatever was assigned. The setter stores nothing and only raises
        /// change notifications for itself and for Lookup.
        /// </summary>
        public bool AfterInit
        {
            get
            {
                return true;
            }
            set
            {
                RaisePropertyChanged(() => AfterInit);
                RaisePropertyChanged(() => Lookup);
            }
        }

        public bool AcceptEmail
        {
            get
            {
                return DonationSubmitRequest.Donor.AcceptEmail;
            }
            set
            {
                DonationSubmitRequest.Donor.AcceptEmail = value;
                RaisePropertyChanged(() => AcceptEmail);
            }
        }

        public bool ShouldAskEmailOptIn
        {
            // should ask is donor has enterted email and the current user does not already have this email address, will ask if they wish to recive email
            get
            {
                return !string.IsNullOrEmpty(DonationSubmitRequest.Donor.Email) &&
                       !string.Equals(DonationSubmitRequest.Donor.Email, _currentUser.EmailAddress, StringComparison.OrdinalIgnoreCase);
            }
        }
        private void AddReceiptViaToReviews()
        {
            Items.AddRange(ReceiptVia.Reviews);
        }

        /// <summary>
        /// Review rows in display order. AddPrimaryDetails replaces this collection, and receipt
        /// rows are appended after the payment rows.
        /// </summary>
        public Reviews Items { get; set; } = new Reviews();

        protected virtual void MoreInit()
        {
        }

        public string CreditToName { get; set; }
        public virtual string SubmitButtonText => "SUBMIT";

        public PayByReviewViewModel PayByReview { get; set; }

        public ReceiptViaReview ReceiptVia { get; set; }

        public virtual string TrackingCategory => "Review";
        public abstract bool PayByVisible { get; }

        public ICommand EditDonationCommand
        {
            get
            {
                // Created once and cached. It ignores the string argument, tracks the edit, and
                // closes this screen to go back to the previous one.
                return _editDonationCommand ?? (_editDonationCommand = new MvxAsyncCommand<string>(async o =>
                {
                    SendTrackingEvent("Edit Donation", SelectedEvent);
                    await NavService.Close(this);
                }));
            }
        }

        public ICommand CancelDonationCommand
        {
            get
            {
                return _cancelDonationCommand ?? (_cancelDonationCommand = new MvxAsyncCommand(() => CancelDonationAsync()));
            }
        }

        public ICommand CancelDonationCommandNoPrompt
        {
            get
            {
                // Same cancel flow as CancelDonationCommand, but without the confirmation dialog,
                // so the screen always closes.
                return _cancelDonationCommandNoPrompt ??
                       (_cancelDonationCommandNoPrompt = new MvxAsyncCommand(() => CancelDonationAsync(false)));
            }
        }

        /// <summary>
        /// On iOS the review screen is closed before the success screen is shown. On other
        /// platforms it stays on the navigation stack.
        /// </summary>
        public bool CloseOnShowSuccess => _deviceRepo.IsIos;

        /// <summary>
        /// Recomputed on every read. ToLookup keeps sections in the order they first appear in
        /// Items, and rows within a section in insertion order.
        /// </summary>
        public IList<IGrouping<string, Review>> Lookup => Items.ToLookup(v => v.Section).ToList();

        private async Task ShowSuccessAsync()
        {
            if (CloseOnShowSuccess)
            {
                await CloseThisAsync();
            }
            await ShowDonationSuccessAsnyc();
        }

        /// <summary>
        /// Returns true straight away when confirm is false. Otherwise it returns the user's answer
        /// to the Yes/No dialog. It never closes the screen itself.
        /// </summary>
        public async Task<bool> CancelDonationDontCloseAsync(bool confirm = true)
        {
            SendTrackingEvent("Cancel Donation", SelectedEvent);
            var cancel = true;
            if (confirm)
            {
                cancel = await ConfirmAsync("Are you sure you want to cancel this donation?", "Cancel Donation", "Yes", "No");
            }
            return cancel;
        }

        /// <summary>
        /// Closes the screen only on a confirmed cancel. The Yes/No tracking event is sent in both
        /// cases, after any close.
        /// </summary>
        public async Task<bool> CancelDonationAsync(bool confirm = true)
        {
            var cancel = await CancelDonationDontCloseAsync(confirm);
            if (cancel)
            {
                await CloseThisAsync();
            }
            Tracking.SendEvent("Donation", "Tap - Cancel " + (cancel ? "Yes" : "No"), "Review and Submit");
            return cancel;
        }

        public async Task CloseThisAsync()
        {
            // Next is set before closing so that whatever reads it after navigation sees the
            // fundraise hint.
            Next = new ShowTabFundraiseHint();
            await NavService.Close(this);
        }
        protected abstract string SuccessEventMessage { get; }

        #region various display properties

        public string PayBy
        {
            get { return PaymentType.ToString(); }
        }

        public Via Via
        {
            get
            {
                return ReceiptVia.Via;
            }
        }

        public Lazy<MvxCommand> CallSupportCommand
        {
            get
            {
                // Each read builds a new Lazy and a new command, so command instances are not
                // shared between reads.
                return new Lazy<MvxCommand>(() => new MvxCommand(
                    () =>
                    {
                        new PhoneHelper().MakePhoneCallAndTrack(_phoneCallTask);
                    }));
            }
        }
        #endregion

        public override async Task HandleSubmitSuccessAsync()
        {
            await ShowSuccessAsync();
        }

        public abstract string TrackingLabel { get; }

        /// <summary>
        /// Runs after the submit succeeds. It navigates to TSuccess with the submitted request,
        /// then sends the success tracking event.
        /// </summary>
        private async Task ShowDonationSuccessAsnyc()
        {            
            await _navService.Navigate<TSuccess, ParameterTypes.IParameter>(new ToSuccess(DonationSubmitRequest));
            SendTrackingEvent(SuccessEventMessage, SelectedEvent);

            // Transaction tracking with the payment amount as a double is skipped for soft payment
            // types.
            if (!DonationSubmitRequest.Payment.PaymentType.IsSoftPayment())
            {
                Tracking.SendDonationTransaction(DonationSubmitRequest.Payment, (double)DonationSubmitRequest.Payment.Amount, SelectedEvent);
            }
            TrackViaAppboy();
        }
        public abstract AppboyEvent AppboyEvent { get; }
        /// <summary>
        /// Called here without an argument, so the Appboy event is logged with a null event.
        /// </summary>
        protected virtual void TrackViaAppboy(EventViewModel selectedEvent = null)
        {
            AppBoy.LogCustomEvent(AppboyEvent, selectedEvent);
        }

        /// <summary>
        /// Closing from outside always shows the cancel confirmation, and the caller gets the
        /// user's answer. This method does not close the screen.
        /// </summary>
        public async Task<bool> ConfirmCloseAsync()
        {
            return await CancelDonationDontCloseAsync();
        }

        public string RightsReserved
        {
            get
            {
                // The year is taken from the device clock on every read.
                return $"{DateTime.Now.Year} Northwind Relief Foundation, Inc. All rights reserved.";
            }
        }
        public string TaxExemptOrg => "The Northwind Relief Foundation is a qualified 501(c)(3) tax-exempt organization.";

        public string PhoneNumber => new PhoneHelper().WithCountryCode;

        public string TrackingScreenName => "Review " + PaymentType.GetDesc();

        public ShowTabHintBase Next { get; set; }
        public string OptInInfoText => "Opt-In to emails from the Northwind Relief Foundation";

        /// <summary>
        /// Rebuilds Items from scratch. A business donor gets one name row. Other donors get first
        /// and last name rows. Amount, credit-to and payment type rows follow.
        /// </summary>
        private Reviews AddPrimaryDetails(Constituent constituent, DonorType donorType)
        {
            Items = new Reviews();
            if (donorType == DonorType.Business)
            {
                Items.Add(new ReviewDetails("Business Name:", constituent.LastNameBusinessFormatted));
            }
            else
            {
                Items.Add(new ReviewDetails("First Name:", constituent.FirstNameFormatted));
                Items.Add(new ReviewDetails("Last Name:", constituent.LastNameBusinessFormatted));
            }
            // The gift amount goes through the converter with the format "{0:F2} USD" and the
            // current culture.
            Items.Add(new ReviewDetails("Amount:", _converter.Convert(DonationSubmitRequest.Donation.GiftAmount, null, "{0:F2} USD", System.Globalization.CultureInfo.CurrentCulture).ToString()));
            Items.Add(new ReviewDetails("Credit To:", CreditToName));
            Items.Add(new ReviewDetails("Payment Type:", PaymentType.GetDesc()));
            return Items;
        }
    }
}
