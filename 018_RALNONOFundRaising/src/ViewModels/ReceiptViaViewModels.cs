/*
 * Provides the email and mail receipt view models and the review objects they produce. Each view
 * model registers its entries through AddToEntries, reports FilledIn from them, and copies its
 * values onto a Constituent in Update. It also builds a review whose Reviews list is a header row
 * from Text followed by the field rows. The two email variants differ only in which email entry
 * type CreateEmail adds. The mail variant joins ZIP and plus-four and switches all its entries
 * between optional and required as fields change.
 */
namespace RALNONO.FundRaising.ViewModels
{
    using System.Collections.Generic;
    using Attributes;
    using Extensions;
    using Interfaces;
    using Models;

    public class ReceiptViaEmailForRegistrationViewModel : ReceiptViaEmailViewModelBase
    {
        protected override EmailViewModel CreateEmail()
        {
            return AddToEntries<EmailViewModel>(nameof(Email));
        }
    }

    public class ReceiptViaEmailReview : ReceiptViaReviewBase
    {
        public ReceiptViaEmailReview()
        {
        }

        public ReceiptViaEmailReview(string email)
        {
            Email = email;
        }

        public string Email { get; set; }

        public override Enums.Via Via => Enums.Via.Email;

        /// <summary>
        /// A new list is built on each read, so it reflects the current Email.
        /// </summary>
        public override List<Review> Reviews => new List<Review>()
            {
                new ReviewReceipt(Text, Email)
            };
    }

    [Navigation(null, IsChild = true)]
    public class ReceiptViaEmailViewModel : ReceiptViaEmailViewModelBase
    {
        protected override EmailViewModel CreateEmail()
        {
            return AddToEntries<EmailOptionalIfEmptyWithServerValidationViewModel>(nameof(Email));
        }
    }

    public abstract class ReceiptViaEmailViewModelBase : ReceiptViaViewModel
    {
        protected EmailViewModel _email;

        protected abstract EmailViewModel CreateEmail();

        /// <summary>
        /// Created on first read through the subclass's CreateEmail and marked optional at that
        /// point; a value assigned through the setter is not marked.
        /// </summary>
        public EmailViewModel Email
        {
            get
            {
                if (_email == null)
                {
                    _email = CreateEmail();
                    _email.EntryOptional = true;
                }
                return _email;
            }

            set
            {
                if (_email != value)
                {
                    _email = value;
                    RaisePropertyChanged(() => Email);
                }
            }
        }

        /// <summary>
        /// Review, FilledIn, Set, Clear and Update all read Email, so whichever runs first creates
        /// the entry.
        /// </summary>
        public override ReceiptViaReview Review => new ReceiptViaEmailReview(Email.Entry);

        public override void Clear()
        {
            Email.ClearEntry();
        }

        public override bool FilledIn => !Email.Entry.IsNullOrEmpty();

        public override void Set(string value)
        {
            Email.Entry = value;
        }

        /// <summary>
        /// The donor's PrimaryAddress is replaced with a Home address in country US with no street,
        /// city or ZIP, so an address set earlier is dropped.
        /// </summary>
        public override void Update(Constituent donor)
        {
            donor.Email = Email.Entry;
            var a = new AddressWithZip
            {
                AddressType = Enums.AddressType.Home,
                Country = "US"
            };
            donor.PrimaryAddress = a;
        }
    }

    public class ReceiptViaMailReview : ReceiptViaReviewBase
    {
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public ReceiptViaMailReview()
        {
        }

        /// <summary>
        /// Copies the entries at construction, so later edits to the mail view model do not change
        /// this review; ZipCode supplies the combined ZIP.
        /// </summary>
        public ReceiptViaMailReview(ReceiptViaMailViewModel receiptViaMail)
        {
            Street1 = receiptViaMail.Address.Entry;
            Street2 = receiptViaMail.Street2.Entry;
            City = receiptViaMail.City.Entry;
            State = receiptViaMail.State.Entry;
            ZipCode = receiptViaMail.ZipCode;
        }

        public override Enums.Via Via => Enums.Via.Mail;

        /// <summary>
        /// Starts with the header row from Text with an empty value, then one row per field, with
        /// the ZIP labelled Zip.
        /// </summary>
        public override List<Review> Reviews => new Reviews()
            {
                new ReviewReceipt(Text, string.Empty),
                new ReviewReceipt(nameof(Street1), Street1),
                new ReviewReceipt(nameof(Street2), Street2),
                new ReviewReceipt(nameof(City), City),
                new ReviewReceipt(nameof(State), State),
                new ReviewReceipt("Zip", ZipCode)
            };
    }

    [Navigation(null, IsChild = true)]
    public class ReceiptViaMailViewModel : ReceiptViaViewModel
    {
        private ZipPlusFourViewModel _zipPlusFour;
        private AddressViewModel _address;
        private Street2OptionalViewModel _street2;
        private CityViewModel _city;
        private StateViewModel _state;
        private MailingZipViewModel _zip;

        /// <summary>
        /// Six entries are registered in this order, and each Changed event runs Child_Changed, so
        /// optionality is rechecked after any edit.
        /// </summary>
        public ReceiptViaMailViewModel()
        {
            Address = AddToEntries<AddressViewModel>(nameof(Address));
            Address.Changed += Child_Changed;

            Street2 = AddToEntries<Street2OptionalViewModel>(nameof(Street2));
            Street2.Changed += Child_Changed;
            City = AddToEntries<CityViewModel>(nameof(City));
            City.Changed += Child_Changed;
            State = AddToEntries<StateViewModel>(nameof(State));
            State.Changed += Child_Changed;
            Zip = AddToEntries<MailingZipViewModel>(nameof(Zip));
            Zip.Parent = this;
            Zip.Changed += Child_Changed;
            ZipPlusFour = AddToEntries<ZipPlusFourViewModel>(nameof(ZipPlusFour));
            ZipPlusFour.Changed += Child_Changed;
        }

        public override void Prepare(ParameterTypes.IParameter parameter)
        {
            base.Prepare(parameter);

            var param = parameter as ReceiptViaMailParameter;
            // Reads AddressOptional from the parameter as a ReceiptViaMailParameter, gives Address
            // this model as Parent, and starts every entry optional or required to match that
            // flag.
            AddressOptional = param.AddressOptional;

            Address.Parent = this;

            SetOptional(AddressOptional);
        }

        private void Child_Changed(object sender, System.EventArgs e)
        {
            // Acts only when AddressOptional is set. Entries stay optional while every field is
            // empty and the amount is under 250; typing into any field makes them all required.
            // For example, with an amount of 100, typing a City gives required, and clearing it
            // again gives optional.
            if (AddressOptional)
            {
                bool optional = IsEmpty && ReceiptOptional;
                SetOptional(optional);
            }
        }

        private void SetOptional(bool optional)
        {
            foreach (ILabelAndEntryViewModel entry in Entries)
            {
                entry.EntryOptional = optional;
            }
        }

        public ZipPlusFourViewModel ZipPlusFour
        {
            get { return _zipPlusFour; }
            set { _zipPlusFour = value; RaisePropertyChanged(() => ZipPlusFour); }
        }

        public string ZipCode
        {
            get
            {
                // Zip 12345 with plus-four 6789 gives 12345-6789; a blank or whitespace plus-four
                // gives 12345 alone.
                string zipCode = Zip.Entry;
                if (!string.IsNullOrWhiteSpace(ZipPlusFour.Entry))
                {
                    zipCode += "-" + ZipPlusFour.Entry;
                }

                return zipCode;
            }
        }

        public AddressViewModel Address
        {
            get { return _address; }
            set { _address = value; RaisePropertyChanged(() => Address); }
        }

        public Street2OptionalViewModel Street2
        {
            get { return _street2; }
            set { _street2 = value; RaisePropertyChanged(() => Street2); }
        }

        public CityViewModel City
        {
            get { return _city; }
            set { _city = value; RaisePropertyChanged(() => City); }
        }

        public StateViewModel State
        {
            get { return _state; }
            set { _state = value; RaisePropertyChanged(() => State); }
        }

        public MailingZipViewModel Zip
        {
            get { return _zip; }
            set { _zip = value; RaisePropertyChanged(() => Zip); }
        }

        public override ReceiptViaReview Review => new ReceiptViaMailReview(this);

        public override void Clear()
        {
            Address.ClearEntry();
        }

        public override bool FilledIn => !IsEmpty;

        /// <summary>
        /// ZipPlusFour is not checked, so a plus-four entered alone still counts as empty.
        /// </summary>
        public bool IsEmpty => Address.Entry.IsNullOrEmpty() &&
                       Street2.Entry.IsNullOrEmpty() &&
                       City.Entry.IsNullOrEmpty() &&
                       State.Entry.IsNullOrEmpty() &&
                       Zip.Entry.IsNullOrEmpty();

        public AddressWithZip PrimaryAddress => new AddressWithZip()
        {
            Street1 = Address.Entry,
            Street2 = Street2.Entry,
            City = City.Entry,
            State = State.Entry,
            Zip = ZipCode
        };

        public bool AddressOptional { get; set; }

        public override void Set(string value)
        {
            Address.Entry = value;
        }

        public override void Update(Constituent donor)
        {
            // Clears the donor's email so only the mailing address is kept.
            donor.Email = string.Empty;
            donor.PrimaryAddress = PrimaryAddress;
        }
    }

    /// <summary>
    /// Returned by GetReview when nothing is filled in; its single row carries the fixed text.
    /// </summary>
    public class ReceiptViaNoneReview : ReceiptViaReview
    {
        public override Enums.Via Via => Enums.Via.None;

        public override string Text => "No receipt requested";

        public override List<Review> Reviews => new List<Review>()
            {
                new ReviewReceipt(Text, string.Empty)
            };
    }

    /// <summary>
    /// The subclasses in this file override these getters with fixed or computed values.
    /// </summary>
    public class ReceiptViaReview
    {
        public virtual Enums.Via Via { get; set; }

        public virtual string Text { get; set; }

        public virtual List<Review> Reviews { get; set; }
    }

    public abstract class ReceiptViaReviewBase : ReceiptViaReview
    {
        public override string Text => "Receipt will be sent to:";
    }
}
