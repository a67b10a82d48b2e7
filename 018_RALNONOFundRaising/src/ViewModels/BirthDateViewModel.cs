/*
 * Birth-date field whose allowed range is derived from EventDate. It must be at most 10 years
 * before the event and at least 18 years before plus one day. The picker opens 14 years before
 * when nothing is entered. Required toggles whether the entry is optional and whether the label
 * shows. The submitted status is always an empty StatusAndError.
 */
using System;
using System.Globalization;

namespace RALNONO.FundRaising.ViewModels
{
    public class BirthDateViewModel : LabelAndEntryViewModel<DateTime?>
    {
        public override string Tag => "Birth Date";
        public override string AccessId => "birthDate";
        public override StatusAndError StatusAndErrorSubmitted { get => new StatusAndError(); }
        public override KeyboardType KeyboardType => KeyboardType.None;

        public DateTime EventDate { get; set; }

        public override void ClearEntry()
        {
            Entry = null;
        }

        protected override bool IsSet => Entry != null;

        public override int? MaxCharacters => 100;

        protected override bool HasChanged(DateTime? entry, DateTime? value)
        {
            if (entry == null && value != null)
            {
                return true;
            }
            else if (value == null && entry != null)
            {
                return true;
            }

            return entry != value;
        }

        protected override string ConvertToText(DateTime? value, DateTime? orig)
        {
            // Shown in the current culture's short date pattern.
            return value?.ToString("d");
        }

        protected override bool ConvertToEntry(string value, out DateTime? result)
        {
            string datePattern = "M/d/yyyy";

            // Only month/day/year with a four-digit year is accepted, such as "7/4/2010"; a failed
            // parse leaves the result null.
            bool success = DateTime.TryParseExact(value, datePattern, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime resultDate);
            result = success ? resultDate : default(DateTime?);
            return success;
        }

        public DateTime StartingDate => Entry ?? DateTime.SpecifyKind(EventDate, DateTimeKind.Local).AddYears(-14);

        public DateTime MaxDate => DateTime.SpecifyKind(EventDate, DateTimeKind.Local).AddYears(-10);

        /// <summary>
        /// For an event on June 1, MinDate is June 2 eighteen years earlier and MaxDate is June 1
        /// ten years earlier.
        /// </summary>
        public DateTime MinDate => DateTime.SpecifyKind(EventDate, DateTimeKind.Local).AddYears(-18).AddDays(1);

        bool _required;
        public bool Required
        {
            get => _required;
            internal set
            {
                _required = value;
                // EntryOptional depends on Required, so its change is raised along with the
                // general refresh.
                RaisePropertyChanged(() => EntryOptional);
                RaiseChanged();
            }
        }

        /// <summary>
        /// When not required the label is always hidden.
        /// </summary>
        public override bool LabelHidden => Required ? base.LabelHidden : true;

        public override bool EntryOptional => !Required;
    }
}
