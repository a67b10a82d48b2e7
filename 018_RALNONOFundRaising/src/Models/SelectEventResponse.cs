/*
 * Response to selecting an event, returning its event context and team details.
 */
namespace RALNONO.FundRaising.Models
{
    public class SelectEventResponse : Response
    {
        public EventContext Context { get; set; }
        public TeamDetailRecord Team { get; set; }
    }
}
