/*
 * Contract for a labelled input field: label, hint, keyboard type, optional max length, label
 * color, accessibility id, and validation state with its errors.
 */
using System.Drawing;
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    public interface ILabelAndEntryViewModel 
    {
        bool Enabled { get; }
        bool EntryOptional { get; set; }
        StatusAndError StatusAndError { get; }
        string Hint { get; }
        KeyboardType KeyboardType { get; }
        string Label { get; }
        string Error { get; }
        Color LabelColor { get; }
        /// <summary>
        /// This is a nullable int, so a field can leave the limit unset.
        /// </summary>
        int? MaxCharacters { get; }
        string PropName { get; set; }
        bool ShowValidationError { get; set; }
        string Tag { get; }
        bool NoValidationErrors { get; }
        string AccessibilityId { get; }
        bool LabelHidden { get; }

        /// <summary>
        /// Turns on display of validation errors explicitly, separately from server validation in
        /// ValidateOnServerAsync.
        /// </summary>
        void SetShowValidationError();

        void ClearEntry();

        Task ValidateOnServerAsync();
    }
}
