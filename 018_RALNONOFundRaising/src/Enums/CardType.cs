/*
 * Lists card brands, each with a display name and a second code string through Description;
 * UNKNOWN and INSUFFICIENT_DIGITS carry an empty code.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Enums
{
    public enum CardType
    {
        [Description("AmEx", "003")]
        AMEX,

        [Description("DinersClub", "005")]
        DINERSCLUB,

        [Description("Discover", "004")]
        DISCOVER,

        [Description("JCB", "007")]
        JCB,

        [Description("MasterCard", "002")]
        MASTERCARD,

        [Description("Visa", "001")]
        VISA,

        [Description("Maestro", "042")]
        MAESTRO,

        [Description("Unknown", "")]
        UNKNOWN,

        /// <summary>
        /// Kept apart from UNKNOWN, so a caller can tell a number that is too short from one that
        /// matches no brand.
        /// </summary>
        [Description("More digits required", "")]
        INSUFFICIENT_DIGITS,
    }
}
