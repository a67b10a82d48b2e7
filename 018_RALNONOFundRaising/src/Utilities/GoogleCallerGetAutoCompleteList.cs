/*
 * Fetches Places autocomplete predictions for the search text, sent with the GoogleAutoSuggestion
 * key. The predictions come back as they are, in the order received, without filtering. A failed
 * request or failed processing gives null through CallAsync, so callers must handle null as well
 * as an empty sequence.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GoogleApi;
using GoogleApi.Entities.Places.AutoComplete.Request;
using GoogleApi.Entities.Places.AutoComplete.Response;
using GoogleApi.Entities.Places.Common;

namespace RALNONO.FundRaising.Utilities
{
	public class GoogleCallerGetAutoCompleteList : GoogleCaller<IEnumerable<Prediction>, PlacesAutoCompleteResponse>
	{
		private readonly string _searchText;
		private readonly Interfaces.IApiKey _apiKey;

		public GoogleCallerGetAutoCompleteList(string searchText, Interfaces.IApiKey apiKey)
		{
			_searchText = searchText;
			_apiKey = apiKey;
		}

		protected override IEnumerable<Prediction> Process(PlacesAutoCompleteResponse response)
		{
			return response.Predictions;
		}

		internal override async Task<PlacesAutoCompleteResponse> CallGoogleAsync()
		{
			var autoCompleteEngine = GooglePlaces.AutoComplete;
			var autoCompleteRequest = new PlacesAutoCompleteRequest
			{
				Key = _apiKey.GoogleAutoSuggestion,
				Input = _searchText
			};

			return await autoCompleteEngine.QueryAsync(autoCompleteRequest);
		}
	}
}
