/*
 * Shows the success screen after a donation request is submitted. Prepare takes the submit request
 * from a ToSuccess parameter, and the display properties derive the donor name, formatted amount,
 * plain text and the "applied to" phrase from that request's Donation. Subclasses supply Text,
 * PastOrFutureText, TrackingLabel and ShowConfirmationLink. Each of the three navigation commands
 * goes through ShowTabAsync, which stores the chosen tab hint in Next (sending a tracking event)
 * and then closes this view model.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Repositories;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(Title, NoBackButton = true)]
    public abstract class DonationSuccessViewModel : DonationSubmitViewModel, ITrackingInfo, INextTab, IBackAction
    {
        private const string Title = "Success";
        private ICommand _viewDonationsCommand;
        private ShowTabHintBase _next;
        private ICommand _returnToHomeCommand;
        private ICommand _anotherDonationCommand;
        protected DonationSuccessViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public virtual string TrackingCategory => "Donation Completion";
        public virtual string TrackingScreenName => "Success " + PaymentType.GetDesc();
        public string SuccessTitle => "YOUR DONATION WAS REQUESTED!";
        public abstract string TrackingLabel { get; }
        /// <summary>
        /// The parameter is cast straight to ToSuccess, so any other parameter type throws
        /// InvalidCastException before EndLoading runs.
        /// </summary>
        public override void Prepare(ParameterTypes.IParameter param)
        {
            StartLoading();
            var toSuccess = (ToSuccess)param;
            DonationSubmitRequest = toSuccess.DonationSubmitRequest;
            EndLoading();
        }

        public string DonorFullName
        {
            get
            {
                var i = DonationSubmitRequest.Donor;
                // An empty or null first name drops the leading space, e.g. "Ann" and "Lee" give
                // "Ann Lee", while "" and "Acme" give just "Acme".
                return !string.IsNullOrEmpty(i.FirstNameFormatted) ? i.FirstNameFormatted + " " + i.LastNameBusinessFormatted : i.LastNameBusinessFormatted;
            }
        }

        public string AmountText => AmountFormatted;

        public Donation Donation => DonationSubmitRequest.Donation;

        public abstract string Text { get; }

        public string NameText => DonorFullName;

        /// <summary>
        /// Only these three tags are handled, e.g. "&lt;b&gt;Thanks&lt;/b&gt;&lt;br&gt;Bye" becomes
        /// "Thanks\nBye"; any other markup in Text stays as it is.
        /// </summary>
        public string FullText => Text.Replace("<b>", "").Replace("</b>", "").Replace("<br>", "\n");

        protected string AmountFormatted => Amount.FormatDollarsWithDecimal();
        private decimal Amount => Donation.GiftAmount;

        public string Applied
        {
            // Unlike FullText, this keeps the bold tags, e.g. PastOrFutureText "will be" on a team
            // gift gives " will be applied to your <b>Team</b> fundraising goal.".
            get => $" {PastOrFutureText} applied to {AppliedToWhom}.";
        }

        protected abstract string PastOrFutureText { get; }

        private string AppliedToWhom
        {
            get
            {
                // RALNONO CAN gifts take priority over any team or event credit name.
                if (!Donation.RalnonoCanGift)
                {
                    return "your " + (!CreditToName.IsNullOrEmpty() ? $"<b>{CreditToName}</b> " : string.Empty) + "fundraising goal";
                }

                return "RALNONO CAN";

            }
        }

        public string CreditToName
        {
            get
            {
                // Team wins when both TeamGift and EventGift are set; with neither, the empty
                // result makes AppliedToWhom leave out the bold name entirely.
                if (Donation.TeamGift)
                {
                    return CreditType.Team.ToString();
                }
                return Donation.EventGift ? CreditType.Event.ToString() : string.Empty;
            }
        }
        /// <summary>
        /// Each command is built on first access and cached in its field, so every later read
        /// returns the same instance.
        /// </summary>
        public ICommand ViewDonationsCommand => _viewDonationsCommand ?? (_viewDonationsCommand =
                                                new MvxAsyncCommand(() => PreventMultipleInvokesAsync(() => ShowTabAsync(new ShowTabDonationsHint(new ParameterTypes.DonationsParameter(HistoryOption.Personal))))));

        public ShowTabHintBase Next
        {
            get => _next;
            // The setter reads Track from the new value to send the tracking event, so it needs a
            // non-null hint.
            set
            {
                _next = value;
                SendTrackingEvent(_next.Track, SelectedEvent);
            }
        }
        public ICommand ReturnToHomeCommand => _returnToHomeCommand ?? (_returnToHomeCommand =
                                                                            new MvxAsyncCommand(() => PreventMultipleInvokesAsync(() => ShowTabAsync(new ShowTabHomeHint()))));

        public async Task ShowTabAsync(ShowTabHintBase mainClearTopHint)
        {
            // Next is assigned before the close is awaited, so the chosen hint and its tracking
            // event are already recorded when Close runs.
            Next = mainClearTopHint;
            await NavService.Close(this);
        }
        public ICommand AnotherDonationCommand => _anotherDonationCommand ?? (_anotherDonationCommand =
                                                new MvxAsyncCommand(() => PreventMultipleInvokesAsync(() => ShowTabAsync(new ShowTabFundraiseHint()))));

        public override async Task HandleSubmitSuccessAsync()
        {
            // Nothing is left to do after a successful submit on this screen; awaiting a completed
            // task only fulfils the async override.
            await Task.FromResult(0);
        }
        public IMvxCommand BackAction => null;
        public abstract bool ShowConfirmationLink { get; }
        /// <summary>
        /// Raises change notifications for the text bindings that depend on the submit request, so
        /// they refresh when the request is replaced.
        /// </summary>
        protected override void OnDonationSubmitRequestUpdated()
        {
            RaisePropertyChanged(() => Text);

            RaisePropertyChanged(() => FullText);
            RaisePropertyChanged(() => NameText);
            RaisePropertyChanged(() => AmountText);
        }

    }
}
