// This is a wrapper class for Google Maps Geocoding API
// Using GoogleCaller* classes to call google.

using System.Collections.Generic;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.Models;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Utilities
{
	/// <summary>
	/// Each method builds a new caller with the stored API key and awaits its CallAsync. Any
	/// exception there is reported and comes back as null.
	/// </summary>
	public class GeolocationHelper : IGeolocationHelper
	{
		private readonly IApiKey _apiKey;

		public GeolocationHelper(IApiKey apiKey)
		{
			_apiKey = apiKey;
		}

		public async Task<Coordinate> GetLatLngFromAddressAsync(EventAddressViewModel address)
		{
			var caller = new GoogleCallerGetLatLng(address, _apiKey);
			return await caller.CallAsync();
		}


		/// <summary>
		/// On success this is never null: the caller always returns an object, whose City and State
		/// stay unset when no state and city were found.
		/// </summary>
		public async Task<AddressJustCityAndState> GetAddressAsync(AddressWithPostalCode address)
		{
			var caller = new GoogleCallerGetAddress(address, _apiKey);
			return await caller.CallAsync();
		}


		/// <summary>
		/// Reverse-geocodes the point; null when there are no results, the first has no postal
		/// code, or the call fails.
		/// </summary>
		public async Task<string> GetZipCodeAsync(double lat, double lng)
		{
			var location = new GoogleApi.Entities.Common.Location(lat, lng);
			var caller = new GoogleCallerGetZip(location, _apiKey);
		
			return await caller.CallAsync();
		}


        #region New Google Places implementation

		/// <summary>
		/// Gives the raw place predictions for the text; a failed call gives null, not an empty
		/// sequence.
		/// </summary>
		public async Task<IEnumerable<GoogleApi.Entities.Places.Common.Prediction>> GetAutoCompleteListAsync(string searchText)
		{
            var caller = new GoogleCallerGetAutoCompleteList(searchText, _apiKey);
			return await caller.CallAsync();
		}


		/// <summary>
		/// The result carries an empty PlaceId, not the id asked for.
		/// </summary>
		public async Task<AddressWithPostalCode> GetAddressByPlaceIdAsync(string placeId)
        {
            var caller = new GoogleCallerGetAddressBy(placeId, _apiKey);
            var address = await caller.CallAsync();
			return address;
        }

		public async Task<AddressWithPostalCode> GeolocateAsync(string address)
		{
			var caller = new GoogleCallerGeolocate(address, _apiKey);
			return await caller.CallAsync();
		}

        #endregion
	}
}
