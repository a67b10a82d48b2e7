/*
 * Fee step of registration. It totals the event fee, a discount and an optional kickstart
 * donation, picks the matching payment sub-view, takes payment and then registers. The constructor
 * wires KickstartAmount, DiscountCode and PaymentTypeChanged messages into fee and label
 * notifications. AfterInitAsync seeds the fee, the discount settings and a DonationViewModel.
 * ShowPayment swaps ChildValidations and navigates to the paid or free payment view; the
 * WillNavigate handler catches that view and hands it the donation. NextAsync checks with the
 * server whether the fee is already paid and collects payment only if not. The base step's server
 * validation then calls RegisterAsync.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Plugin.Messenger;
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation(MvxName = "Registration Fee")]
    public class EventRegistrationFeeViewModel: EventRegistrationRegisterViewModel<EventRegistrationCompleteViewModel>, ITrackingInfo, IEventViewModel
    {
        public string TrackingCategory => "Event Registration Fee";
        public string TrackingLabel => TrackingCategory;
        public string TrackingScreenName => TrackingCategory;

        /// <summary>
        /// The token is kept in a field because MvvmCross messenger subscriptions last only as long
        /// as their token is referenced.
        /// </summary>
        private readonly MvxSubscriptionToken _keepToken;

        public EventRegistrationFeeViewModel(IMvxMessenger messenger)
        {
            KickstartAmount = AddToEntries<KickstartAmountViewModel>(nameof(KickstartAmount));
            DiscountCode = AddToEntries<DiscountCodeViewModel>(nameof(DiscountCode));
            QuickAmount = new SelectedEnumQuickRegistrationAmount(KickstartAmount);

            KickstartAmount.PropertyChanged += Amount_PropertyChanged;
            DiscountCode.PropertyChanged += Amount_PropertyChanged;
            PropertyChanged += OnPropertyChanged;

            // The quick-amount selector starts on Other rather than on a preset amount.
            QuickAmount.Selected = FundraisingAmount.Other;

            _keepToken = messenger.SubscribeOnMainThread<PaymentTypeChanged>(OnPaymentChanged);
        }

        private void OnPaymentChanged(PaymentTypeChanged obj)
        {
            RaisePropertyChanged(() => LabelProcessed);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // Subscribing before ShowPayment ensures the payment-view navigation ShowPayment may
            // start is caught by the handler.
            NavService.WillNavigate += NavService_BeforeNavigate;
            ShowPayment();
        }
        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            NavService.WillNavigate -= NavService_BeforeNavigate;
        }

        private void NavService_BeforeNavigate(object sender, IMvxNavigateEventArgs e)
        {
            // Any payment view opened while this screen is active becomes Payment and shares this
            // screen's donation model.
            if (e.ViewModel is EventRegistrationPaymentViewModelBase payment)
            {
                Payment = payment;
                Payment.Donation = DonationViewModel;
            }

        }


        /// <summary>
        /// Self-subscription keeps LabelProcessed current when Payment or the fee totals announce a
        /// change.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;
            if (propertyName == nameof(Payment) || propertyName == nameof(TotalFee) ||
                propertyName == nameof(PaymentRequired))
            {
                RaisePropertyChanged(() => LabelProcessed);
            }
        }

        private decimal _fee;

        public decimal Fee
        {
            get => _fee;
            set
            {
                _fee = value;
                RaisePropertyChanged(() => Fee);
                FeeChanged();
            }
        }

        public bool PaymentRequired => TotalFee > 0;
        public decimal TotalFee => DiscountedFee + KickstartAmount.Entry;
        /// <summary>
        /// Discount is clamped so the fee never goes negative: Fee 50 with Discount 60 gives 0, and
        /// adding a kickstart of 25 makes TotalFee 25, so PaymentRequired is true.
        /// </summary>
        public decimal DiscountedFee => Math.Max(0, Fee - Discount);
        public decimal Discount => DiscountCode?.Discount ?? 0;
        public bool DiscountVisible => Discount > 0;
        public override List<IValidation> ChildValidations { get; } = new List<IValidation>();

        public override string NextText => "REGISTER";

        private void Amount_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;
            // nameof yields just "Entry" and "Discount", so a property with either name on either
            // sender triggers FeeChanged.
            if (propertyName == nameof(KickstartAmount.Entry) || propertyName == nameof(DiscountCode.Discount))
            {
                FeeChanged();
            }
        }

        public override Task<bool> AfterInitAsync()
        {
            Fee = SimpleRegistration.Fee;
            DiscountCode.SetFee(Fee);
            DiscountCode.InitialDiscount = SimpleRegistration.InitialDiscount;
            DiscountCode.EventId = SimpleRegistration.EventId;
            DonationViewModel = CreateDonationViewModel();
            DonationViewModel.Amount.Entry = TotalFee;

            return base.AfterInitAsync();
        }

        public SelectedEnumQuickRegistrationAmount QuickAmount { get; set; }

        public KickstartAmountViewModel KickstartAmount { get; set; }
        
        public PayByViewModel PayBy => DonationViewModel.PayBy;

        public DonationViewModelRegistration DonationViewModel { get; set; }

        public DonationViewModelRegistration CreateDonationViewModel()
        {
            var donationViewModel = Mvx.IoCProvider.IoCConstruct<DonationViewModelRegistration>();
            donationViewModel.Init(this);
            return donationViewModel;
        }

        public override async Task<bool> NextAsync(int what)
        {
            bool continueToPay = true;

            // Free registrations skip the paid check and payment entirely and go straight to the
            // base step.
            if (PaymentRequired)
            {
                StartLoading( membername: nameof(NextAsync));
                var checkResult = await CallServerHandleErrorsAsync(
                    (cts) =>
                    {
                        var request = RequestHelper.GetSubmitRequest();
                        return GatewayApi.IsFeePaidAsync(request, SimpleRegistration.EventId, LanribexSessionResponse.ConstituentId);
                    });
                EndLoading(nameof(NextAsync));

                // A failed check call stops the step before any payment is attempted.
                continueToPay = checkResult.Success();

                // If the server reports the fee already paid, payment is skipped and the flow
                // moves straight on to registration.
                if (continueToPay && !checkResult.Content.IsFeePaid)
                {
                    // Local checks only: registering (the success step) waits until the fee is paid.
                    continueToPay = await ValidateAsync(what, true);
                    if (continueToPay)
                    {
                        // A cancelled pay-by flow counts as failure even if the donation call
                        // reported success.
                        continueToPay = await DonateToPayAsync() && !DonationViewModel.PayBy.Cancelled;
                    }
                }
            }

            // Short-circuits, so base.NextAsync, and with it registration, runs only after payment
            // succeeded or was not needed.
            return continueToPay && await base.NextAsync(what);
        }

        private async Task<bool> DonateToPayAsync()
        {
            DonationViewModel.PayBy.DonationViewModel = DonationViewModel;
            var result = await DonationViewModel.ValidateScanAndReviewAsync();
            bool success = result.Success();
            if (success)
            {
                // The correlation id is stored on SimpleRegistration, which RegisterAsync sends as
                // the request details.
                SimpleRegistration.RegistrationFeeCorellationId = result.Content.CorellationId;
            }

            return success;
        }

        protected override void UpdateDataPriorToNext()
        {

        }
        
        protected override async Task<bool> ServerValidateAsync(int what)
        {
            // For this step, server validation is the registration call itself.
            return await RegisterAsync();
        }

        public DiscountCodeViewModel DiscountCode { get; set; }

        private void FeeChanged()
        {
            RaisePropertyChanged(() => TotalFee);
            RaisePropertyChanged(() => DiscountedFee);
            RaisePropertyChanged(() => Discount);
            RaisePropertyChanged(() => DiscountVisible);
            RaisePropertyChanged(() => PaymentRequired);
            RaisePropertyChanged(() => LabelProcessed);
            // DonationViewModel is null until AfterInitAsync creates it.
            if (DonationViewModel != null)
            {
                DonationViewModel.Amount.Entry = TotalFee;
                // Only the kickstart amount is marked tax-deductible; the registration fee is not.
                DonationViewModel.TaxDeductibleAmount = KickstartAmount.Entry;
            }

            // Until a payment view has been captured, fee changes do not navigate; ViewAppearing
            // makes the first call to ShowPayment.
            if (Payment != null)
            {
                ShowPayment();
            }
        }

        private void ShowPayment()
        {
            if (PaymentRequired)
            {
                // Refilled only when the donation is missing so repeated fee changes do not add duplicates.
                if (!ChildValidations.Contains(DonationViewModel))
                {
                    // The list is cleared before refilling so it holds exactly the donation and
                    // the discount code.
                    ChildValidations.Clear();
                    ChildValidations.Add(DonationViewModel);
                    ChildValidations.Add(DiscountCode);
                }

                // Navigation happens only when the current payment view is the wrong kind, so a
                // fee crossing zero swaps between the paid and free views.
                if (!(Payment is EventRegistrationPaymentViewModel))
                {
                    NavService.Navigate<EventRegistrationPaymentViewModel>();
                }
            }
            else
            {
                ChildValidations.Clear();
                ChildValidations.Add(DiscountCode);
                if (!(Payment is EventRegistrationPaymentNoneViewModel))
                {
                    NavService.Navigate<EventRegistrationPaymentNoneViewModel>();
                }
            }
        }

        /// <summary>
        /// If Payment or its PaymentType is null, the interpolation leaves an empty gap in the
        /// sentence.
        /// </summary>
        public string LabelProcessed => $"When you click ‘{NextText}’, your {Payment?.PaymentType?.Selected} will be processed";

        private EventRegistrationPaymentViewModelBase _payment;

        public EventRegistrationPaymentViewModelBase Payment
        {
            get => _payment;
            private set
            {
                _payment = value;
                RaisePropertyChanged(() => Payment);
            }
        }
        public string EventId
        {
            get => SimpleRegistration.EventId;
            // EventId and Name are read-only views of SimpleRegistration; any assignment throws.
            set => throw new NotSupportedException();
        }

        public string Name
        {
            get => SimpleRegistration.EventName;
            set => throw new NotSupportedException();
        }
    }
}
