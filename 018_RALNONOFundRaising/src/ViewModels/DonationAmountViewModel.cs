/*
 * Required donation amount field; on each entry change it passes the new text to the receipt
 * option's OnDonationAmountChanged, if both exist.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class DonationAmountViewModel : AmountViewModelBase
    {
        public override string Tag => "Donation Amount";
        public override string AccessId => "donationAmount";
        public override bool EntryOptional => false;

        protected override void OnEntryChanged()
        {
            base.OnEntryChanged();
            ReceiptVia?.Via?.OnDonationAmountChanged(Entry);
        }
    }
}
