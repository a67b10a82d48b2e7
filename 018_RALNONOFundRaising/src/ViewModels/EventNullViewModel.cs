/*
 * Subclass of EventViewModel that only sets EventType to NotSet when constructed.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    public class EventNullViewModel : EventViewModel
    {
        public EventNullViewModel()
        {
            EventType = EventType.NotSet;
        }
    }
}
