/*
 * Sends the address request shared by the geocoding callers. Subclasses give the query text
 * through Address, and the GoogleAutoSuggestion key goes with it to the Maps address-geocode
 * endpoint. Each subclass maps the response in its own Process.
 */
using GoogleApi;
using GoogleApi.Entities.Maps.Geocoding;
using GoogleApi.Entities.Maps.Geocoding.Address.Request;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Utilities
{
    public abstract class GoogleCallerGeolocation<TResult> : GoogleCaller<TResult, GeocodeResponse>
        where TResult : class
	{
		protected readonly Interfaces.IApiKey ApiKey;

		/// <summary>
		/// Read only when the request is built, so a subclass can fill its backing field in its
		/// constructor.
		/// </summary>
		protected abstract string Address { get; }

		protected GoogleCallerGeolocation(Interfaces.IApiKey apiKey)
		{
			ApiKey = apiKey;
		}

		internal override async Task<GeocodeResponse> CallGoogleAsync()
		{
			var engine = GoogleMaps.AddressGeocode;

			var request = new AddressGeocodeRequest
			{
				Key = ApiKey.GoogleAutoSuggestion,
				Address = Address
			};

            return await engine.QueryAsync(request);
		}
	}
}
