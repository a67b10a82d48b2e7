/*
 * Tab titles; Team has the same text as TabNamesMyProfile.TeamPage.
 */
namespace RALNONO.FundRaising.Constants
{
    public class TabNamesPersonalTeam
    {
        public const string Personal = "Personal Page";
        public const string Team = "Team Page";
    }
}
