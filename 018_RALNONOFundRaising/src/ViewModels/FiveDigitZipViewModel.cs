/*
 * Zip field with a number keyboard; IsValid accepts exactly five characters that match \d, which
 * in .NET also covers non-ASCII digits.
 */
namespace RALNONO.FundRaising.ViewModels
{
    using System.Text.RegularExpressions;

    public class FiveDigitZipViewModel : ZipViewModelBase
    {
        public override KeyboardType KeyboardType => KeyboardType.Number;

        public override string Tag => "Zip";

        public override bool IsValid(string zipCode)
        {
            return new Regex("^\\d{5}$").IsMatch(zipCode);
        }
    }
}
