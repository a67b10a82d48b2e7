/*
 * Card number, expiration and cvV2 strings sent inside a tokenization request.
 */
namespace RALNONO.FundRaising.Models
{
    public class TokenizeCardInfo
    {
        public string cardNumber { get; set; }
        public string expiration { get; set; }
        public string cvV2 { get; set; }
    }
}
