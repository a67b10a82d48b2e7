/*
 * Response reporting whether the participant is already checked in.
 */
namespace RALNONO.FundRaising.Models
{
    public class CheckInStatusResponse : Response
    {
        public bool IsCheckedIn { get; set; }
    }
}
