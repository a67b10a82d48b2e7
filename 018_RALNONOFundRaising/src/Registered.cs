/*
 * Three outcomes: Cancel at 0, Success at 1 and NoEvents at 2.
 */
namespace RALNONO.FundRaising
{
    public enum Registered
    {
        Cancel = 0,
        Success = 1,
        NoEvents = 2
    }
}
