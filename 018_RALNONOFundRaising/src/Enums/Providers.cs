/*
 * Names social login providers Google, Facebook and Yahoo, valued 0 to 2.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum Providers
    {
        Google,
        Facebook,
        Yahoo
    }
}
