/*
 * A navigation parameter for registration, carrying a session response, the simple registration
 * data and the EventTypesBackTo value. All three are settable after construction.
 */
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class RegistrationParameter : ParameterBase
    {
        public RegistrationParameter()
        {
        }

        /// <summary>
        /// The constructor only copies its three arguments into properties and does no checks, so
        /// null values pass through.
        /// </summary>
        public RegistrationParameter(
            LanribexSessionResponse lanribexSessionResponse,
            SimpleRegistration simpleRegistration,
            EventTypesBackTo eventTypesBackTo)
        {
            EventTypesBackTo = eventTypesBackTo;
            LanribexSessionResponse = lanribexSessionResponse;
            SimpleRegistration = simpleRegistration;
        }

        public EventTypesBackTo EventTypesBackTo { get; set; }

        public LanribexSessionResponse LanribexSessionResponse { get; set; }

        public SimpleRegistration SimpleRegistration { get; set; }
    }
}
