/*
 * Lists the analytics events the app reports; each member carries its snake_case event string
 * through the Description attribute, and IAnalytics.TrackEvent takes these members.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Constants
{
    public enum AnalyticsEvent
    {
        [Description("home_team_name_tap")]
        HomeTeamNameTap = 0,
        [Description("home_image_tap")]
        HomeImageTap = 1,
        [Description("home_event_tap")]
        HomeEventTap = 2,
        [Description("home_goals_swipe")]
        HomeGoalsSwipe = 3,
        [Description("home_goal_tap")]
        HomeGoalTap = 4,
        [Description("home_edit_goal_tap")]
        HomeEditGoalTap = 5,
        [Description("home_edit_goal_update")]
        HomeEditGoalUpdate = 6,
        [Description("home_edit_goal_canceled")]
        HomeEditGoalCanceled = 7,
        [Description("home_edit_goal_error")]
        HomeEditGoalError = 8,
        /// <summary>
        /// The fundraise_ group covers creating and opening a fundraiser, connecting messenger, and
        /// the share sheet from tap to option to close.
        /// </summary>
        [Description("fundraise_fb_create")]
        FundraiseFacebookCreate = 9,
        [Description("fundraise_fb_open")]
        FundraiseFacebookOpen = 10,
        [Description("fundraise_messenger_connect")]
        FundraiseMessengerConnect = 11,
        [Description("fundraise_share_tap")]
        FundraiseShareTap = 12,
        [Description("fundraise_share_close")]
        FundraiseShareClose = 13,
        [Description("fundraise_share_option_tap")]
        FundraiseShareOptionTap = 14
    }
}
