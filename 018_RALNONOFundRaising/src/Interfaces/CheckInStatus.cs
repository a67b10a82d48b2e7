/*
 * Check-in state; Fetching is the default 0, before CheckedIn and NotCheckedIn.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public enum CheckInStatus
    {
        Fetching,
        CheckedIn,
        NotCheckedIn
    }
}
