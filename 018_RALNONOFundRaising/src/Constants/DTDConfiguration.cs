/*
 * Url returns the FUNDRAISING_DTD_URL environment variable when it is non-empty, otherwise a
 * built-in default.
 */
namespace RALNONO.FundRaising.Constants
{
    public static class DTDConfiguration
    {
        public static string Url => System.Environment.GetEnvironmentVariable("FUNDRAISING_DTD_URL") is { Length: > 0 } configured ? configured : "https://doublethedonation.com";
    }
}
