/*
 * Looks up Places details for a place id, with the GoogleAutoSuggestion key, and maps the place's
 * name and address components into the address model through ToAddress. A response with no Result
 * throws inside Process, and CallAsync turns that into null.
 */
using System.Threading.Tasks;
using GoogleApi;
using GoogleApi.Entities.Places.Details.Request;
using GoogleApi.Entities.Places.Details.Response;
using GoogleApi.Entities.Common;

namespace RALNONO.FundRaising.Utilities
{
	public class GoogleCallerGetAddressBy : GoogleCaller<Models.AddressWithPostalCode, PlacesDetailsResponse>
	{
		private readonly string _placeId;
		private readonly Interfaces.IApiKey _apiKey;

		public GoogleCallerGetAddressBy(string placeId, Interfaces.IApiKey apiKey)
		{
			_placeId = placeId;
			_apiKey = apiKey;
		}

		protected override Models.AddressWithPostalCode Process(PlacesDetailsResponse response)
		{
			GoogleApi.Entities.Places.Details.Response.DetailsResult r = response.Result;
			// The place's name becomes Street1 only when the components hold no street number or
			// route.
			return ToAddress(r.Name, r.AddressComponents, "");
		}

		internal override async Task<PlacesDetailsResponse> CallGoogleAsync()
		{
			var detailsEngine = GooglePlaces.Details;
			var detailsRequest = new PlacesDetailsRequest
			{
				Key = _apiKey.GoogleAutoSuggestion,
				PlaceId = _placeId
			};

			return await detailsEngine.QueryAsync(detailsRequest);
		}
	}
}
