/*
 * Relationship choices with mixed-case texts, a NotSelected placeholder at -1 and a combined Both
 * value. Values match CancerRelationshipType only up to Caregiver; from 2 onward they differ.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising
{
    public enum CancerRelationshipTypeDevice
    {
		[Description("Select Relationship")]
		[HideAfterInitialLoad]
        NotSelected = -1,
        [Description("Survivor")]
        Survivor = 0,
        [Description("Caregiver")]
        Caregiver = 1,
        [Description("Survivor & Caregiver")]
        Both = 2,
        [Description("Other / Prefer Not to Say")]
        Other = 3
    }
}
