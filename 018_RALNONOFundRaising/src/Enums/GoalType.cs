using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Enums
{
    /// <summary>
    /// Goal scopes start at 1, so the default value 0 matches no member.
    /// </summary>
    public enum GoalType
    {
        [Description("Personal", "Your")]
        Personal = 1,

        [Description("Team", "Team")]
        Team = 2,

        [Description("Event", "Event")]
        Event = 3
    }
}
