/*
 * Holds a postal address for the zip-based and postal-code-based subclasses. Each subclass maps
 * the abstract ZipBase onto its own serialized property, so the JSON carries Zip or PostalCode
 * rather than ZipBase. Copy and Clear move or reset the field values, IsEmpty and IsValid test how
 * complete the address is, and the string members render it on one line. Members marked JsonIgnore
 * are computed or kept in the app and are left out of the JSON.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using Newtonsoft.Json;

using MvvmCross.ViewModels;


namespace RALNONO.FundRaising.Models
{
    public abstract class AddressBase : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// The subclass's own property carries this value in JSON, so ignoring it here keeps it
        /// from being written under a second name.
        /// </summary>
        [JsonIgnore]
        public abstract string ZipBase { get; set; }
        [JsonIgnore]
        public AddressType AddressType { get; set; }

        private string _street1;
        public string Street1 { 
            get {
                return _street1;
            }
            set
            {
                _street1 = value;
                // Street1 is the only property here that raises PropertyChanged, so bindings see
                // no change when the other fields are set.
                this.RaisePropertyChanged(() => Street1);
            }
        }
        public string Street2 { get; set; }
        public string InCareOf { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }

        /// <summary>
        /// True only when Street1, Street2, Country, City and ZipBase are all null or empty, and
        /// State and InCareOf are not checked.
        /// </summary>
        [JsonIgnore]
        public bool IsEmpty => Street1.IsNullOrEmpty() 
                               && Street2.IsNullOrEmpty() 
                               && Country.IsNullOrEmpty() 
                               && City.IsNullOrEmpty() 
                               && ZipBase.IsNullOrEmpty();

        /// <summary>
        /// Street2 only has to be non-null, so an empty Street2 passes. State is not checked.
        /// </summary>
        [JsonIgnore]
        public bool IsValid => !(string.IsNullOrEmpty(Street1)
                                 || Street2 == null 
                                 || string.IsNullOrEmpty(Country) 
                                 || string.IsNullOrEmpty(City) 
                                 || string.IsNullOrEmpty(ZipBase));

        [JsonIgnore]
        public string PlaceId { get; internal set; }

        internal void Copy(AddressBase address)
        {
            Street1 = address.Street1;
            // A null Street2 becomes an empty string, so the copy passes IsValid's non-null
            // Street2 check.
            Street2 = SetEmptyIfNull(address.Street2);
            City = address.City;
            State = address.State;
            ZipBase = address.ZipBase;
            Country = address.Country;
            AddressType = address.AddressType;
            PlaceId = address.PlaceId;
        }

        private string SetEmptyIfNull(string value)
        {
            return value ?? String.Empty;
        }

        [JsonIgnore]
        public string SingleLineAddressNoStreet2
        {
            get
            {
                // For example, "1 Main", "Austin", "TX" and "78701" give "1 Main Austin, TX
                // 78701", with no comma after the street.
                return Street1 + " " + City + ", " + State + " " + ZipBase;
            }
        }

        public void Clear()
        {
            // Street2 ends up empty rather than null, and AddressType and InCareOf keep their
            // values.
            Street1 = Street2 = City = State = ZipBase = Country = PlaceId = String.Empty;
        }
        
        [JsonIgnore]
        public string SingleLineAddress
        {
            get
            {
                // An empty Street2 leaves a double separator, as in "1 Main, , Austin, TX 78701".
                return $"{Street1}, {Street2}, {City}, {State} {ZipBase}";
            }
        }

        public override string ToString()
        {
            return $"{Street1}, {Street2}, {City}, {State} {ZipBase}";
        }
    }
}
