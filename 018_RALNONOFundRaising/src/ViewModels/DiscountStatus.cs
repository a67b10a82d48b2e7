/*
 * States of applying a discount code, with Description text for the in-progress and applied
 * states.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.ViewModels
{
    public enum DiscountStatus
    {
        [Description("")]
        NotApplied,

        [Description("Applying discount ...")]
        InProgress,

        [Description("Discount applied")]
        Applied,

        [Description("")]
        InvalidCode
    }
}
