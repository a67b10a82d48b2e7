/*
 * Configures a password entry field with tag "Password", no special keyboard, a 50-character cap,
 * and no status or error shown after submission.
 */
using RALNONO.FundRaising;

namespace RALNONO.FundRaising.ViewModels
{
    public class PasswordViewModel : TrimSpecialViewModel
    {
        public override string Tag => "Password";

        public override KeyboardType KeyboardType => KeyboardType.None;

        public override int? MaxCharacters => 50;

        public override StatusAndError StatusAndErrorSubmitted => StatusAndErrorNone;
    }
}
