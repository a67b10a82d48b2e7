/*
 * Lists history views, tying each to a view model type through Type and to a label through
 * Description, with values 0 to 3 in declaration order.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Enums
{
    public enum HistoryOption
    {
        [Type(typeof (PersonalHistoriesViewModel)), Description("Personal")]
        Personal,

        [Type(typeof (MyTeamHistoriesViewModel)), Description("Team Members")]
        TeamMembers,

        [Type(typeof (TeamDonorHistoriesViewModel)), Description("Team Donors")]
        TeamDonors,

        [Type(typeof (AllTeamsHistoriesViewModel)), Description("All Teams")]
        AllTeams
    }
}
