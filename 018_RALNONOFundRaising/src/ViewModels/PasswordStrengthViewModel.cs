/*
 * Turns the entered password's strength into a field status. An empty entry gets no status.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Helper;

namespace RALNONO.FundRaising.ViewModels
{
    public class PasswordStrengthViewModel : PasswordViewModel
    {
        private readonly PasswordStrengthHelper _passwordStrengthHelper;

        public PasswordStrengthViewModel()
        {
            _passwordStrengthHelper = new PasswordStrengthHelper();
        }
        public override StatusAndError StatusAndErrorSubmitted
        {
            get
            {
                var entry = Entry;
                // An empty entry skips the strength check completely.
                if (!entry.IsNullOrEmpty())
                {
                    PasswordStrengthMeasure strength = _passwordStrengthHelper.GetPasswordStrength(entry);
                    switch (strength)
                    {
                        case PasswordStrengthMeasure.Invalid:
                        case PasswordStrengthMeasure.Weak:
                            // Invalid and Weak give an error whose text is the enum name, such as
                            // "Weak".
                            return new StatusAndError(strength.ToString());
                        case PasswordStrengthMeasure.Good:
                            // Good gives a warning with the text "Good". Strong gives no status at
                            // all.
                            return new StatusAndError(LabelAndEntryStatus.Warn, strength.ToString());
                        case PasswordStrengthMeasure.Strong:
                            return StatusAndErrorNone;
                        default:
                            // Any other strength value throws, so a new enum member needs a case
                            // here.
                            throw new System.ArgumentOutOfRangeException();
                    }
                }

                return StatusAndErrorNone;
            }
        }
    }
}
