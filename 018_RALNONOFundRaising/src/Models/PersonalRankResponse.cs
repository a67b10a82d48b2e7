/*
 * Rank response type for personal rank, adding nothing to RankResponse.
 */
namespace RALNONO.FundRaising.Models
{
    public class PersonalRankResponse : RankResponse
    {
    }
}
