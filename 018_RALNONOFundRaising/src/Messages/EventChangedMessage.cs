/*
 * Messenger signal that the event changed, carrying only its sender.
 */
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class EventChangedMessage : MvxMessage
    {
        public EventChangedMessage(object sender) : base(sender) { }
    }
}
