namespace RALNONO.FundRaising.Models
{
    /// <summary>
    /// Represents a response from getting a facebook user token for the API
    /// </summary>
    public class FacebookUserTokenResponse : Response
    {
        /// <summary>
        /// Scopes may be null when the response omits them.
        /// </summary>
        public string[] Scopes { get; set; }
        public string AppId { get; set; }
    }
}
