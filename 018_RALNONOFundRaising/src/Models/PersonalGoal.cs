/*
 * Goal whose amount is read from and written to the JSON key personalGoal.
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class PersonalGoal : Goal
    {
        [JsonProperty("personalGoal")]
        public override decimal GoalAmount { get; set; }
    }
}
