/*
 * Geocodes an address model to get just its city and state. The query text is the address's
 * ToString result. Only the first result is read: its AdministrativeAreaLevel1 short name becomes
 * the state and its Locality long name the city. An empty AddressJustCityAndState comes back when
 * results are missing or incomplete.
 */
using GoogleApi.Entities.Maps.Geocoding;
using GoogleApi.Entities.Maps.Geocoding.Common;
using GoogleApi.Entities.Maps.Geocoding.Address.Request;
using System.Linq;
using GoogleApi.Entities.Common.Enums;

namespace RALNONO.FundRaising.Utilities
{
	public class GoogleCallerGetAddress : GoogleCallerGeolocation<AddressJustCityAndState>
	{
        private readonly Models.AddressWithPostalCode _address;

		protected override string Address => _address.ToString();

		public GoogleCallerGetAddress(Models.AddressWithPostalCode address, Interfaces.IApiKey apiKey) : base(apiKey)
		{
            _address = address;
		}

		protected override AddressJustCityAndState Process(GeocodeResponse response)
        {
			var addressCity = new AddressJustCityAndState();

			var results = response.Results;
			if (results.Any())
			{
				var result = results.First();
				var components = result.AddressComponents;

				var state = components.Where(a => a.Types.Contains(AddressComponentType.AdministrativeAreaLevel1))
				                      .Select(a => a.ShortName)
				                      .FirstOrDefault();
				// City and State are set together or not at all; a state without a Locality leaves
				// both unset.
				if (state != null)
				{
					var city = components.Where(a => a.Types.Contains(AddressComponentType.Locality))
					                     .Select(a => a.LongName)
					                     .FirstOrDefault();
					if (city != null) 
                    {
                        addressCity.City = city;
                        addressCity.State = state;
					}
				}
			}

			return addressCity;
		}
	}
}
