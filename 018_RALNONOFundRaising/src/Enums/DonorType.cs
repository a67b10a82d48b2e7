/*
 * Separates individual from business donors, with explicit values 0 and 1 and matching display
 * text.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Enums
{
    public enum DonorType
    {
        [Description("Individual")]
        Individual = 0,
        [Description("Business")]
        Business = 1
    }
}
