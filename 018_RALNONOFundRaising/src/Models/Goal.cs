/*
 * Base for goal amounts; each subclass declares GoalAmount so it can map its own JSON name.
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represents a goal
	/// </summary>
	public abstract class Goal
	{
		[JsonProperty("totalRaised")]
		public decimal TotalRaised { get; set; }

		public abstract decimal GoalAmount { get; set; }

		public decimal MinGoal { get; set; }
	}
}
