/*
 * Reverse-geocodes a latitude and longitude and returns the postal code of the first result. It
 * calls the Maps location-geocode endpoint directly with the GoogleAutoSuggestion key, not through
 * the address base class. It gives null when the first result has no postal-code component or
 * there are no results; a null Results list throws, and CallAsync turns that into null.
 */
using GoogleApi;
using GoogleApi.Entities.Maps.Geocoding;
using GoogleApi.Entities.Maps.Geocoding.Common;
using GoogleApi.Entities.Maps.Geocoding.Location.Request;
using GoogleApi.Entities.Common.Enums;
using System.Linq;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Utilities
{
	public class GoogleCallerGetZip : GoogleCaller<string, GeocodeResponse>
	{
		private readonly GoogleApi.Entities.Common.Location _location;
		private readonly Interfaces.IApiKey _apiKey;

		public GoogleCallerGetZip(GoogleApi.Entities.Common.Location location, Interfaces.IApiKey apiKey)
		{
			_location = location;
			_apiKey = apiKey;
		}

		protected override string Process(GeocodeResponse response)
		{
			var results = response.Results;
			if (results.Any())
			{
				var result = results.First();
				var components = result.AddressComponents;
				var zip = GetLongName(components, AddressComponentType.PostalCode);
				return zip;
			}
			return null;
		}

		internal override async Task<GeocodeResponse> CallGoogleAsync()
		{
			var engine = GoogleMaps.LocationGeocode;

			var request = new LocationGeocodeRequest
			{
				Key = _apiKey.GoogleAutoSuggestion,
				Location = _location
			};

			return await engine.QueryAsync(request);
		}
	}
}
