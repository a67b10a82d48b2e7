/*
 * Identifies media slots; None is -1, so the default value 0 is Photo1, not None.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Enums
{
    public enum MediaType
    {
        None = -1,

        [Description("Primary Photo")]
        Photo1 = 0,

        [Description("Secondary Photo")]
        Photo2 = 1,

        Video = 2
    }
}
