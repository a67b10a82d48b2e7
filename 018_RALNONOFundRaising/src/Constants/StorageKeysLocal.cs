/*
 * Lists a second set of storage keys that shares many names with StorageKeys and adds
 * CardScanProvider, EnvironmentType and SensitiveDataProtectionDisabled.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Constants
{
    public enum StorageKeysLocal
    {
        LastGoesTo,
        NewDonationsStart,
        NewDonationsEnd,
        CheckScanQualityRecommendation,
        MessageTemplatesExpire,
        RanAlready,
        CardScanProvider,
        
        AppBoyDidSelectEvent,
        AppBoyPushPrimerReceived,
        /// <summary>
        /// These title and text pairs repeat those in StorageKeys word for word; editing one copy
        /// leaves the other unchanged.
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
        /// Implicit numbering means inserting any earlier member shifts this value and the one
        /// after it.
        /// </summary>
        EnvironmentType,
        SensitiveDataProtectionDisabled
    }
}
