/*
 * Base for the donation amount entry. The text keeps a leading "$" and is parsed to a decimal.
 * Entries are checked against a $1 minimum and a maximum that depends on the donor type: 200,000
 * for business and 25,000 otherwise. Setting DonationDonorType rechecks the current entry and
 * zeroes it if it exceeds the new cap. StatusAndErrorSubmitted turns the validation result into
 * the field's error. The class also exposes receipt thresholds and a cached list of suggested
 * amounts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class AmountViewModelBase : LabelAndEntryViewModel<decimal>
    {
        private const string MaxPersonalDonationValidationMessage = "Maximum personal donation amount is {0:C0}";
        private const string MaxBusinessDonationValidationMessage = "Maximum business donation amount is {0:C0}";
        /// <summary>
        /// decimal.One interpolates as "1", so the message reads "$1.00".
        /// </summary>
        private string MinDonationValidationMessage => $"Minimum donation amount: ${decimal.One}.00";

        private bool _shown;
        private List<string> _suggestions;
        private DonorType? _donationDonorType;

        protected AmountViewModelBase()
        {
        }

        private decimal MaxAmount
        {
            get
            {
                switch (DonationDonorType)
                {
                    // A null donor type falls to the default branch and gets the individual cap.
                    case DonorType.Business: return 200_000;
                    case DonorType.Individual: return 25_000;
                    default: return 25_000;
                }
            }
        }

        public DonorType? DonationDonorType
        {
            get { return _donationDonorType; }
            set
            {
                _donationDonorType = value;
                CheckEntryValue();
            }
        }

        private void CheckEntryValue()
        {
            // Example: an entry of 30,000 with the type switched from Business to Individual
            // exceeds 25,000, so it is reset to zero.
            if (Entry > MaxAmount)
            {
                Clear();
            }

            RaiseChanged();
        }

        /// <summary>
        /// StatusAndErrorSubmitted returns the StatusAndErrorNone instance itself when valid, so
        /// the reference comparison means "no error"; the label stays hidden only while not Shown
        /// and error-free.
        /// </summary>
        public override bool LabelHidden => !Shown && ReferenceEquals(StatusAndErrorSubmitted, StatusAndErrorNone);

        public bool Shown
        {
            get { return _shown; }
            set
            {
                _shown = value;
                RaisePropertyChanged(() => Shown);
                RaisePropertyChanged(() => LabelHidden);
            }
        }

        public override StatusAndError StatusAndErrorSubmitted
        {
            get
            {
                if (IsDonationValidationError(out string validationMessage))
                {
                    return new StatusAndError(validationMessage);
                }

                return StatusAndErrorNone;
            }
        }

        internal void Clear()
        {
            Entry = decimal.Zero;
        }

        public override void ClearEntry()
        {
            Entry = decimal.Zero;
        }

        protected override string ConvertToText(decimal value, decimal orig)
        {
            return "$" + value;
        }

        protected override bool HasChanged(decimal entry, decimal value)
        {
            return entry != value;
        }

        protected override string FilterText(string val, string orig)
        {

            // Cleared text becomes "$" so the prefix stays.
            if (val.IsNullOrEmpty())
                return "$";

            string v = val.Replace("$", "");

            // Leading zeros are stripped: "$007" becomes "$7", and "$0.5" becomes "$.5".
            if (v.StartsWith("0"))
                return "$" + v.TrimStart('0');

            // A second decimal point rejects the keystroke by returning the previous text.
            if (val.Count(chr => chr == '.') > 1)
                return orig;

            return val;
        }

        protected override bool ConvertToEntry(string value, out decimal result)
        {

            string v = value?.Replace("$", "");
            // An empty field, or one holding only "$", counts as a successful parse to zero.
            if (v.IsNullOrEmpty())
            {
                result = default;
                return true;
            }

            return decimal.TryParse(v, out result);
        }

        public override KeyboardType KeyboardType => KeyboardType.DecimalNumber;

        protected override bool IsSet => true;

        public SelectedReceiptsViaBase ReceiptVia { get; set; }
        public bool IsReceiptSelected { get; set; }

        public string DonationAmountFormatted => $"{Entry:F2} USD";

        /// <summary>
        /// Mailed receipts need at least 10; a receipt becomes required only above 250.
        /// </summary>
        public bool MailReceiptAvailable => Entry >= 10;

        public bool ReceiptRequired => Entry > 250;

        public List<string> Suggestions
        {
            get
            {
                // The list is built once, from the descriptions of every DonationAmount value, and
                // reused afterwards.
                if (_suggestions == null)
                {
                    _suggestions = new List<string>();
                    EnumUtil.GetValues<DonationAmount>()
                            .ForEach(val =>
                            {
                                _suggestions.Add(val.GetEnumDescription());
                            });
                }

                return _suggestions;
            }
        }

        private bool IsDonationValidationError(out string validationMessage)
        {
            // During live validation an untouched field shows no error; otherwise an empty entry
            // is zero and fails the minimum.
            if (IsLiveValidation)
            {
                //user has not made an entry
                if (Text == "$" || string.IsNullOrEmpty(Text))
                {
                    validationMessage = string.Empty;
                    return false;
                }
            }

            if (Entry < decimal.One)
            {
                validationMessage = MinDonationValidationMessage;
                return true;
            }

            if (Entry > MaxAmount)
            {
                string donorType = DonationDonorType == DonorType.Business ?
                    MaxBusinessDonationValidationMessage : MaxPersonalDonationValidationMessage;
                // en-US formatting makes {0:C0} render a cap such as 200000 as "$200,000"
                // regardless of device culture.
                validationMessage = string.Format(CultureInfo.GetCultureInfo("en-US"), donorType, MaxAmount);
                return true;
            }

            validationMessage = string.Empty;
            return false;
        }
    }
}
