/*
 * Message record for a recipient about an event and team, stored in SQLite and sent as JSON. The
 * two formatted properties HTML-decode the raw names on each read and are left out of both the
 * table and the JSON.
 */
using RALNONO.FundRaising.Extensions;
using Newtonsoft.Json;
using SQLite;

namespace RALNONO.FundRaising.Models
{
	public class FundraisingContextMessage 
	{

		public string RecipientConsId { get; set; }

		public string Header { get; set; }

		public string Body { get; set; }

		public string IconUrl { get; set; }

		public string FollowupURL { get; set; }

		public string EventId { get; set; }

		public string EventName { get; set; }

		[Ignore]
		[JsonIgnore]
		public string EventNameFormatted => EventName.HtmlDecode();


		public string TeamId { get; set; }

		public string TeamName { get; set; }


		[Ignore]
		[JsonIgnore]
		public string TeamNameFormatted => TeamName.HtmlDecode();


		public string ConsName { get; set; }

		public string ConsId { get; set; }


	}
}
