/*
 * Past event entry that adds a participation role and a future equivalent event id.
 */
namespace RALNONO.FundRaising.Models
{
    public class PastEventSummaryRecord : Event
    {
        public ParticipationRoleType ParticipationType { get; set; }
        public string FutureEventEquivalentId { get; set; }
    }
}
