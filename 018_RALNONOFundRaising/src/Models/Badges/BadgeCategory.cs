/*
 * Badge categories with explicit numeric values that do not follow declaration order. Description
 * attributes hold their section headings.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Models.Badges
{
    public enum BadgeCategory
    {
        [Description("FUNDRAISING BADGES - TEAM")]
        TeamMilestones = 3,

        [Description("FUNDRAISING BADGES - INDIVIDUAL")]
        PersonalTeamMilestones = 4,

        [Description("ACTIVITY BADGES")]
        Activity = 0,

        [Description("FUNDRAISING BADGES")]
        PersonalMilestones = 2,

        [Description("STATUS BADGES")]
        Status = 1,

        [Description("PREVIOUS FUNDRAISING BADGES")]
        PreviousPersonalMilestones = 5,

        /// <summary>
        /// Donate and Coin carry no Description attribute, unlike the other categories.
        /// </summary>
        Donate = 6,

        Coin = 7
    }
}
