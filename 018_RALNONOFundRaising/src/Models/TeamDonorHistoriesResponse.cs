/*
 * Donation results response whose items are team donor history records.
 */
namespace RALNONO.FundRaising.Models
{
    public class TeamDonorHistoriesResponse : DonationResultsResponse<TeamDonorHistoryRecrod>
    {
    }
}
