/*
 * Menu entries. Each is tagged with a Description giving its label and icon name, and with a Type
 * attribute naming the menu item class behind it.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Models.Menu
{
    public enum MenuOption
    {
        [Description ("Check-In", "checkin_icon")]
        [Type(typeof(CheckInMenuItem))]
        CheckIn,

        [Description("Event Details", "event_icon")]
        [Type(typeof(EventDetailsMenuItem))]
        EventDetails,

        [Description("Notification Preferences", "alert_icon")]
        [Type(typeof(NotificationsMenuItem))]
        Notifications,

        [Description("Invite People", "people_icon")]
        [Type(typeof(InvitePeopleMenuItem))]
        InvitePeople,

        [Description("Help", "question_icon")]
        [Type(typeof(HelpMenuItem))]
        Help,

        /// <summary>
        /// CheckInPermissions reuses the checkin_icon icon name that CheckIn also uses.
        /// </summary>
        [Description("Check-In Permissions", "checkin_icon")]
        [Type(typeof(CheckInPermissionMenuItem))]
        CheckInPermissions,

        [Description("Terms and Conditions", "terms_icon")]
        [Type(typeof(TermsAndConditionsMenuItem))]
        TermsAndConditions,

        [Description("Privacy Policy", "lock_icon")]
        [Type(typeof(PrivacyPolicyMenuItem))]
        PrivacyPolicy,

        /// <summary>
        /// The Logout entry is labelled Sign Out and maps to LogoutMenuItem.
        /// </summary>
        [Description("Sign Out", "signout_icon")]
        [Type(typeof(LogoutMenuItem))]
        Logout
    }
}
