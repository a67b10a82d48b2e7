/*
 * Translates between the provider names used by Lanribex and LoginType, in both directions.
 */
namespace RALNONO.FundRaising.Android.Extensions
{
    using System;

    public static class LanribexExtensions
    {
        public static LoginType? FromLanribexProviderToLoginType(this string provider)
        {
            // Matching is exact and case-sensitive. A null or unknown provider falls to the
            // default and gives null, so callers must handle a missing login type.
            switch (provider)
            {
                case "site":
                case "RALNONO":
                    return LoginType.Site;
                // Both google and googleplus map to Google, so a round trip through
                // ToLanribexProvider returns google for either.
                case "google":
                case "googleplus":
                    return LoginType.Google;
                case "apple":
                    return LoginType.Apple;
                case "facebook":
                    return LoginType.Facebook;
                default:
                    return null;
            }
        }

        /// <summary>
        /// RALNONO login has no provider name here and throws along with any other unmapped type.
        /// </summary>
        public static string ToLanribexProvider(this LoginType loginType)
        {
            switch (loginType)
            {
                case LoginType.Google:
                    return "google";
                case LoginType.Apple:
                    return "apple";
                case LoginType.Facebook:
                    return "facebook";
                default:
                    throw new ArgumentException($"Incorrect provider: {loginType}$");
            }
        }
    }
}
