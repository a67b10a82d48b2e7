/*
 * Names navigation bar colour schemes; Theme is the default value 0.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum NavColor
    {
        Theme,
        Neutral,
        Grey,
        None
    }
}
