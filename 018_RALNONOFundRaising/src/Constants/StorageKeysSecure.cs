/*
 * Lists six keys, including the current user, a session, the token cache and a fundraiser access
 * token.
 */
namespace RALNONO.FundRaising.Constants
{
    public enum StorageKeysSecure
    {
        CurrentUser,
        LanribexSession,
        TokenCache,
        PrivacyReminderTimestamp,
        Guid,
        FacebookFundraiserAccessToken
    }
}
