/*
 * Drives AddBearerTokenMessageHandler through the gateway client. Answer scripts each reply by
 * path and Authorization header, and Calls lists what the server received. Most tests seed
 * ITokenCache with a token, refresh token R0 and an expiry. They then check the request sequence:
 * a first call fetching a client-credentials token, one refresh and resend after a 401, an emptied
 * refresh token and a 401 after a refused refresh, and a second try after a 503.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Services;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>The gateway client's bearer token: fetched, cached, refreshed and retried by AddBearerTokenMessageHandler.</summary>
    public class TokenHandlerTests : GatewayHost
    {
        private const string Summary = "/api/auth/GetConstituentSummary";
        private const string TokenPath = "/api/auth/token";

        private void CacheToken(string token, DateTime expiration)
        {
            var cache = Ioc.Resolve<ITokenCache>();
            // Environment is set to this server's URL alongside the token fields; the tests expect
            // the cached T0 to be sent as is.
            cache.Environment = Server.Url;
            cache.Token = token;
            cache.RefreshToken = "R0";
            cache.Expiration = expiration;
        }

        /// <summary>
        /// A missing Authorization header adds nothing after the space, so the refresh request
        /// shows as TokenPath + " ".
        /// </summary>
        private string[] Calls() => Server.Received.Select(r => r.Path + " " + r.Authorization).ToArray();

        [Fact]
        public async Task FirstCallFetchesAClientTokenCachesItAndSendsItAsBearer()
        {
            Answer = r => r.Path == TokenPath ? TokenReply("T1") : Json("{\"Successful\":true,\"ConstituentId\":\"C1\"}");

            var response = await Ioc.Resolve<IGatewayApi>().GetConstituentSummaryAsync();

            Assert.Equal("C1", response.Content.ConstituentId);
            // The Basic value is the base64 of "ClientId:SecretKey" in UTF-8.
            Assert.Equal(new[] { TokenPath + " Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(
                Constants.ClientCredentialFlow.Droid.ClientId + ":" + Constants.ClientCredentialFlow.Droid.SecretKey)), Summary + " Bearer T1" }, Calls());
            Assert.Contains("client_credentials", Server.Received.First().Body);
            // A new TokenCache reading T1 shows the token was persisted, not only held in memory.
            Assert.Equal("T1", new TokenCache().Token);
        }

        [Fact]
        public async Task CachedTokenRejectedWithUnauthorizedIsRefreshedOnceAndResent()
        {
            // Expiry is an hour ahead, so T0 goes out unrefreshed. Its 401 leads to a refresh sent
            // without Authorization and carrying R0, then a resend with T1.
            CacheToken("T0", DateTime.Now.AddHours(1));
            Answer = r => r.Path == TokenPath ? TokenReply("T1")
                : r.Authorization == "Bearer T1" ? Json("{\"Successful\":true}") : Json("{}", 401);

            var response = await Ioc.Resolve<IGatewayApi>().GetConstituentSummaryAsync();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal(new[] { Summary + " Bearer T0", TokenPath + " ", Summary + " Bearer T1" }, Calls());
            Assert.Contains("refresh_token=R0", Server.Received.ElementAt(1).Body);
        }

        [Fact]
        public async Task RefreshRejectedWithBadRequestClearsTheCacheAndAnswersUnauthorized()
        {
            // Expiry an hour past makes the handler refresh before sending. The 400 means the
            // summary is never requested.
            CacheToken("T0", DateTime.Now.AddHours(-1));
            Answer = r => r.Path == TokenPath ? Json("{}", 400) : Json("{\"Successful\":true}");

            var response = await Ioc.Resolve<IGatewayApi>().GetConstituentSummaryAsync();

            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            Assert.Equal(new[] { TokenPath + " " }, Calls());
            Assert.Equal("", Ioc.Resolve<ITokenCache>().RefreshToken);
        }

        [Fact]
        public async Task ServerBusyIsRetriedAfterAPause()
        {
            CacheToken("T0", DateTime.Now.AddHours(1));
            var calls = 0;
            // Only the first reply is 503, so a count of 2 shows exactly one retry.
            Answer = r => ++calls == 1 ? Json("{}", 503) : Json("{\"Successful\":true}");

            var response = await Ioc.Resolve<IGatewayApi>().GetConstituentSummaryAsync();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal(2, calls);
        }
    }
}
