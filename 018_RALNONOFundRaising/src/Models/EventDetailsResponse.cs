using Polly;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Event details combines details about a single event in the same
	/// response without requiring another call to get event details.
	/// </summary>
	public class EventDetailsResponse : Response
	{
		public EventDetailsRecord Details { get; set; }
	}

	/// <summary>
	/// Event with its detail link and time
	/// </summary>
	public class EventDetailsRecord : Event
	{
		/// <summary>
		/// External link to event for donations
		/// </summary>
		public string DetailUrl { get; set; }

		public string Time { get; set; }

	}
}
