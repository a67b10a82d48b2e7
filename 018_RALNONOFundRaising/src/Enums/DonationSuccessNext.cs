/*
 * Names where to go after a successful donation; None is the default value 0.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum DonationSuccessNext
    {
        None,
        NewDonation,
        Fundraising,
        Home
    }
}
