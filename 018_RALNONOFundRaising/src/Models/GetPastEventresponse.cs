/*
 * Adds the id of a past event to the base Response fields.
 */
namespace RALNONO.FundRaising.Models
{
	public class GetPastEventResponse : Response
    {
        public string PastEventId { get; set; }
    }
}
