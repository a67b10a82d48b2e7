/*
 * Messenger signal that the event type changed, carrying only its sender.
 */
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class EventTypeChangedMessage : MvxMessage
    {
        public EventTypeChangedMessage(object sender) : base(sender) { }
    }
}
