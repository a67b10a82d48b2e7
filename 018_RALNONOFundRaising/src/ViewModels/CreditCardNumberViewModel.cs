/*
 * Card number entry validated through Helper. An empty entry passes; otherwise the card type must
 * be accepted before the number itself is checked. Each change tells the CVV field to refresh its
 * maximum length, so CvvEntry must be set before any typing.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    public class CreditCardNumberViewModel : CreditCardViewModelBase
    {
        public override string Tag => "Credit Card #";
        public override string AccessId => "creditCardNumber";
        public override KeyboardType KeyboardType => KeyboardType.Number;

        public override StatusAndError StatusAndErrorSubmitted
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(Entry))
                {
                    // The card type check runs first, so an unaccepted type is reported even when
                    // the number is also invalid.
                    if (!Helper.IsCardTypeAccepted(out var cardType))
                    {
                        return new StatusAndError($"{cardType.GetEnumDescription()} not accepted");
                    }

                    if (!Helper.NumberIsValid())
                    {
                        return new StatusAndError("Provide a valid card number");
                    }

                }
                return StatusAndErrorNone;
            }
        }

        public CreditCardCvvViewModel CvvEntry { get; internal set; }
        protected override void OnEntryChanged()
        {
            base.OnEntryChanged();
            // Reads CvvEntry without a null check, so it must be assigned before the entry
            // changes.
            CvvEntry.RaiseMaxCharactersChanged();
        }
    }
}
