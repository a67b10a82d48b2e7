/*
 * Three-state permission answer; Yes is 0, so the default value reads as Yes, not NotDetermined.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum Perm
    {
        Yes,
        No,
        NotDetermined
    }
}
