/*
 * Base for card entry fields, giving each a CreditCardHelper used for validation.
 */
using RALNONO.FundRaising.Utilities;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class CreditCardViewModelBase : LabelAndStringEntryViewModel
    {
        public CreditCardHelper Helper { get; set; }
    }
}
