/*
 * Expiration date entry in MM/YY form, limited to five characters. Formatting inserts a slash, and
 * validation is delegated to Helper.
 */
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public class CreditCardExpirationViewModel : CreditCardViewModelBase
    {
        public override string Tag => "Expiration MM/YY";
        public override string AccessId => "expiration";
        public override KeyboardType KeyboardType => KeyboardType.Number;

        public override StatusAndError StatusAndErrorSubmitted => new StatusAndError(Helper.GetExpirationError());

        public int Month
        {
            get
            {
                // Uses the first two characters; a one-character or non-numeric entry gives 0.
                if (Entry.Length > 1 && int.TryParse(Entry.Substring(0, 2), out int month)) return month;
                else return 0;
            }
        }

        public int Year
        {
            get
            {
                // Example: "12/25" has length 5, so characters at positions 3 and 4 give 25;
                // anything shorter gives 0.
                if (Entry.Length > 4 && int.TryParse(Entry.Substring(3, 2), out int year)) return year;
                else return 0;
            }
        }

        public override int? MaxCharacters => 5;

        protected override string Format(string value) => AddSlash(value.Trim());

        private static string AddSlash(string value)
        {
            // Example: "1225" becomes "12/25", and "1/25" loses its slash to "125" and becomes
            // "12/5".
            if (!string.IsNullOrWhiteSpace(value) && value.Length > 2 && value[2] != '/')
            {
                value = value.Replace("/", "");
                value = value.Insert(2, "/");
            }
            return value;
        }
    }
}
