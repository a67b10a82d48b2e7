/*
 * Server response that carries one detailed team record in Team.
 */
namespace RALNONO.FundRaising.Models
{
    public class TeamDetailsResponse :Response
    {
        public TeamDetailRecord Team { get; set; }
    }
}
