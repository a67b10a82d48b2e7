/*
 * Holds the application key for the Lanribex service as a compile-time string.
 */
namespace RALNONO.FundRaising.Constants
{
    public static class Lanribex
    {
        public const string Key = "YOUR_LANRIBEX_API_KEY";
    }
}
