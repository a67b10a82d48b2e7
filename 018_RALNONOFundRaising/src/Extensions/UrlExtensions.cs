/*
 * Wraps URL-like substrings in HTML anchor tags, using the matched text ($&) as both the href and
 * the link text.
 */
using System.Text.RegularExpressions;

namespace RALNONO.FundRaising.Extensions
{
    public static class UrlExtensions
    {
        public static string ConvertToHyperlink(this string text)
        {
            // Null, empty or whitespace-only text is returned unchanged.
            if (string.IsNullOrWhiteSpace(text)) return text;
            
            return Regex.Replace(text, @"((http\://|https\://|ftp\://)|(www.))+(([a-zA-Z0-9\.-]+\.[a-zA-Z]{2,4})|([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}))(/[a-zA-Z0-9%:/-_\?\'~\.\-]*)?",
            @"<a href=""$&"">$&</a>");
        }
    }
}
