/*
 * Geocodes an event address, sent as its ForGoogleMaps text, to a latitude and longitude. Only the
 * first result's geometry is used. Null comes back when there are no results, no geometry or
 * location, or the call fails.
 */
using GoogleApi.Entities.Maps.Geocoding;
using GoogleApi.Entities.Maps.Geocoding.Address.Request;
using System.Linq;
using GoogleApi.Entities.Maps.Geocoding.Common;

namespace RALNONO.FundRaising.Utilities
{
	public class GoogleCallerGetLatLng : GoogleCallerGeolocation<Models.Coordinate>
	{
		private readonly ViewModels.EventAddressViewModel _address;

		protected override string Address => _address.ForGoogleMaps;

		public GoogleCallerGetLatLng(ViewModels.EventAddressViewModel address, Interfaces.IApiKey apiKey) : base(apiKey)
		{
			_address = address;
		}

		protected override Models.Coordinate Process(GeocodeResponse response)
		{
			var results = response.Results;
			if (results != null && results.Any())
			{
				var geometry = results.First().Geometry;
				if (geometry?.Location != null)
				{
					var lat = System.Convert.ToDouble(geometry.Location.Latitude);
					var lng = System.Convert.ToDouble(geometry.Location.Longitude);
					return new Models.Coordinate { Lat = lat, Lng = lng };
				}
			}

			return null;
		}
	}
}
