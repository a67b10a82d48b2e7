/*
 * Response carrying the IsTeamCaptain flag from a team captain check.
 */
namespace RALNONO.FundRaising.Models
{
    public class TeamCaptainResponse : Response
    {
        public bool IsTeamCaptain { get; set; }
    }
}
