/*
 * String helpers for building API paths, encoding, password-style character checks, trimming,
 * filtering characters, chunking and HTML handling. Each is a standalone static method, and
 * StripCharacters reuses the letter-number-dash-space test one character at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace RALNONO.FundRaising.Extensions
{
    public static class StringUtilities
    {
        public static string BaseURLWithType(this string type, string method)
        {
            if (string.IsNullOrEmpty(type))            
                throw new ArgumentNullException(nameof(type));                
            
            if (string.IsNullOrEmpty(method))            
                throw new ArgumentNullException(nameof(method));                

            // Both parts must be non-empty; for example, type "user" and method "login" give
            // "api/user/login".
            return $"api/{type}/{method}";            
        }

        public static string Base64Encode(this string plainText)
        {
            // The text is encoded as UTF-8 before Base64, so a character like "é" contributes two
            // bytes.
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        public static bool HasAnUppercaseLetter(this string str)
        {
            // These checks call ToCharArray on the receiver, so a null string throws
            // NullReferenceException. Any Unicode cased letter counts, not just ASCII.
            return str.ToCharArray().Where(ch => char.IsUpper(ch)).Any();
        }

        public static bool HasALowercaseLetter(this string str)
        {
            return str.ToCharArray().Where(ch => char.IsLower(ch)).Any();
        }

        public static bool HasANumber(this string str)
        {
            // char.IsDigit also matches non-ASCII decimal digits such as Arabic-Indic ones.
            return str.ToCharArray().Where(ch => char.IsDigit(ch)).Any();
        }

        public static bool HasASpecialChar(this string str)
        {
            // Only these seven characters count as special, so "!" or "?" alone make this false.
            string _specialChars = "@#_$%&*";
            return str.ToCharArray().Where(ch => _specialChars.IndexOf(ch) >= 0).Any();
        }

        public static string Truncate(this string value, int maxLength)
        {
            // Null and empty values pass through unchanged, and "abcdef" with maxLength 3 becomes
            // "abc". A negative maxLength makes Substring throw.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            else if (value.Length > maxLength)
            {
                return value.Substring(0, maxLength);
            }
            else
            {
                return value;
            }
        }

        public static string TrimSpacesAndTabs(this string value)
        {
            // Only spaces and tabs are trimmed from both ends; newlines remain, and null yields
            // null.
            return value?.Trim(new char[] { ' ', '\t' });
        }

        /// <summary>
        /// Null, empty, whitespace-only and a lone dash pass; otherwise every character must be a
        /// letter, number, dash or space, or an apostrophe when allowed.
        /// </summary>
        public static bool IsLetterNumberDashOrSpace(string value, bool allowApostrophe = false)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrWhiteSpace(value) || value.Equals("-"))
            {
                return true;
            }

            return value.Cast<char>().All(c => LetterNumberDashOrSpace(c));

            bool LetterNumberDashOrSpace(char c)
            {
                // char.IsNumber is broader than IsDigit and also accepts characters like "²" or
                // "½".
                return (allowApostrophe && c == '\'') || c == '-' || c == ' ' || char.IsLetter(c) || char.IsNumber(c);
            }
        }

        public static string StripCharacters(this string name, bool allowApostrophe = false)
        {
            if (name.IsNullOrEmpty())
            {
                return name;
            }

            var sb = new StringBuilder();
            foreach (var c in name)
            {
                // Each character is tested as a one-character string, so any whitespace character,
                // tabs and newlines included, is kept through the early-return branch. For
                // example, "O'Neil-2!" becomes "ONeil-2", or "O'Neil-2" when apostrophes are
                // allowed.
                if (IsLetterNumberDashOrSpace(c.ToString(), allowApostrophe))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public static IEnumerable<string> SplitMessageIntoChunks(this string str, int chunkSize)
        {
            // The chunk count is the ceiling of length divided by size: length 10 with size 4
            // gives chunks of 4, 4 and 2 characters. An empty string gives no chunks, and the work
            // is deferred until the result is enumerated.
            return Enumerable.Range(0, (str.Length + chunkSize - 1) / chunkSize)
                                .Select(i => str.Substring(i * chunkSize, Math.Min(str.Length - i * chunkSize, chunkSize)));
        }

        public static string HtmlDecode(this string str)
        {
            // The string is trimmed before decoding, so "&amp; " becomes "&". Null and empty
            // strings are returned as given.
            return str.IsNullOrEmpty() ? str : WebUtility.HtmlDecode(str.Trim());
        }
    }
}
