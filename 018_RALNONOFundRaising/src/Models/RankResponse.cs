/*
 * Response carrying a single integer rank.
 */
namespace RALNONO.FundRaising.Models
{
    public class RankResponse : Response
    {
        public int Rank { get; set; }
    }
}
