/*
 * Two-value age classification whose Description texts pair Adult with "Yes" and Minor with "No".
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising
{
    public enum AgeGroup
    {
        [Description("Yes")]
        Adult = 0,
        [Description("No")]
        Minor = 1
    }
}
