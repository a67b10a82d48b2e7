/*
 * JSON-mapped identifiers of a participant's place in an event; the two flags are nullable, so a
 * missing JSON value stays null instead of reading as false.
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
	public class EventContext
	{
		[JsonProperty("constituentId")]
		public string ConstituentId { get; set; }

		[JsonProperty("teamId")]
		public string TeamId { get; set; }

		[JsonProperty("eventId")]
		public string EventId { get; set; }

		[JsonProperty("teamCaptain")]
		public bool? TeamCaptain { get; set; }

		[JsonProperty("anonymous")]
		public bool? Anonymous { get; set; }
	}
}
