/*
 * Formats decimal and double amounts as grouped dollar strings, with or without cents and with or
 * without a leading dollar sign. The "n" formats use the current culture's separators, so under
 * en-US, 1234.6m comes out as "$1,235" with n0.
 */
namespace RALNONO.FundRaising.Helper
{
    public static class FormatHelper
    {
        private const string DollarsFormatNoDecimal = "${0:n0}";
        private const string DollarsFormatNoDecimalNoDollarSign = "{0:n0}";
        private const string DollarsFormatWithDecimal = "${0:n2}";

        public static string FormatDollarsNoDecimal(this double value)
        {
            return string.Format(DollarsFormatNoDecimal, value);
        }

        public static string FormatDollarsNoDecimal(this decimal value)
        {
            return string.Format(DollarsFormatNoDecimal, value);
        }

        public static string FormatDollarsWithDecimal(this decimal value)
        {
            return string.Format(DollarsFormatWithDecimal, value);
        }

        /// <summary>
        /// This overload has no this modifier, so it is called as a plain static method, not as an
        /// extension.
        /// </summary>
        public static string FormatDollarsNoDecimalNoDollarSign(decimal value)
        {
            return string.Format(DollarsFormatNoDecimalNoDollarSign, value);
        }
    }
}
