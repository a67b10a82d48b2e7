/*
 * Edits the optional second street line, capped at 100 characters, and writes each entry change
 * into Street2 of the attached address.
 */
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels
{
	public class Street2OptionalViewModel : NameLimitViewModel
    {
		public override string Tag => "Street 2 (Optional)";
		public override string AccessId => "street2";
        public override bool EntryOptional => true;
        public override int? MaxCharacters => 100;
        private AddressWithZip _address;
        public AddressWithZip Address
        {
            get => _address;
            // Assigning an address resets Entry to an empty string.
            internal set
            {
                _address = value;
                Entry = string.Empty;
            }
        }
        protected override void OnEntryChanged()
        {
            base.OnEntryChanged();
            // With no address attached, entry changes are kept only in Entry.
            if (Address != null)
                Address.Street2 = Entry;
        }

    }
}
