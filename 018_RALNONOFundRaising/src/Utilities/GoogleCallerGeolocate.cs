/*
 * Geocodes free-text address input into the app's address model. The base class sends the request,
 * and Process keeps only the first result. It returns null when there are no results or the first
 * has no address components. An empty name is passed, so Street1 stays empty without a street
 * number or route.
 */
using GoogleApi.Entities.Maps.Geocoding.Common;
using System.Linq;

namespace RALNONO.FundRaising.Utilities
{
    public class GoogleCallerGeolocate : GoogleCallerGeolocation<RALNONO.FundRaising.Models.AddressWithPostalCode>
	{
        private readonly Interfaces.IApiKey _apiKey;
        private readonly string _address;

        protected override string Address => _address;

        public GoogleCallerGeolocate(string address, Interfaces.IApiKey apiKey) : base(apiKey)
		{
			_apiKey = apiKey;
			_address = address;
		}

		protected override RALNONO.FundRaising.Models.AddressWithPostalCode Process(GoogleApi.Entities.Maps.Geocoding.GeocodeResponse response)
        {
			var results = response.Results;
			if (results.Any())
			{
				Result result = results.First();
				var components = result.AddressComponents;
				if (!components.Any())
				    return null;
				return ToAddress(string.Empty, components, result.PlaceId);
			}

			return null;
		}
	}
}
