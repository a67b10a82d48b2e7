// Stand-in for GoogleApi: the request and response types 018 uses, mapped onto the web service's JSON.
using System;
using System.Collections.Generic;
using System.Globalization;
using GoogleApi.Entities.Common;
using GoogleApi.Entities.Common.Enums;
using Newtonsoft.Json;

namespace GoogleApi.Entities
{
    /// <summary>What every request carries: the key and the query of its own.</summary>
    public abstract class RequestBase
    {
        public string Key { get; set; }

        protected internal abstract string Path { get; }

        protected internal abstract IEnumerable<KeyValuePair<string, string>> QueryParameters();
    }

    /// <summary>The service's status fields, present in every response.</summary>
    public abstract class ResponseBase
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("error_message")]
        public string ErrorMessage { get; set; }
    }
}

namespace GoogleApi.Entities.Common.Enums
{
    /// <summary>Address component types; the service sends them in snake case (administrative_area_level_1 ...).</summary>
    public enum AddressComponentType
    {
        /// <summary>
        /// This stub knows only these eight component types, far fewer than GoogleApi's enum; the
        /// converter below drops every other type the service sends, so a component whose types are
        /// all unknown has an empty Types list.
        /// </summary>
        StreetNumber,
        Route,
        Country,
        AdministrativeAreaLevel1,
        Locality,
        Sublocality,
        PostalCode,
        PostalTown
    }
}

namespace GoogleApi.Entities.Common
{
    public class Location
    {
        public Location()
        {
        }

        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        [JsonProperty("lat")]
        public double Latitude { get; set; }

        [JsonProperty("lng")]
        public double Longitude { get; set; }

        public override string ToString() =>
            Latitude.ToString(CultureInfo.InvariantCulture) + "," + Longitude.ToString(CultureInfo.InvariantCulture);
    }

    public class AddressComponent
    {
        [JsonProperty("long_name")]
        public string LongName { get; set; }

        [JsonProperty("short_name")]
        public string ShortName { get; set; }

        [JsonProperty("types")]
        [JsonConverter(typeof(AddressComponentTypesConverter))]
        public IEnumerable<AddressComponentType> Types { get; set; } = new List<AddressComponentType>();
    }

    /// <summary>Reads ["administrative_area_level_1", ...] as AdministrativeAreaLevel1 ...; types this enum lacks are dropped.</summary>
    internal class AddressComponentTypesConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => typeof(IEnumerable<AddressComponentType>).IsAssignableFrom(objectType);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var types = new List<AddressComponentType>();
            if (reader.TokenType == JsonToken.Null)
                return types;
            foreach (var text in serializer.Deserialize<List<string>>(reader) ?? new List<string>())
            {
                if (text != null && Enum.TryParse(text.Replace("_", string.Empty), true, out AddressComponentType type))
                    types.Add(type);
            }
            return types;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteStartArray();
            foreach (var type in (IEnumerable<AddressComponentType>)value)
                writer.WriteValue(type.ToString());
            writer.WriteEndArray();
        }
    }
}

namespace GoogleApi.Entities.Maps.Geocoding
{
    public class GeocodeResponse : ResponseBase
    {
        [JsonProperty("results")]
        public IEnumerable<Common.Result> Results { get; set; } = new List<Common.Result>();
    }
}

namespace GoogleApi.Entities.Maps.Geocoding.Common
{
    /// <summary>
    /// Only the address components, geometry and place id of a geocoding result are read here;
    /// fields GoogleApi also maps, such as the formatted address, are dropped during parsing.
    /// </summary>
    public class Result
    {
        [JsonProperty("address_components")]
        public IEnumerable<AddressComponent> AddressComponents { get; set; } = new List<AddressComponent>();

        [JsonProperty("geometry")]
        public Geometry Geometry { get; set; }

        [JsonProperty("place_id")]
        public string PlaceId { get; set; }
    }

    public class Geometry
    {
        [JsonProperty("location")]
        public Entities.Common.Location Location { get; set; }
    }
}

namespace GoogleApi.Entities.Maps.Geocoding.Address.Request
{
    public class AddressGeocodeRequest : RequestBase
    {
        public string Address { get; set; }

        protected internal override string Path => "maps/api/geocode/json";

        protected internal override IEnumerable<KeyValuePair<string, string>> QueryParameters()
        {
            if (string.IsNullOrWhiteSpace(Address))
                throw new ArgumentException("Address is required.");
            yield return new KeyValuePair<string, string>("address", Address);
        }
    }
}

namespace GoogleApi.Entities.Maps.Geocoding.Location.Request
{
    public class LocationGeocodeRequest : RequestBase
    {
        public Entities.Common.Location Location { get; set; }

        protected internal override string Path => "maps/api/geocode/json";

        protected internal override IEnumerable<KeyValuePair<string, string>> QueryParameters()
        {
            if (Location == null)
                throw new ArgumentException("Location is required.");
            yield return new KeyValuePair<string, string>("latlng", Location.ToString());
        }
    }
}

namespace GoogleApi.Entities.Places.Common
{
    public class Prediction
    {
        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("place_id")]
        public string PlaceId { get; set; }
    }
}

namespace GoogleApi.Entities.Places.AutoComplete.Request
{
    /// <summary>
    /// Only the input text is sent; this stub has none of GoogleApi's optional autocomplete
    /// settings such as language or location bias.
    /// </summary>
    public class PlacesAutoCompleteRequest : RequestBase
    {
        public string Input { get; set; }

        protected internal override string Path => "maps/api/place/autocomplete/json";

        protected internal override IEnumerable<KeyValuePair<string, string>> QueryParameters()
        {
            if (string.IsNullOrEmpty(Input))
                throw new ArgumentException("Input is required.");
            yield return new KeyValuePair<string, string>("input", Input);
        }
    }
}

namespace GoogleApi.Entities.Places.AutoComplete.Response
{
    public class PlacesAutoCompleteResponse : ResponseBase
    {
        [JsonProperty("predictions")]
        public IEnumerable<Places.Common.Prediction> Predictions { get; set; } = new List<Places.Common.Prediction>();
    }
}

namespace GoogleApi.Entities.Places.Details.Request
{
    public class PlacesDetailsRequest : RequestBase
    {
        public string PlaceId { get; set; }

        protected internal override string Path => "maps/api/place/details/json";

        protected internal override IEnumerable<KeyValuePair<string, string>> QueryParameters()
        {
            if (string.IsNullOrEmpty(PlaceId))
                throw new ArgumentException("PlaceId is required.");
            yield return new KeyValuePair<string, string>("placeid", PlaceId);
        }
    }
}

namespace GoogleApi.Entities.Places.Details.Response
{
    public class PlacesDetailsResponse : ResponseBase
    {
        [JsonProperty("result")]
        public DetailsResult Result { get; set; }
    }

    /// <summary>
    /// A details result keeps only the name and address components here, while GoogleApi's also
    /// carries the place's geometry and formatted address.
    /// </summary>
    public class DetailsResult
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("address_components")]
        public IEnumerable<AddressComponent> AddressComponents { get; set; } = new List<AddressComponent>();
    }
}
