/*
 * Rates a password by counting how many of four character classes it contains: digits, special
 * characters, upper-case letters and lower-case letters. The count of 0 to 4 is then mapped to a
 * PasswordStrengthMeasure.
 */
using System.Text.RegularExpressions;
namespace RALNONO.FundRaising.Helper
{
    public class PasswordStrengthHelper
    {
        /// <summary>
        /// This matches any character that is not an ASCII letter or digit, including spaces and
        /// accented letters.
        /// </summary>
        readonly Regex _regexSpecial = new Regex(@"[^a-zA-Z0-9]");
        readonly Regex _regexDigit = new Regex(@"[0-9]");
        readonly Regex _regexAlphaCaps = new Regex(@"[A-Z]");
        readonly Regex _regexAlpha = new Regex(@"[a-z]");

        public PasswordStrengthMeasure GetPasswordStrength(string password)
        {

            // Invalid stays as the default, so an empty password with a count of 0 falls through
            // the switch as Invalid.
            PasswordStrengthMeasure returnValue = PasswordStrengthMeasure.Invalid;
            int count = 0;
            count = RegexMatch(_regexDigit, count, password);
            count = RegexMatch(_regexSpecial, count, password);
            count = RegexMatch(_regexAlphaCaps, count, password);
            count = RegexMatch(_regexAlpha, count, password);

            // For example, "abc1" has lower-case letters and a digit, giving a count of 2 and the
            // result Weak.
            switch (count)
            {
                case 1:
                    returnValue = PasswordStrengthMeasure.Invalid;
                    break;
                case 2:
                    returnValue = PasswordStrengthMeasure.Weak;
                    break;
                case 3:
                    returnValue = PasswordStrengthMeasure.Good;
                    break;
                case 4:
                    returnValue = PasswordStrengthMeasure.Strong;
                    break;

            }

            return returnValue;
        }

        int RegexMatch(Regex regex, int matchCount, string password)
        {
            // Regex.IsMatch throws on a null password.
            if (regex.IsMatch(password))
                matchCount++;

            return matchCount;
        }
    }
}
