/*
 * Assigning DataContext moves the PropertyChanged subscription from the old view model to the new
 * one, hooks the inner EditText's TextChanged, and copies the view model into the control. User
 * edits go back to the view model through reflection on a string property named Text. View model
 * changes reach the entry text, hint, error and enabled state through UpdateFromDataContext. While
 * that copy runs, _updating is set, so the TextChanged it causes is not written back to the view
 * model.
 */
using System.ComponentModel;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Google.Android.Material.TextField;
using MvvmCross.Binding.Attributes;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Controls
{
    /// <summary>
    /// A text input layout bound as a whole to an entry view model (DataContext is its default
    /// binding property): the entry's text follows the view model's Text both ways, and the hint,
    /// error and enabled state follow the view model.
    /// </summary>
    [Register("ralnono.fundraising.android.controls.TextInputLayoutEx")]
    public class TextInputLayoutEx : TextInputLayout
    {
        private object _dataContext;
        private EditText _watchedEntry;
        private bool _updating;

        public TextInputLayoutEx(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public EditText Entry => EditText;

        [MvxSetToNullAfterBinding]
        public object DataContext
        {
            get => _dataContext;
            set
            {
                if (_dataContext is INotifyPropertyChanged oldInpc)
                    oldInpc.PropertyChanged -= OnDataContextPropertyChanged;

                _dataContext = value;

                if (_dataContext is INotifyPropertyChanged newInpc)
                    newInpc.PropertyChanged += OnDataContextPropertyChanged;

                WatchEntry();
                UpdateFromDataContext();
            }
        }

        /// <summary>
        /// This is looked up on each use, so it follows the runtime type of the current
        /// DataContext. It is null when there is no context or no public string property named
        /// Text.
        /// </summary>
        private PropertyInfo TextProperty => _dataContext?.GetType().GetProperty("Text", typeof(string));

        private void WatchEntry()
        {
            var entry = Entry;
            // EditText is null until the layout holds its entry, and the same entry is never
            // hooked twice. Since only the DataContext setter calls this, an entry that appears
            // later is hooked on the next assignment.
            if (entry == null || entry == _watchedEntry)
                return;

            if (_watchedEntry != null)
                _watchedEntry.TextChanged -= OnEntryTextChanged;
            _watchedEntry = entry;
            _watchedEntry.TextChanged += OnEntryTextChanged;
        }

        private void OnEntryTextChanged(object sender, global::Android.Text.TextChangedEventArgs e)
        {
            var textProperty = TextProperty;
            // A read-only Text property makes the binding one-way: edits stay in the entry only.
            if (_updating || textProperty == null || !textProperty.CanWrite)
                return;

            var text = Entry?.Text ?? string.Empty;
            // Equal text is skipped, so the setter is not called for a value the view model
            // already holds.
            if ((string)textProperty.GetValue(_dataContext) != text)
                textProperty.SetValue(_dataContext, text);
        }

        private void OnDataContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateFromDataContext();
        }

        private void UpdateFromDataContext()
        {
            // A null context leaves text, hint and error as they were.
            if (_dataContext == null)
                return;

            _updating = true;
            try
            {
                var entry = Entry;
                var text = (string)TextProperty?.GetValue(_dataContext);
                // A null Text leaves the entry unchanged instead of clearing it.
                if (entry != null && text != null && entry.Text != text)
                    entry.Text = text;

                if (_dataContext is ILabelAndEntryViewModel labelAndEntry)
                {
                    Hint = labelAndEntry.Hint;
                    // Errors show once the view model asks for them, not while the entry is still untouched.
                    Error = labelAndEntry.ShowValidationError && !string.IsNullOrEmpty(labelAndEntry.Error) ? labelAndEntry.Error : null;
                    if (entry != null)
                        entry.Enabled = labelAndEntry.Enabled;
                }
            }
            finally
            {
                _updating = false;
            }
        }
    }
}
