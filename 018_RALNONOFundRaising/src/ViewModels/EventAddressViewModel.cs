/*
 * Holds an event's street address as flat string properties. The constructor copies them in from
 * an EventAddress model, and ToEventAddressModel copies them back out. The SQLite attributes tie
 * Id to the static IdSingleRow and EventId to EventViewModel.IdSingleRow, so every instance
 * reports the same keys at any moment. ToString joins the non-empty parts with spaces, while
 * ForGoogleMaps uses a fixed comma layout.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EventAddress = RALNONO.FundRaising.Models.EventAddress;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels
{
    public class EventAddressViewModel : ViewModelBase
    {
        private const char Space = ' ';
        private EventAddress _toEventAddress;

        public EventAddressViewModel()
        {

        }

        public EventAddressViewModel(EventAddress eventAddress)
        {
            Street1 = eventAddress.street1;
            Street2 = eventAddress.street2;
            City = eventAddress.city;
            State = eventAddress.state;
            Zip = eventAddress.zip;
            Country = eventAddress.country;
        }

        /// <summary>
        /// The field is static and writable, so changing it changes Id for every instance at once.
        /// </summary>
        public static int IdSingleRow = 1;

        [PrimaryKey]
        public int Id
        {
            get => IdSingleRow;
            // Assignments are ignored, so the key read back is always the current IdSingleRow,
            // whatever was stored.
            set
            {

            }
        }

        public string Country { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        public string Street2 { get; set; }
        public string Street1 { get; set; }

        [ForeignKey(typeof(EventViewModel))]
        public int EventId
        {
            get => EventViewModel.IdSingleRow;
            set
            {

            }
        }

        public override string ToString()
        {
            return AppendAddress(new[]
            {
                Street1,
                Street2,
                City,
                State,
                Zip,
                Country
            });
        }

        public string ForGoogleMaps
        {
            get
            {
                // Street2 and Country are left out, so "1 Main St", "Town", "ST", "12345" gives "1
                // Main St, Town, ST 12345".
                return $"{Street1}, {City}, {State} {Zip}";
            }
        }

        public EventAddress ToEventAddressModel
        {
            get
            {
                // One model object is created and then reused. Each read overwrites its fields, so
                // references returned earlier also see the newest values.
                _toEventAddress = _toEventAddress ?? new EventAddress();
                _toEventAddress.street1 = Street1;
                _toEventAddress.street2 = Street2;
                _toEventAddress.city = City;
                _toEventAddress.state = State;
                _toEventAddress.zip = Zip;
                _toEventAddress.country = Country;

                return _toEventAddress;
            }
        }

        private string AppendAddress(IEnumerable<string> addressParts)
        {
            var builder = new StringBuilder();
            // Null and empty parts are skipped, and each kept part gets a trailing space: "1 Main
            // St", null, "Town" gives "1 Main St Town ".
            foreach (var addressPart in addressParts.Where((addressPart) => !string.IsNullOrEmpty(addressPart)))
            {
                builder.Append(addressPart + Space);
            }
            return builder.ToString();
        }
    }
}
