/*
 * Email entry with an email keyboard, an optional-hint label and a format check at submit time.
 */
using System.Linq.Expressions;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Utilities;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels
{
    public class EmailViewModel : TrimSpecialViewModel
    {
        private bool _changed;

        /// <summary>
        /// False when StatusAndError is null as well as when it reports an error.
        /// </summary>
        protected bool StatusNoError => StatusAndError?.Status == LabelAndEntryStatus.None;
        /// <summary>
        /// While there is no error the tag repeats the hint, which may include "(Optional)";
        /// otherwise it shows "Email".
        /// </summary>
        public override string Tag => StatusNoError ? Hint : "Email";
        public override string Hint => EntryOptional && IsOptionalHint ? "Email (Optional)" : "Email";
        public override KeyboardType KeyboardType => KeyboardType.Email;

        /// <summary>
        /// Empty input passes here; a non-empty entry must pass EmailHelper.IsValid.
        /// </summary>
        public override StatusAndError StatusAndErrorSubmitted =>
            Entry.IsNullOrEmpty() || EmailHelper.IsValid(Entry) ? StatusAndErrorNone : new StatusAndError("Not valid");

        /// <summary>
        /// After the first real edit, errors are shown even where the base class would hide them.
        /// </summary>
        public override bool ShowValidationError => _changed || base.ShowValidationError;
        public bool IsOptionalHint { get; set; }

        protected override void OnEntryChanged()
        {
            base.OnEntryChanged();
            // EntryOptional is raised on every entry change because subclasses compute it from
            // Entry.
            RaisePropertyChanged(() => EntryOptional);
        }

        protected override void OnEntryReallyChanged()
        {
            base.OnEntryReallyChanged();
            _changed = true;
        }
    }
}
