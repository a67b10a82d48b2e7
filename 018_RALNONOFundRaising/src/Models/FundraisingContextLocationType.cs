/*
 * Screen locations a fundraising context can apply to, including any location.
 */
namespace RALNONO.FundRaising.Models
{
    public enum FundraisingContextLocationType
    {
        AnyLocation,
        HomeScreen,
        AcceptDonation,
        DonationSuccess,
        ViewDonation,
        ViewTeams,
        ViewEvent
    }
}
