/*
 * Five-digit ZIP entry for the billing address, using a numeric keyboard.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class BillingZipViewModel : FiveDigitZipViewModel
    {
        public override string Tag => "Billing Zip";

        public override KeyboardType KeyboardType => KeyboardType.Number;
    }
}
