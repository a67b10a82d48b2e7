/*
 * Team sort choices with labels; None is 0 and has no label, and Date jumps to 99.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Enums
{
    public enum TeamSortingOption
    {
        None = 0,

        [Description("By Name")]
        Name = 1,

        [Description("By Amount")]
        TotalRaised = 2,

        [Description("By Date")]
        Date = 99
    }
}
