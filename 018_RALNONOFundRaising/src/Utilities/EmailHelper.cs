using System;
using System.Text.RegularExpressions;

namespace RALNONO.FundRaising.Utilities
{
    /// <summary>
    /// Email address check: one @, no spaces, and a dot in the domain after it.
    /// </summary>
    public static class EmailHelper
    {
        private static readonly Regex EmailRegex = new Regex(
            @"^[^@\s]+@[^@\s.]+(\.[^@\s.]+)+$",
            RegexOptions.Compiled | RegexOptions.CultureInvariant,
            TimeSpan.FromMilliseconds(250));

        /// <summary>
        /// Null or blank is not valid.
        /// </summary>
        public static bool IsValid(string email)
        {
            return !string.IsNullOrWhiteSpace(email) && EmailRegex.IsMatch(email);
        }
    }
}
