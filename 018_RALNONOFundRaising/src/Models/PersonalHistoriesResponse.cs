/*
 * Donation results response whose records are PersonalHistoryRecord rows.
 */
namespace RALNONO.FundRaising.Models
{
    public class PersonalHistoriesResponse : DonationResultsResponse<PersonalHistoryRecord>
    {
    }
}
