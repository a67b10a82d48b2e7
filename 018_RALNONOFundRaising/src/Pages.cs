/*
 * Pages with a display name and a view model type. None at -1 has no type, and Team and Badges
 * take 1 and 2 implicitly from Personal = 0.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising
{
    public enum Pages
    {
        [Description("None")]
        None = -1,
		[Description("My Page")]
        [Type(typeof(PersonalPageViewModel))]
        Personal = 0,
		[Description("Team Page")]
		[Type(typeof(TeamPageViewModel))]
		Team,
		[Description("My Badges")]
        [Type(typeof(PersonalBadgesViewModel))]
        Badges
    }
}
