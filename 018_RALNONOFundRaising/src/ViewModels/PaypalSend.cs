/*
 * Builds the prompt that asks where to send a payment link, either by email or by text message,
 * and reports the outcome through a TaskCompletionSource the caller supplies. Each subclass
 * provides the labels, the input mode and the prefilled text, and the base class assembles them
 * into an Acr.UserDialogs PromptConfig. A caller awaiting that source's task continues once
 * SetResult is called.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class PaypalSend
    {
        public abstract bool IsText { get; }

        public abstract string As { get; }

        public abstract string To { get; }

        public abstract InputType InputType { get; }

        public abstract string GetInitial(bool hasEmail, string sentConfirmationLinkTo);

        /// <summary>
        /// Owned by the caller. Because TaskCompletionSource.SetResult throws when the task has
        /// already completed, SetResult may be called only once per instance.
        /// </summary>
        private readonly TaskCompletionSource<bool> _tcs;

        protected PaypalSend(TaskCompletionSource<bool> tcs)
        {
            _tcs = tcs;
        }

        /// <summary>
        /// Used after an invalid entry. For email this gives "Please enter valid Email." and the
        /// title "Invalid Email Address".
        /// </summary>
        public string Message => $"Please enter valid {As}.";

        public string Title => $"Invalid {As} Address";

        public PromptConfig CreatePromptConfig(bool hasEmail, string sentConfirmationLinkTo)
        {
            var send = As;
            var to = To;
            // For the email variant this yields the title "Send Link as Email", the message "Enter
            // the Donor's email" and the OK text "Send As Email". For text, the message becomes
            // "Enter the Donor's mobile number".
            return new PromptConfig().SetTitle($"Send Link as {send}")
                                                .SetMessage($"Enter the Donor's {to.ToLower()}")
                                                .SetCancelText("Cancel")
                                                .SetText(GetInitial(hasEmail, sentConfirmationLinkTo))
                                                .SetInputMode(InputType)
                                                .SetPlaceholder(to)
                                                .SetOkText($"Send As {send}");
        }

        public void SetResult(bool result)
        {
            _tcs.SetResult(result);
        }
    }

    public class PaypalSendEmail : PaypalSend
    {
        public PaypalSendEmail(TaskCompletionSource<bool> tcs) : base(tcs)
        {
        }

        public override bool IsText => false;

        public override string As => "Email";

        public override string To => "Email";

        public override InputType InputType => InputType.Email;

        /// <summary>
        /// Prefills the earlier confirmation destination only when the donor has an email;
        /// otherwise the field starts empty.
        /// </summary>
        public override string GetInitial(bool hasEmail, string sentConfirmationLinkTo)
        {
            if (!hasEmail)
            {
                return "";
            }

            return sentConfirmationLinkTo;
        }
    }

    public class PaypalSendText : PaypalSend
    {
        public PaypalSendText(TaskCompletionSource<bool> tcs) : base(tcs)
        {
        }

        public override bool IsText => true;

        public override string As => "Text";

        public override string To => "Mobile number";

        public override InputType InputType => InputType.Phone;

        /// <summary>
        /// Mirrors the email variant: the earlier destination is prefilled only when the donor has
        /// no email, which makes it a phone number in that case.
        /// </summary>
        public override string GetInitial(bool hasEmail, string sentConfirmationLinkTo)
        {
            if (!hasEmail)
            {
                return sentConfirmationLinkTo;
            }

            return "";
        }
    }
}
