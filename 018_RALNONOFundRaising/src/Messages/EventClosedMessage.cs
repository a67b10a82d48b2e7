/*
 * Messenger message carrying the EventViewModel for a closed event; SelectedEvent stays publicly
 * settable after construction.
 */
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class EventClosedMessage : MvxMessage
    {
        public EventViewModel SelectedEvent { get; set; }

        public EventClosedMessage(object sender, EventViewModel selectedEvent) : base(sender)
        {
            SelectedEvent = selectedEvent;
        }
    }
}
