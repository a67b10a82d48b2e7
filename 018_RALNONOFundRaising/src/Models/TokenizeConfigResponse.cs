/*
 * Server response that gives the tokenization endpoint URL, the profile id, and the access and
 * secret keys used for tokenizing.
 */
namespace RALNONO.FundRaising.Models
{
    public class TokenizeConfigResponse : Response
    {
        public string TokenizationURL { get; set; }
        public string ProfileID { get; set; }
        public string Accesskey { get; set; }
        public string SecretKey { get; set; }
    }
}
