/*
 * Submits a donation to the gateway and handles the outcomes, then defines the success screens
 * that follow a submit. SubmitAsync first runs the ResendDonationAsync gate, then calls the
 * server. On failure it chooses one of three paths: forbidden-error handling, a duplicate-gift
 * confirmation that resubmits with the duplicate flag set, or an error dialog driven by decline
 * codes. Each completed submission is reported to tracking and instrumentation. The success view
 * models build HTML text for card, check and PayPal donations. The PayPal screen also overrides
 * the resend gate with an action sheet that asks how to resend the confirmation link.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using MvvmCross.Commands;
using RALNONO.FundRaising.Repositories;
using Refit;

namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// Base for any screen that can submit DonationSubmitRequest. Subclasses decide what happens
    /// after success through HandleSubmitSuccessAsync.
    /// </summary>
    public abstract class DonationSubmitViewModel : ChildHasEventViewModel
    {
        public const string DuplicateMessage =
            "A recent gift is detected for this donor with the same amount. Are you sure that you want to continue?";

        /// <summary>
        /// The table of known decline codes is built only the first time a decline reason needs
        /// looking up.
        /// </summary>
        private readonly Lazy<KnownReasonCodes> _knownReasonCodes = new Lazy<KnownReasonCodes>(() => new KnownReasonCodes());
        private const string TitleSubmissionFailed = "Submission Failed";
        private DonationSubmitRequest _donationSubmitRequest;

        protected DonationSubmitViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public DonationSubmitRequest DonationSubmitRequest
        {
            get
            {
                return _donationSubmitRequest;
            }
            set
            {
                // The value is stored and the change is announced before the hook runs, so
                // overrides see the new request.
                _donationSubmitRequest = value;
                RaisePropertyChanged(() => DonationSubmitRequest);
                OnDonationSubmitRequestUpdated();
            }
        }

        protected virtual void OnDonationSubmitRequestUpdated()
        {
        }

        /// <summary>
        /// A new command is built on each read. Its parameter is the title passed on to tracking
        /// and error handling.
        /// </summary>
        public MvxAsyncCommand<string> SubmitDonationCommand => new MvxAsyncCommand<string>(async (title) =>
                                                                {
                                                                    await SubmitAsync(title);
                                                                });

        /// <summary>
        /// Only a successful response resets the selected event's goals and calls the success
        /// handler. The response is returned in every case so callers can inspect it.
        /// </summary>
        public async Task<ApiResponse<DonationSubmitResponse>> SubmitAsync(string title, bool confirmDuplicate = false)
        {
            SendTrackingEvent("Submit Donation", SelectedEvent);
            var response = await DoSubmitDonationAsync(title, confirmDuplicate);
            if (response.Success())
            {
                SelectedEvent?.ResetGoals();
                await HandleSubmitSuccessAsync();
            }
            return response;
        }

        public abstract Task HandleSubmitSuccessAsync();

        public async Task<ApiResponse<DonationSubmitResponse>> DoSubmitDonationAsync(string title, bool confirmDuplicate)
        {
            // When the gate returns false, nothing is sent to the server and a forced error
            // response is returned instead.
            var resendOk = await ResendDonationAsync();
            if (resendOk)
            {
                StartLoading();
                var response = await SubmitDonationAsync(title, confirmDuplicate);
                EndLoading();
                return response;
            }
            return ApiResponseExtensions.CreateForceError<DonationSubmitResponse>();
        }

        /// <summary>
        /// The default gate always allows the submit. The PayPal success screen overrides it to ask
        /// for a resend channel.
        /// </summary>
        protected virtual Task<bool> ResendDonationAsync()
        {
            return Task.FromResult(true);
        }

        protected PaymentType PaymentType => DonationSubmitRequest.Payment.PaymentType;

        private async Task<ApiResponse<DonationSubmitResponse>> SubmitDonationAsync(string title, bool confirmDuplicate = false)
        {
            // The tap is tracked only on the first attempt, so a resubmit after confirming a
            // duplicate is not counted twice.
            if (!confirmDuplicate)
            {
                Tracking.SendEvent(DonationSubmitRequest.Donation.RalnonoCanGift ? "DonationCAN" : "Donation", "Tap - Submit", title);
            }

            var response = await CallServerHandleErrorsAsync(arg => SubmitDonation(confirmDuplicate), title, null, null, HttpStatusCode.Forbidden, false, false);
            var success = response.Success();
            var failureReason = "";
            if (!success)
            {
                var error = response.Error;

                // Forbidden responses are handled on their own path: closed-event logout,
                // rate-limit message, or a plain alert.
                if (response.StatusCode == HttpStatusCode.Forbidden)
                {
                    failureReason = await HandleForbiddenErrors(error as ApiException);
                }
                else
                {
                    var content = response.Content;
                    // The server flagged a possible duplicate on a first attempt. Loading is
                    // stopped while the dialog is open and restarted only if the user confirms.
                    if (content != null && !confirmDuplicate && content.PossibleDuplicate)
                    {
                        EndLoading();
                        if (await ConfirmAsync(DuplicateMessage, "Warning", "Yes", "No"))
                        {
                            StartLoading();
                            // The retry passes confirmDuplicate as true, so it cannot prompt
                            // again. Recursion stops after one extra call.
                            response = await SubmitDonationAsync(title, true);
                        }
                        // This returns early. The first attempt's error event and
                        // TrackDonationEvent are skipped, and only a confirmed retry records its
                        // own outcome. If the user says No, the original failed response comes
                        // back untracked.
                        return response;
                    }
                    failureReason = response.ErrorsWithLineBreaks();
                    await RaiseErrorDialogAsync(failureReason, content);
                }
                Tracking.SendEvent("Errors", "Error - Donation Submitted", "Donation");
            }
            // Runs for both success and non-duplicate failure. On success the failure reason stays
            // empty.
            TrackDonationEvent(success, failureReason);
            return response;
        }

        private void TrackDonationEvent(bool success, string failureReason)
        {
            var payment = DonationSubmitRequest.Payment;
            // The amount is converted to double for the metrics dictionary.
            Instrument.TrackDonationEvent(DonationPhase.Submitted, payment.PaymentType, payment.PaymentRequestType, success, failureReason,
                                          new Dictionary<string, double> { { "Amount", Convert.ToDouble(payment.Amount) } });
        }

        /// <summary>
        /// Returns the text recorded as the failure reason. This is the exception content, or
        /// "Forbidden" when there is no ApiException.
        /// </summary>
        private async Task<string> HandleForbiddenErrors(ApiException apiException)
        {
            string failureReason = "";
            if (apiException != null)
            {
                failureReason = apiException.Content;
                // A closed event logs the user out of that event and sends them to the login
                // screen without showing an alert.
                if (failureReason.Contains("This event is not open "))
                {
                    await LogoutOnClosedEventAsync(SelectedEvent);

                    await NavService.Navigate<LoginViewModel>();
                }
                else
                {
                    // Takes the wait time from the server message. "Donation Submission Rate of
                    // 45" gives 45 seconds. Digits too large for an int, such as 99999999999, fail
                    // TryParse and fall back to 30.
                    var matchRateLimit = Regex.Match(failureReason, @"Donation Submission Rate of (\d+)");
                    if (matchRateLimit != null && matchRateLimit.Success && matchRateLimit.Groups.Count > 1)
                    {
                        var groupValue = matchRateLimit.Groups[1].Value;
                        var seconds = int.TryParse(groupValue, out var parsedInt) ? parsedInt : 30;

                        var rateMessage = "We noticed you submitted back-to-back transactions, " + "which can indicate potential fraudulent behavior. " +
                                          $"So that we know your transaction is legitimate, wait {seconds} seconds and submit again";

                        await AlertAsync(rateMessage, TitleSubmissionFailed, "OK");
                    }
                    else
                    {
                        await AlertAsync(failureReason, TitleSubmissionFailed, "OK");
                    }
                }
            }
            else
            {
                failureReason = HttpStatusCode.Forbidden.ToString();
                await AlertAsync(failureReason, TitleSubmissionFailed, "OK");
            }
            return failureReason;
        }

        private async Task RaiseErrorDialogAsync(string errors, DonationSubmitResponse response)
        {
            // A decline code with a configured alert shows that alert. An unknown code, a missing
            // code or no response content shows the joined error text instead.
            if (response != null && !response.DeclineReasonCode.IsNullOrEmpty())
            {
                if (_knownReasonCodes.Value.TryGetValue(response.DeclineReasonCode, out var alertConfig))
                {
                    await AlertAsync(alertConfig);
                }
                else
                {
                    await AlertAsync(errors, TitleSubmissionFailed, "OK");
                }
            }
            else
            {
                await AlertAsync(errors, TitleSubmissionFailed, "OK");
            }
        }

        private Task<ApiResponse<DonationSubmitResponse>> SubmitDonation(bool confirmDuplicate)
        {
            // The flag is written onto the shared request object, so it stays set for later
            // submits of the same request.
            DonationSubmitRequest.ConfirmDuplicate = confirmDuplicate;
            return GatewayApi.SubmitDonationAsync(DonationSubmitRequest);
        }
    }

    /// <summary>
    /// Success text shared by card and check donations, which are reported as already applied.
    /// </summary>
    public abstract class DonationSuccessCardAndCheckViewModel : DonationSuccessViewModel
    {
        protected DonationSuccessCardAndCheckViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public override bool ShowConfirmationLink => false;

        public override string Text => $"A donation of <b>{AmountFormatted}</b> from <b>{DonorFullName}</b> {Applied}";

        protected override string PastOrFutureText => "has been";
    }

    public class DonationSuccessCardViewModel : DonationSuccessCardAndCheckViewModel
    {
        public DonationSuccessCardViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public override string TrackingCategory => "Receipt";
        public override string TrackingLabel => "Credit Card Donation Success";
    }

    public class DonationSuccessCheckViewModel : DonationSuccessCardAndCheckViewModel
    {
        public DonationSuccessCheckViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        /// <summary>
        /// Check donations add the instruction to void and return the check.
        /// </summary>
        public override string Text => base.Text + "<br><br>Please write VOID across the check, return it to the donor, and " +
                                       "instruct them to dispose of it after 14 days.";
        public override string TrackingCategory => "Receipt";
        public override string TrackingLabel => "Check Donation Success";
    }

    public class DonationSuccessPaypalViewModel : DonationSuccessViewModel
    {
        public DonationSuccessPaypalViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public string SentConfirmationLinkTo => DonationSubmitRequest.Payment.SendConfirmationLinkTo;
        public bool HasEmail => DonationSubmitRequest.Payment.HasEmail;
        public string ActionBarText { get; set; }

        public override async Task Initialize()
        {
            await base.Initialize();
            ActionBarText = "Waiting for Donor to Confirm";
        }

        /// <summary>
        /// PayPal text says the donation will be applied once the donor confirms the link, which
        /// was sent by text or email depending on HasEmail.
        /// </summary>
        public override string Text => $"A confirmation link has been sent to <b>{SentConfirmationLinkTo}</b>." +
                                       $"<br><br>" +
                                       $"Instruct the donor to select the link in their {SentVia} and confirm the donation from their device." +
                                       $"<br><br>" +
                                       $"Once the donor confirms, a donation of {AmountFormatted} from {DonorFullName}{Applied}";


        protected override string PastOrFutureText => "will be";

        public string SentVia => !HasEmail ? "text message" : "email";
        public override bool ShowConfirmationLink => true;
        public override string TrackingCategory => "Receipt";
        public override string TrackingLabel => "Paypal Donation Success";

        /// <summary>
        /// Prompts for the address or number. Blank or whitespace input shows the send type's
        /// message and reports failure, yet the payment record is still updated with the text as
        /// entered.
        /// </summary>
        private async Task SendAsAsync(PaypalSend paypalSend)
        {
            var resultSendAs = await PromptAsync(paypalSend.CreatePromptConfig(HasEmail, SentConfirmationLinkTo));
            var success = resultSendAs.Ok;
            if (success)
            {
                if (resultSendAs.Text.Trim().Length == 0)
                {
                    await AlertAsync(paypalSend.Message, paypalSend.Title);
                    success = false;
                }
                UpdatePaymentRecord(paypalSend, resultSendAs.Text);
            }
            paypalSend.SetResult(success);
        }

        /// <summary>
        /// Replaces the submit gate. The task finishes only when an option's SendAsAsync sets the
        /// shared completion source, or when Cancel sets it to false. Cancelling returns false, so
        /// no request is sent.
        /// </summary>
        protected override async Task<bool> ResendDonationAsync()
        {
            var completionSource = new TaskCompletionSource<bool>();
            var appSheetOptions = new[]
            {
                new ActionSheetOption("Send as Email", async () => await SendAsAsync(new PaypalSendEmail(completionSource))),
                new ActionSheetOption("Send as Text", async () => await SendAsAsync(new PaypalSendText(completionSource)))
            };
            // The action sheet is shown without awaiting it. The result comes back only through
            // the completion source.
            UserDialogs.ActionSheet(new ActionSheetConfig
            {
                Cancel = new ActionSheetOption("Cancel", () => completionSource.SetResult(false)), Title = "Resend confirmation link to donor",
                Options = appSheetOptions
            });
            return await completionSource.Task;
        }

        private void UpdatePaymentRecord(PaypalSend paypalSend, string text)
        {
            var payment = DonationSubmitRequest.Payment;
            // Only one approval channel is kept. Text input sets the phone number and clears the
            // email, and email input does the opposite.
            payment.ApprovalPhoneNumber = paypalSend.IsText ? text : "";
            payment.ApprovalEmailAddress = paypalSend.IsText ? "" : text;
        }

        /// <summary>
        /// A successful resend shows where the link went instead of navigating away.
        /// </summary>
        public override async Task HandleSubmitSuccessAsync()
        {
            await AlertAsync(SentConfirmationLinkTo, "Link resent to:");
        }
    }
}
