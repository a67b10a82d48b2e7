/*
 * Event progress response whose Result is handed out as the base Goal type, with the goal amount
 * read from the JSON name eventGoal.
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represents an event progress 
	/// </summary>
	public class EventProgressResponse : ProgressResponse
	{
		public EventResponseGoal Result { get; set; }

		public override Goal GetResult()
		{
			return Result;
		}
	}

	public class EventResponseGoal : Goal
	{
		[JsonProperty("eventGoal")]
		public override decimal GoalAmount { get; set; }
	}
}
