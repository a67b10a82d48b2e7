namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represents a event goal
	/// </summary>
	public class EventGoal
	{
		public decimal GoalAmount { get; set;}
		public decimal TotalRaised { get; set; }
	}
}
