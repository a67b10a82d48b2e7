/*
 * Form body for an OAuth 2.0 refresh-token grant. Refit's AliasAs sets the wire names, and
 * grant_type is read-only and fixed at refresh_token.
 */
using Refit;

namespace RALNONO.FundRaising.Services
{
    public class RefreshTokenRequest
    {
        [AliasAs("grant_type")]
        public string GrantType { get; } = "refresh_token";

        [AliasAs("refresh_token")]
        public string RefreshToken { get; set; }

        [AliasAs("client_id")]
        public string ClientId { get; set; }

        [AliasAs("client_secret")]
        public string ClientSecret { get; set; }
    }
}
