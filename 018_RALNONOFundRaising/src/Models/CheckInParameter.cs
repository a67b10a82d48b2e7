/*
 * Parameter object carrying an event id and its event type. The parameterless constructor leaves
 * both at their defaults, and the one-argument constructor leaves EventType at its enum default
 * value.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.Models
{
    // ReSharper disable once UnusedMember.Global
    public class CheckInParameter : ParameterBase
    {
        public string EventId { get; set; }
        public EventType EventType { get; set; }

        public CheckInParameter()
        {
        }

        public CheckInParameter(string eventId)
        {
            EventId = eventId;
        }

        public CheckInParameter(string eventId, EventType eventType)
        {
            EventId = eventId;
            EventType = eventType;
        }

    }
}
