/*
 * Messenger message that carries the chosen history option, along with its sender, to subscribers.
 */
using RALNONO.FundRaising.Enums;
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.ViewModels
{
    public class SelectHistoryOptionMessage : MvxMessage
    {
        public HistoryOption HistoryOption { get; set; }

        public SelectHistoryOptionMessage(object sender, HistoryOption historyOption) : base(sender)
        {
            HistoryOption = historyOption;
        }
    }
}
