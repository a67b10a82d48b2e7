/*
 * Maps the snake_case token fields access_token, token_type, expires_in and refresh_token to
 * properties, and keeps ExpiresIn as a string.
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class AuthorizationResponse : ResponseForceSuccess
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
        [JsonProperty("token_type")]
        public string TokenType { get; set; }
        [JsonProperty("expires_in")]
        public string ExpiresIn { get; set; }
        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }
}
