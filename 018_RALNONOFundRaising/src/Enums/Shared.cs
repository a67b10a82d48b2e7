/*
 * Two-state marker used by ICachable.Shared; Dont is the default value 0.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum Shared
    {
        Dont,
        NotYet
    }
}
