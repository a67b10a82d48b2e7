/*
 * Goal whose amount is read from and written to the JSON key teamGoal.
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class TeamGoal : Goal
    {
        [JsonProperty("teamGoal")]
        public override decimal GoalAmount { get; set; }
    }
}
