/*
 * Tells the event selection screen whether the user opened it and optionally hands over a
 * registered-events response; omitting it leaves that property null.
 */
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class EventSelectionViewParameter : ParameterBase
    {
        public bool UserInvoked { get; }
        public RegisteredEventsResponse RegisteredEventsResponse { get; }

        public EventSelectionViewParameter(bool userInvoked, RegisteredEventsResponse registeredEventsResponse = null)
        {
            UserInvoked = userInvoked;
            RegisteredEventsResponse = registeredEventsResponse;
        }
    }
}
