/*
 * Base for a labelled input field that keeps a typed value (Entry) and its text form (Text) in
 * step, and derives the label, colour and error text from a validation status. Typing goes through
 * the Text setter, which filters, formats, truncates and converts the text to Entry. Setting Entry
 * converts back to text and re-enters the Text setter, which stops once the text stops changing.
 * Every edit ends in ForceUpdate, which resets the server check, raises the label-related
 * properties and fires Changed.
 */
using System;
using System.Drawing;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Theme;
using Microsoft.Extensions.Logging;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class LabelAndEntryViewModel<TEntry> : ViewModelBase, ILabelAndEntryViewModel
    {
        #region Values

        public abstract string Tag { get; }
        public abstract StatusAndError StatusAndErrorSubmitted { get; }
        /// <summary>
        /// HasChanged decides whether an Entry assignment counts. When it returns false, the setter
        /// does nothing at all, not even a Text update.
        /// </summary>
        protected abstract bool HasChanged(TEntry entry, TEntry value);
        protected abstract string ConvertToText(TEntry value, TEntry orig);
        /// <summary>
        /// ConvertToEntry returns false when the text does not parse. Entry then keeps its old
        /// value, while Text still shows what was typed.
        /// </summary>
        protected abstract bool ConvertToEntry(string value, out TEntry result);
        protected abstract bool IsSet { get; }

        #endregion

        #region Constructor

        protected LabelAndEntryViewModel()
        {
        }

        #endregion

        #region Values

        private bool _showValidationError;
        private TEntry _entry;

        public virtual string AccessId => Tag.ToLowerInvariant();

        /// <summary>
        /// Warnings do not count as errors; only the Error status makes this false.
        /// </summary>
        public bool NoValidationErrors => StatusAndError.Status is LabelAndEntryStatus.None or LabelAndEntryStatus.Warn;

        public string AccessibilityId => $"txt{AccessId}";

        /// <summary>
        /// The label is visible when the field has a value or when validation errors are being
        /// shown. An empty field before validation shows only its hint.
        /// </summary>
        public virtual bool LabelHidden => !ShowValidationError && !IsSet;

        /// <summary>
        /// Turns validation display on and marks the server check as not yet done, so the value is
        /// checked again.
        /// </summary>
        public virtual void SetShowValidationError()
        {
            ShowValidationError = true;
            ShouldNotShowLiveValidation = false;

            ServerValidationStatus = ServerValidationStatus.NotCheckedYet;
        }

        public string Label
        {
            get
            {
                // Example: with Tag "Last Name" and a required field left empty after
                // SetShowValidationError, the status is Error and the label reads "Last Name:
                // Please fill in".
                return StatusAndError.Status switch
                {
                    LabelAndEntryStatus.None => Tag,
                    LabelAndEntryStatus.Warn => LabelError,
                    LabelAndEntryStatus.Error => LabelError,
                    _ => throw new ArgumentOutOfRangeException()
                };
            }
        }

        /// <summary>
        /// A Warn status changes the label but leaves this empty, so only real errors produce a
        /// separate error line.
        /// </summary>
        public string Error => StatusAndError.Status == LabelAndEntryStatus.Error ? LabelError : "";

        private string LabelError => $"{Tag}: {StatusAndError.Error}";

        public virtual string Hint => Tag;

        public virtual bool EntryOptional
        {
            get => _entryOptional;
            set
            {
                _entryOptional = value;
                RaisePropertyChanged(() => EntryOptional);
                RaisePropertyChanged(() => Hint);
                RaisePropertyChanged(() => Label);
                RaisePropertyChanged(() => LabelHidden);
            }
        }

        public Color LabelColor
        {
            get
            {
                return StatusAndError.Status switch
                {
                    LabelAndEntryStatus.None => ThemeHelper.BackgroundColor,
                    LabelAndEntryStatus.Warn => ThemeHelper.WarnTextColor,
                    LabelAndEntryStatus.Error => ThemeHelper.ErrorTextColor,
                    _ => throw new ArgumentOutOfRangeException()
                };
            }
        }

        public StatusAndError StatusAndError
        {
            get
            {
                // The order matters. Nothing is reported until validation display is on, and an
                // optional blank is always fine. A required blank gets "Please fill in", and only
                // a filled field asks the subclass's StatusAndErrorSubmitted.
                if (!ShowValidationError)
                    return StatusAndErrorNone;
                if (EntryOptional && !IsSet)
                    return StatusAndErrorNone;
                return !EntryOptional && !IsSet ? new StatusAndError("Please fill in") : StatusAndErrorSubmitted;
            }
        }

        protected StatusAndError StatusAndErrorNone { get; } = new StatusAndError();


        private string _text = "";

        public virtual string Text
        {
            get => _text;
            set
            {
                // The steps run in order: filter, skip the work if the text is unchanged, reset
                // live validation, format and then truncate, and push the parsed result into
                // Entry. Notification and ForceUpdate still run when nothing changed.
                value = FilterText(value, _text);
                if (StringHasChanged(value, _text))
                {
                    UpdateLiveValidation();
                    _text = LimitChars(Format(value), _text);
                    if (ConvertToEntry(_text, out TEntry result))
                    {
                        // Setting Entry can call back into this setter through ConvertToText. The
                        // nested call ends at once because _text already holds the result, unless
                        // the conversion reformats it.
                        Entry = result;
                    }

                    OnEntryReallyChanged();
                }

                RaisePropertyChanged(() => Text);
                ForceUpdate();
            }
        }
        protected virtual void OnEntryReallyChanged()
        {
            
        }
        public virtual bool IsLiveValidation { set; get; }

        protected virtual string Format(string value)
        {
            return value;
        }
        public TEntry Entry
        {
            get => _entry;
            set
            {
                // Filter runs before the change test, so a subclass can normalise a value and have
                // equal results ignored.
                value = Filter(value);
                if (HasChanged(_entry, value))
                {
                    TEntry old = _entry;
                    _entry = value;
                    Text = ConvertToText(_entry, old);

                    RaisePropertyChanged(() => Entry);
                }
            }
        }

        protected virtual string LimitChars(string stringVal, string orig)
        {
            // Example: with MaxCharacters 5, "abcdefg" becomes "abcde". A null MaxCharacters, or a
            // null or empty string, passes through unchanged.
            return !MaxCharacters.HasValue || stringVal.IsNullOrEmpty()
                ? stringVal
                : stringVal.Substring(0, Math.Min(stringVal.Length, MaxCharacters.Value));
        }

        protected virtual TEntry Filter(TEntry entry)
        {
            return entry;
        }

        protected virtual string FilterText(string val, string orig)
        {
            return val;
        }

        protected void ForceUpdate()
        {
            OnEntryChanged();
            
        }

        public event EventHandler Changed;

        protected virtual void OnEntryChanged()
        {
            // Any edit invalidates an earlier server verdict. The ServerValidationStatus setter
            // also raises every label-related property through RaiseChanged.
            ServerValidationStatus = ServerValidationStatus.NotCheckedYet;
            Changed?.Invoke(this, new EventArgs());
        }

        public virtual bool ShowValidationError
        {
            get => _showValidationError;
            // Setting this refreshes the UI and fires Changed through ForceUpdate, even when the
            // value is the same as before.
            set
            {
                _showValidationError = value;
                ForceUpdate();
            }
        }

        private ServerValidationStatus _serverStatus;

        public ServerValidationStatus ServerValidationStatus
        {
            get => _serverStatus;
            protected set
            {
                _serverStatus = value;
                RaiseChanged();
                RaisePropertyChanged(()=>ServerValidationStatus);
            }
        }

        public virtual int? MaxCharacters => null;
        public abstract void ClearEntry();

        public abstract KeyboardType KeyboardType { get; }

        public string PropName { set; get; }

        /// <summary>
        /// Force UI to update
        /// </summary>
        public virtual void RaiseChanged()
        {
            if (!NoValidationErrors)
                Log.LogTrace("Raised Changed Invalid: {0}",this);
            RaisePropertyChanged(() => NoValidationErrors);
            RaisePropertyChanged(() => Label);
            RaisePropertyChanged(() => LabelColor);
            RaisePropertyChanged(() => LabelHidden);
            RaisePropertyChanged(() => Hint);
            RaisePropertyChanged(() => Error);
        }
        #endregion

        #region Helpers

        protected bool ShouldNotShowLiveValidation { set; get; } = true;


        public virtual bool Enabled { get; set; } = true;

        /// <summary>
        /// Helper method to verify if a string has been changed during FilterText method of a view model: returns
        /// true if string is different from any string entered in an entry
        /// </summary>
        /// <param name="entry">original entry string</param>
        /// <param name="value">test string</param>
        /// <returns>true: string has changed; false string hasn't changed</returns>
        protected static bool StringHasChanged(string entry, string value)
        {
            // Null and empty are distinct here, so null compared with "" counts as a change.
            if (entry == null && value == null) // nothing to change here
                return false;

            if (entry == null) // there was no text but value contains new
                return true;

            if (value == null) // it means that the value contains null
                return true;

            return value != entry;
        }

        private bool _entryOptional; 

        #endregion

        public virtual System.Threading.Tasks.Task ValidateOnServerAsync()
        {
            // By default there is no server check and the task completes at once; an override can
            // perform a check and set ServerValidationStatus.
            return System.Threading.Tasks.Task.FromResult(0);
        }


        /// <summary>
        /// Shows appropriate warning for the check server validation result
        /// </summary>
        protected StatusAndError CheckServerValidationStatus()
        {
            // Only Invalid and Failure produce a status; every other value yields null.
            switch (ServerValidationStatus)
            {
                case ServerValidationStatus.Invalid:
                    return new StatusAndError(String.Format("Not Valid, validated on server"));

                case ServerValidationStatus.Failure:
                    return new StatusAndError(String.Format("Network issue, can't validate"));
            }

            return null;
        }

        private void UpdateLiveValidation()
        {
            // Writes the field directly rather than the property, so no ForceUpdate fires
            // mid-edit; the Text setter calls it once at the end. While typing, error display
            // follows IsLiveValidation.
            _showValidationError = IsLiveValidation;
            ShouldNotShowLiveValidation = true;
        }
    }
}
