/*
 * Optional ZIP+4 suffix entry that accepts exactly four digits and does not search as its value
 * changes.
 */
using System.Text.RegularExpressions;

namespace RALNONO.FundRaising.ViewModels
{
    public class ZipPlusFourViewModel : ZipViewModelBase
    {
        public override string Tag => "-#### (Optional)";

        public override bool EntryOptional => true;
        
        public override bool IsValid(string zipCode)
        {
            // 1234 matches; 123, 12345 and 12a4 do not.
            return Regex.IsMatch(zipCode, @"^\d{4}$");
        }

        public override KeyboardType KeyboardType => KeyboardType.Number;
        protected override bool SearchWhenValueChanges => false;
    }
}
