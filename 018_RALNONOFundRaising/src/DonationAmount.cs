/*
 * Preset donation choices with dollar display texts. The NotSelected placeholder sits last at 4,
 * after Other, and carries the HideAfterInitialLoad marker.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising
{
    public enum DonationAmount
    {
        [Description("$35")]
        ThirtyFive = 0,
        [Description("$75")]
        SeventyFive = 1,
        [Description("$100")]
        Hundred = 2,
        [Description("Other")]
        Other = 3,
        [Description("Select an Amount")]
        [HideAfterInitialLoad]
        NotSelected = 4
    }
}
