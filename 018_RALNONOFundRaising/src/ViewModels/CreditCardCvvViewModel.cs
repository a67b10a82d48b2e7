/*
 * CVV entry whose validity and maximum length come from Helper. RaiseMaxCharactersChanged lets the
 * card number field refresh the limit whenever the number changes.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class CreditCardCvvViewModel : CreditCardViewModelBase
    {
        public override string Tag => "CVV";
        public override KeyboardType KeyboardType => KeyboardType.Number;

        public override StatusAndError StatusAndErrorSubmitted
        {
            get
            {                
                if (Helper.IsCardCvvValid())
                {
                    return StatusAndErrorNone;
                }

                return new StatusAndError("Invalid");
            }
        }

        public override int? MaxCharacters => Helper.CvvMaxCharacters;
        internal void RaiseMaxCharactersChanged() => RaisePropertyChanged(() => MaxCharacters);
    }
}
