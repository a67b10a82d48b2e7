/*
 * Server response that reports in TeamExists whether the checked team exists.
 */
namespace RALNONO.FundRaising.Models
{
    public class TeamExistsCheckResponse : Response
    {
        public bool TeamExists { get; set; }
    }
}
