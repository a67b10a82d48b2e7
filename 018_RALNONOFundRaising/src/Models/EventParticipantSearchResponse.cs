using System.Collections.Generic;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represents a response from eventHttpClient searching for participants
	/// </summary>
	public class EventParticipantSearchResponse : Response
	{
		public List<ParticipantViewModel> Participants { get; set; }
	}
}
