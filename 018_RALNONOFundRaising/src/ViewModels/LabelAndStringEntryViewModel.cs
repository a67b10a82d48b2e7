/*
 * String-valued field in which Text and Entry hold the same string. Conversion is the identity and
 * always succeeds, so every typed value becomes the Entry.
 */
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class LabelAndStringEntryViewModel : LabelAndEntryViewModel<string>
    {
        /// <summary>
        /// Null and empty both count as unset, so after ClearEntry the field is blank and, if
        /// optional, free of errors.
        /// </summary>
        protected override bool IsSet => Entry.IsNullOrEmpty() == false;
        public override void ClearEntry()
        {
            Entry = string.Empty;
        }

        protected override string ConvertToText(string value, string orig)
        {
            return value;
        }

        protected override bool ConvertToEntry(string value, out string result)
        {
            result = value;
            return true;
        }

        protected override bool HasChanged(string entry, string value)
        {
            return StringHasChanged(entry, value);
        }
    }
}
