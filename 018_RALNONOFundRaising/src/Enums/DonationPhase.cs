/*
 * Marks a donation's stage, with Accept, Review, Success and Submitted valued 0 to 3.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum DonationPhase
    {
        Accept,
        Review,
        Success,
        Submitted
    }
}
