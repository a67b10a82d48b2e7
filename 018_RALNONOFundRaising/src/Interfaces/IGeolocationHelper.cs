/*
 * Contract for address and coordinate lookups: geocoding free text, autocomplete predictions typed
 * by the GoogleApi Places library, resolving a place id, and looking up a postal code from
 * latitude and longitude.
 */
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.Utilities;
using GoogleApi.Entities.Places.Common;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IGeolocationHelper
	{
		Task<AddressWithPostalCode> GeolocateAsync(string address);

		Task<Coordinate> GetLatLngFromAddressAsync(EventAddressViewModel address);

		Task<IEnumerable<Prediction>> GetAutoCompleteListAsync(string searchText);

		Task<AddressJustCityAndState> GetAddressAsync(AddressWithPostalCode address);

		Task<AddressWithPostalCode> GetAddressByPlaceIdAsync(string placeId);

		Task<string> GetZipCodeAsync(double lat, double lng);
	}
}
