/*
 * Rank response for teams that adds no members to its base.
 */
namespace RALNONO.FundRaising.Models
{
    public class TeamRankResponse : RankResponse
    {

    }
}
