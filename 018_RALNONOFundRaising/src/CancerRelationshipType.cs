/*
 * Three relationships to cancer, each tagged with an upper-case Description text; Other also
 * covers preferring not to say.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising
{
    public enum CancerRelationshipType
    {
        [Description("SURVIVOR")]
        Survivor = 0,
        [Description("CAREGIVER")]
        Caregiver = 1,
        [Description("OTHER / PEFER NOT TO SAY")]
        Other = 2
    }
}
