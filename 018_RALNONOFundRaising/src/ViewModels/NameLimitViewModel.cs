/*
 * Bases for name entry fields: at most 50 characters, KeyboardType.None, and no status or error on
 * submit. The character-limited variant strips characters from input before the base converts it,
 * keeping apostrophes only when AllowApostrophe is true.
 */
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class NameLimitViewModel:LabelAndStringEntryViewModel
    {
        public override StatusAndError StatusAndErrorSubmitted => StatusAndErrorNone;

        public override KeyboardType KeyboardType => KeyboardType.None;

        public override int? MaxCharacters => 50;
    }

    public abstract class NameStringCharsLimitViewModel : NameLimitViewModel
    {
        /// <summary>
        /// A getter-only auto property, so it stays false unless a subclass overrides it.
        /// </summary>
        public virtual bool AllowApostrophe { get; }

        protected override string ConvertToText(string value, string orig)
        {
            // Stripping happens first, so the base conversion sees only the allowed characters.
            value = value.StripCharacters(AllowApostrophe);
            return base.ConvertToText(value, orig);
        }
    }
}
