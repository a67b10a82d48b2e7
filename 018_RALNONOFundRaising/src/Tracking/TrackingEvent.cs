/*
 * Carries one event's category, action, label and value for Tracking.SendEvent.
 */
namespace RALNONO.FundRaising.Tracking
{
    public class TrackingEvent
    {
        public string Category { get; set; }
        public string Action { get; set; }
        public string Label { get; set; }
        public long Value { get; set; }
    }
}
