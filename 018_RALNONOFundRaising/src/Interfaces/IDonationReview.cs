/*
 * Describes the donation review step: payment and receipt summaries, grouped review items, legal
 * and contact text, submit and cancel commands, and the email opt-in choice, with loading state
 * from ILoading.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IDonationReview : ILoading
    {
        Via Via { get; }

        PayByReviewViewModel PayByReview { get; set; }

        ReceiptViaReview ReceiptVia { get; set; }

        ICommand EditDonationCommand { get; }
        /// <summary>
        /// An async command that takes a string parameter, unlike the plain ICommand edit and
        /// cancel commands.
        /// </summary>
        MvxAsyncCommand<string> SubmitDonationCommand { get; }

        /// <summary>
        /// Its confirm flag defaults to true and it returns a bool; a separate
        /// CancelDonationCommandNoPrompt cancels without the prompt.
        /// </summary>
        Task<bool> CancelDonationDontCloseAsync(bool confirm = true);

        ICommand CancelDonationCommand { get; }

        ICommand CancelDonationCommandNoPrompt { get; }

        ShowTabHintBase Next { get; set; }

        Reviews Items { get; }

        IList<IGrouping<string, Review>> Lookup { get; }
        /// <summary>
        /// Wrapped in Lazy, so the command is built on the first read of Value.
        /// </summary>
        Lazy<MvxCommand> CallSupportCommand { get; }

        string RightsReserved { get; }
        string TaxExemptOrg { get; }
        string PhoneNumber { get; }

        string SubmitButtonText { get; }
        string OptInInfoText { get; }

        bool ShouldAskEmailOptIn { get; }
        bool AcceptEmail { get; set; }
        bool AfterInit { get; set; }
    }
}
