/*
 * Tracks a server-side check; NotCheckedYet is the default 0, followed by InProgress, Valid,
 * Invalid and Failure.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum ServerValidationStatus
    {
        NotCheckedYet,
        InProgress,
        Valid,
        Invalid,
        Failure
    }
}
