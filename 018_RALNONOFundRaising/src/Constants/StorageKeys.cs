/*
 * Lists the keys for stored user details, token data, timestamps, scan and donation markers, and
 * push-notification preferences.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Constants
{
    public enum StorageKeys
    {
        /// <summary>
        /// Values are implicit from 0, so inserting or reordering a member renumbers every later
        /// key wherever a key is kept as its number.
        /// </summary>
        UID,
        Signature,
        PrivacyReminderTimestamp,
        TimeStamp,
        TokenEnvironment,
        TokenVersion,
        Token,
        TokenExpiration,
        FirstName,
        LastName,
        EmailAddress,
        ConstituentId,
        IsTeamCaptain,
        Guid,
        LastGoesTo,
        NewDonationsStart,
        NewDonationsEnd,
        CheckScanQualityRecommendation,
        MessageTemplatesExpire,
        RanAlready,

        AppBoyDidSelectEvent,
        AppBoyPushPrimerReceived,
        /// <summary>
        /// Each of the five AppBoySend members carries a title and a description through the
        /// Description attribute, the same wording StorageKeysLocal uses.
        /// </summary>
        [Description("Notifications", "Allow push notifications for this device")]
        AppBoySendNotifications,
        [Description("Achievements", "Fundraising milestones and rank updates for yourself and your team(s)")]
        AppBoySendAchievements,
        [Description("Event News", "Stay up to date on the events you've registered for")]
        AppBoySendEventInfo,
        [Description("General Brightwater Foundation Info", "News and updates regarding our work")]
        AppBoySendGeneralInfo,
        [Description("Donations", "A new donation has been received")]
        AppBoySendDonations,
        /// <summary>
        /// Has no attribute, so it carries no display text, unlike the five preference keys above
        /// it.
        /// </summary>
        AppBoyNotificationsDisabledByUser,
    }
}
