/*
 * Tab titles for the profile screen; BadgePage's text is My Badges.
 */
namespace RALNONO.FundRaising.Constants
{
    public class TabNamesMyProfile
    {
        public const string MyPage = "My Page";
        public const string TeamPage = "Team Page";
        public const string BadgePage = "My Badges";
    }
}
