/*
 * Preset fundraising choices of $25 and $100, plus Other and a Not Now option at 3.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising
{
    public enum FundraisingAmount
    {
        [Description("$25")]
        TwentyFive = 0,
        [Description("$100")]
        Hundred = 1,
        [Description("Other")]
        Other = 2,
        [Description("Not Now")]
        NotNow = 3
    }
}
