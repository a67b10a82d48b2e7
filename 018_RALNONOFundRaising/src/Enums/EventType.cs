/*
 * Lists event kinds, most carrying a code and a short name through Description; the four Donation
 * members at the end carry neither.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Enums
{
    public enum EventType
    {
        [Description("NOTSET", "NotSet")]
        NotSet,

        [Description("RFL", "Relay")]
        RelayForLife,

        [Description("STR", "Strides")]
        MakingStrides,

        [Description("GEN", "General")]
        UndefinedEvent,

        /// <summary>
        /// Shares the short name Strides with MakingStrides, so that name alone cannot tell the two
        /// apart.
        /// </summary>
        [Description("RMWP", "Strides")]
        RealMenWearPink,

        [Description("ACTIVE", "Active")]
        ACTIVEFundraising,

        [Description("COACHES", "Coaches")]
        CoachesVsCancer,

        [Description("DN", "Determination")]
        DetermiNation,

        [Description("RESEARCHERS", "Researchers")]
        ResearcHERS,

        [Description("WALKANDROLL", "WalkandRoll")]
        WalkAndRoll,

        /// <summary>
        /// These four have no attribute and so no code or short name.
        /// </summary>
        DonationKickstarter,
        DonationMilestone,
        DonationCrowdpower,
        DonationAutobid
    }
}
