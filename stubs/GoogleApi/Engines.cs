// Stand-in for GoogleApi: the GoogleMaps / GooglePlaces entry points. Each QueryAsync sends a real GET request to
// the web service at the base address from GOOGLEAPI_BASE_URL and parses the JSON answer.
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using GoogleApi.Entities;
using GoogleApi.Entities.Maps.Geocoding;
using GoogleApi.Entities.Maps.Geocoding.Address.Request;
using GoogleApi.Entities.Maps.Geocoding.Location.Request;
using GoogleApi.Entities.Places.AutoComplete.Request;
using GoogleApi.Entities.Places.AutoComplete.Response;
using GoogleApi.Entities.Places.Details.Request;
using GoogleApi.Entities.Places.Details.Response;
using Newtonsoft.Json;

namespace GoogleApi
{
    public static class GoogleMaps
    {
        public static HttpEngine<AddressGeocodeRequest, GeocodeResponse> AddressGeocode { get; } = new HttpEngine<AddressGeocodeRequest, GeocodeResponse>();
        public static HttpEngine<LocationGeocodeRequest, GeocodeResponse> LocationGeocode { get; } = new HttpEngine<LocationGeocodeRequest, GeocodeResponse>();
    }

    public static class GooglePlaces
    {
        public static HttpEngine<PlacesAutoCompleteRequest, PlacesAutoCompleteResponse> AutoComplete { get; } = new HttpEngine<PlacesAutoCompleteRequest, PlacesAutoCompleteResponse>();
        public static HttpEngine<PlacesDetailsRequest, PlacesDetailsResponse> Details { get; } = new HttpEngine<PlacesDetailsRequest, PlacesDetailsResponse>();
    }

    /// <summary>Thrown when the service answers with an error status.</summary>
    public class GoogleApiException : Exception
    {
        public GoogleApiException(string message) : base(message)
        {
        }
    }

    public sealed class HttpEngine<TRequest, TResponse>
        where TRequest : RequestBase
        where TResponse : ResponseBase
    {
        /// <summary>The environment variable naming the service's base address.</summary>
        public const string BaseUrlVariable = "GOOGLEAPI_BASE_URL";
        /// <summary>
        /// When GOOGLEAPI_BASE_URL is unset or blank, requests go to this local address; GoogleApi
        /// itself sends them to Google's web services and reads no such variable.
        /// </summary>
        const string DefaultBaseUrl = "http://localhost:8089/";

        static readonly HttpClient Client = new HttpClient();

        internal HttpEngine()
        {
        }

        public async Task<TResponse> QueryAsync(TRequest request, CancellationToken cancellationToken = default)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            var parameters = request.QueryParameters().ToList();
            if (!string.IsNullOrEmpty(request.Key))
                parameters.Add(new System.Collections.Generic.KeyValuePair<string, string>("key", request.Key));
            var query = string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
            var uri = new Uri(BaseAddress(), request.Path + "?" + query);

            using (var response = await Client.GetAsync(uri, cancellationToken).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                var json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var result = JsonConvert.DeserializeObject<TResponse>(json)
                             ?? throw new GoogleApiException("The service sent an empty answer.");
                if (result.Status != null && result.Status != "OK" && result.Status != "ZERO_RESULTS")
                    throw new GoogleApiException($"{result.Status}: {result.ErrorMessage}");
                return result;
            }
        }

        static Uri BaseAddress()
        {
            var text = Environment.GetEnvironmentVariable(BaseUrlVariable);
            if (string.IsNullOrWhiteSpace(text))
                text = DefaultBaseUrl;
            if (!text.EndsWith("/"))
                text += "/";
            return new Uri(text, UriKind.Absolute);
        }
    }
}
