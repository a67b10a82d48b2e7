/*
 * Strategy objects that carry out a HistoryAction on a history record through an IHistories owner.
 * The factory builds the strategy for an action value. IsSupported reports whether a record
 * qualifies, and DoActionAsync performs the action. Share opens a thank-you message dialog, and
 * SendReceipt delegates to the owner's SendReceiptAsync. The owner is also tested at runtime for
 * HasEventViewModel and ViewModelBase.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.MessageTypes;

namespace Shared.Action
{
	public abstract class HistoryActionStrategy
	{
        /// <summary>
        /// Owner of the history list, shared by every strategy and type-tested for other roles
        /// where needed.
        /// </summary>
        protected readonly IHistories Histories;

        public HistoryActionStrategy(IHistories histories)
        {
            Histories = histories;
        }

		public abstract Task DoActionAsync(object item);
        public abstract bool IsSupported(object record);
    }

    public class HistoryActionStrategyFactory
    {
		public static HistoryActionStrategy Create(HistoryAction action, IHistories histories)
		{
			switch(action)
			{
				case HistoryAction.Share:
					return new ShareHistoryActionStrategy(histories);
				case HistoryAction.SendReceipt:
					return new SendReceiptHistoryActionStrategy(histories);
				default:
					// Any HistoryAction value without a case here, such as one added later, throws
					// a plain Exception.
					throw new Exception();
			}
		}
	}

    class ShareHistoryActionStrategy : HistoryActionStrategy
    {
        /// <summary>
        /// Filled on first use by GetMessageType, so one strategy instance reuses a single view
        /// model for every dialog.
        /// </summary>
        MessageTypeViewModel _sayThankYouMessageType;

        public ShareHistoryActionStrategy(IHistories histories) : base(histories)
        {
        }

        public MessageTypeViewModel GetMessageType()
        {
            // Lazy initialisation. If Histories is a HasEventViewModel, its SelectedEvent seeds
            // the template; otherwise the default value is passed.
            return  _sayThankYouMessageType ?? (_sayThankYouMessageType = MessageTemplateType.DntThankyou.Create(Histories is HasEventViewModel hasEvent? hasEvent.SelectedEvent : default));
        }

        public override async Task DoActionAsync(object item)
		{
            await ShareAsync(item);
		}

        public  async Task ShareAsync(object item)
        {
            var messageTypeViewModel = GetMessageType();

            // If Histories is not a ViewModelBase, the as-cast passes null as the dialog's owner.
            await messageTypeViewModel.RaiseDialogAsync(Histories as ViewModelBase, messageTypeViewModel.Description, item);
        }

        public override bool IsSupported(object record)
        {
            // Only PersonalHistoryRecordBase records with a non-empty DonorEmail qualify; other
            // record types, or a null or empty email, give false.
            return record is PersonalHistoryRecordBase shareable && !string.IsNullOrEmpty(shareable.DonorEmail);
        }
    }

    class SendReceiptHistoryActionStrategy : HistoryActionStrategy
    {
        public SendReceiptHistoryActionStrategy(IHistories histories) : base(histories)
        {
        }

        public override async Task DoActionAsync(object item)
        {
            // Items that do not implement IActionReceipt become null here and are skipped without
            // error.
            await SendReceiptAsync(item as IActionReceipt);
        }

        async protected Task SendReceiptAsync(IActionReceipt actionReceipt)
        {
            if (actionReceipt != null)
                await Histories.SendReceiptAsync(actionReceipt);
        }

		public override bool IsSupported(object record)
		{
            // Requires both the IActionReceipt interface and the owner's CanSendReceipt approval.
            return record is IActionReceipt receiptable && Histories.CanSendReceipt(receiptable);
		}
	}
}
