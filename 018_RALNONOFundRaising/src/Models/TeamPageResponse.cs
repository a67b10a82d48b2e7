/*
 * Page response for team pages that adds nothing to its base.
 */
namespace RALNONO.FundRaising.Models
{
    public class TeamPageResponse : PageResponse
    {    
    }
}
