/*
 * Drives the fundraising screen. It holds the payment types and a share sub-view-model, and its
 * commands send taps to the donation, payment-request, share or message screens. A check on
 * whether a Facebook fundraiser may be shown starts on Initialize and again on each ViewAppeared.
 * Only one check runs at a time, and the check stops repeating once it returns true. The
 * fundraiser screen opens only when that check is true and ViewCreated has run, triggered by
 * whichever happens second, and a lock-guarded flag limits it to one opening per instance. An init
 * parameter with a sub-item is passed on so navigation can continue into that sub-item.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Commands;
using MvvmCross.Plugin.PictureChooser;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("FUNdraise", NoBackButton = true)]
    public class FundraiseViewModel : HasEventViewModel, ITrackingInfo
    {
        #region PaymentTypes

        public AcceptPaymentTypes PaymentTypes { get; } = new AcceptPaymentTypes();

        #endregion

        public FundraiseShareViewModel ShareViewModel;

        public FundraiseViewModel(
            IEventRepository eventRepository,
            IFacebookFundraiserRepository facebookFundraiserRepository) : base(eventRepository)
        {
            _facebookFundraiserRepository = facebookFundraiserRepository;
            // Built once per instance from the same event repository that is given to the base
            // class.
            ShareViewModel = new FundraiseShareViewModel(eventRepository);
        }

        public string AcceptTitle => "ACCEPT A DONATION";

        public string RequestTitle => "REQUEST A DONATION";

        #region FacebookFundraiser

        public bool FacebookFundraiserEnabled
        {
            get => _facebookFundraiserEnabled;
            set
            {
                _facebookFundraiserEnabled = value;
                // Notifies on every set, even when the value is unchanged.
                RaisePropertyChanged(() => FacebookFundraiserEnabled);
            }
        }

        #endregion

        #region Lifecyle Events

        public override async Task Initialize()
        {
            await base.Initialize();

            // Starts the check without waiting for it, so Initialize finishes before the answer
            // arrives.
            CheckIfFacebookFundraiserIsEnabled();
        }

        public override void ViewCreated()
        {
            base.ViewCreated();

            // The flag is set before the show attempt. If the check has already returned true, the
            // fundraiser opens here; otherwise the check opens it when it completes.
            _viewCreated = true;
            ShowFacebookFundraiserIfNeeded();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Runs again on each appearance until a check succeeds with true; a false or failed
            // answer stays retriable.
            CheckIfFacebookFundraiserIsEnabled();
        }

        #endregion

        #region FacebookFundraiser

        /// <summary>
        /// Skips starting a fetch while one is running or after one has returned true.
        /// </summary>
        public void CheckIfFacebookFundraiserIsEnabled()
        {
            if (!_fetchingFacebookFundraiserEnabledInfo &&
                !_fetchedFacebookFundraiserEnabledInfo)
            {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                // Not awaited, so this method returns at the first await inside the check, which
                // catches its own exceptions.
                InternalCheckIfFacebookFundraiserIsEnabledAsync();
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
            }
        }

        /// <summary>
        /// The in-progress flag is a plain bool with no lock, so this repeats the caller's guard
        /// before claiming the flag.
        /// </summary>
        private async Task InternalCheckIfFacebookFundraiserIsEnabledAsync()
        {
            //only one per time
            if (_fetchingFacebookFundraiserEnabledInfo)
            {
                return;
            }

            _fetchingFacebookFundraiserEnabledInfo = true;
            try
            {
                // Assigning through the property notifies the view of the new state.
                FacebookFundraiserEnabled = await _facebookFundraiserRepository.CanShowFacebookFundraiserAsync(SelectedEvent);

                if (FacebookFundraiserEnabled)
                {
                    ShowFacebookFundraiserIfNeeded();
                    // Marked fetched only on true, so a false answer is asked again on the next
                    // appearance.
                    _fetchedFacebookFundraiserEnabledInfo = true;
                }
            }
            catch (Exception e)
            {
                // Reported and swallowed; the enabled value keeps whatever it held before, because
                // the assignment never ran.
                Instrument.ReportHandled(e);
            }
            finally
            {
                // Cleared in finally so a later check can start even after a failure.
                _fetchingFacebookFundraiserEnabledInfo = false;
            }
        }

        /// <summary>
        /// Guards reading and setting _facebookFundraiserShown together, so a check finishing on
        /// one path and ViewCreated on another can't both navigate.
        /// </summary>
        private readonly object _facebookFundraiserShowLock = new object();
        private readonly IFacebookFundraiserRepository _facebookFundraiserRepository;
        private bool _viewCreated;
        private bool _facebookFundraiserShown;
        private bool _fetchingFacebookFundraiserEnabledInfo;
        private bool _fetchedFacebookFundraiserEnabledInfo;
        private bool _facebookFundraiserEnabled;

        private void ShowFacebookFundraiserIfNeeded()
        {
            //Show FacebookFundraiser only once
            lock (_facebookFundraiserShowLock)
            {
                // All three conditions are required. For example, if the check returns true before
                // the view exists, nothing happens here; the later ViewCreated call opens it.
                if (FacebookFundraiserEnabled &&
                    _viewCreated &&
                    !_facebookFundraiserShown)
                {
                    // Set before navigating, so the next caller into the lock sees it as already
                    // shown.
                    _facebookFundraiserShown = true;
                    NavService.Navigate<FacebookFundraiserViewModel>();
                }
            }
        }

        #endregion

        #region Navigation

        /// <summary>
        /// Each new init parameter gets a chance to jump straight to a sub-item.
        /// </summary>
        protected override void OnInitParamChanged()
        {
            base.OnInitParamChanged();
            TryNavigateToSubitem();
        }

        /// <summary>
        /// Does nothing unless InitParam is a PaymentTypeParameter with a non-empty SubItem; the
        /// parameter performs the navigation itself.
        /// </summary>
        public void TryNavigateToSubitem()
        {
            if (InitParam is PaymentTypeParameter parameter &&
                !string.IsNullOrEmpty(parameter.SubItem))
            {
                parameter.NavigateToSubItem();
            }
        }

        #endregion

        #region ViewExamplesCommand

        private IMvxCommand _viewExamplesCommand;

        /// <summary>
        /// Created on first access and cached, so bindings get the same command object each time.
        /// </summary>
        public IMvxCommand ViewExamplesCommand =>
            _viewExamplesCommand ??
            (_viewExamplesCommand = new MvxAsyncCommand(ViewExamplesAsync));

        private async Task ViewExamplesAsync()
        {
            // Tracked before navigating, so the event is sent even if navigation doesn't finish.
            SendTrackingEvent("Send Messages", SelectedEvent);
            await NavService.Navigate<SendMessagesFundraiseViewModel>();
        }

        #endregion

        #region ItemSelectedCommand

        private IMvxCommand<PaymentTypeViewModel> _itemSelectedCommand;

        /// <summary>
        /// Each tapped payment type is routed by ShowDonationViewAsync.
        /// </summary>
        public IMvxCommand<PaymentTypeViewModel> ItemSelectedCommand =>
            _itemSelectedCommand ??
            (_itemSelectedCommand = new MvxAsyncCommand<PaymentTypeViewModel>(ShowDonationViewAsync));

        #endregion

        #region ShareCommand

        private IMvxCommand _shareCommand;

        public IMvxCommand ShareCommand =>
            _shareCommand ??
            (_shareCommand = new MvxAsyncCommand(ShowShareViewAsync));

        private async Task ShowShareViewAsync()
        {
            Analytics.TrackEvent(AnalyticsEvent.FundraiseShareTap);

            await NavService.Navigate<FundraiseShareViewModel>();
        }

        #endregion

        #region Shared

        /// <summary>
        /// Credit card may show a privacy alert and then opens the donation screen. Check opens the
        /// donation screen directly. PayPal, Android Pay and Apple Pay open the request-type
        /// picker. Any other type matches no case and does nothing.
        /// </summary>
        private async Task ShowDonationViewAsync(PaymentTypeViewModel paymentTypeViewModel)
        {
            var paymentType = paymentTypeViewModel.PaymentType;

            switch (paymentType)
            {
                case PaymentType.CreditCard:
                    // The repository decides, given 6, whether the reminder is due this time. The
                    // alert is awaited, so navigation waits until it is dismissed.
                    if (await EventRepository.ShowPrivacyReminderEveryAsync(6))
                    {
                        await AlertAsync(
                            message: "Credit Card information is private and confidential. Please take all precautions to protect our donors by managing transactions in a secure manner. Do not leave your device unattended while this app is open. Remain with the donor during the entire transaction.",
                            title: "Privacy Reminder");
                    }
                    await ShowDonationViewModelAsync(paymentType);
                    break;
                case PaymentType.Check:
                    await ShowDonationViewModelAsync(paymentType);
                    break;
                case PaymentType.PayPal:
                case PaymentType.AndroidPay:
                case PaymentType.ApplePay:
                    SendTrackingEvent(paymentType);
                    // These wallet types are tracked the same way as donations but go to the
                    // request picker, with the same parameter values as the donation path.
                    await NavService.Navigate<SelectPaymentTypeRequestViewModel, IParameter>(new PaymentTypeParameter(paymentType, PaymentRequestType.None, false));
                    break;
            }
        }

        /// <summary>
        /// Shared by the credit card and check paths so both track before navigating.
        /// </summary>
        private async Task ShowDonationViewModelAsync(PaymentType paymentType)
        {
            SendTrackingEvent(paymentType);
            await NavService.Navigate<DonationViewModel, IParameter>(new PaymentTypeParameter(paymentType, PaymentRequestType.None, false));
        }

        #endregion

        private void SendTrackingEvent(PaymentType paymentType)
        {
            // The enum's description is the event label, with a fixed value of 0.
            Tracking.SendEvent(
                "Donation",
                "Payment Selected",
                paymentType.GetEnumDescriptionOther(),
                0);
        }

        #region ITrackingInfo

        /// <summary>
        /// ITrackingInfo values that identify this screen to the tracking service.
        /// </summary>
        public string TrackingCategory => "Payment Selection";
        public string TrackingLabel => "Tap";
        public string TrackingScreenName => "FUNdraise";

        #endregion
    }
}
