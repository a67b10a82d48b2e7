/*
 * Plain address fields for a tokenization request, from address type and two street lines to city,
 * state, zip and country.
 */
namespace RALNONO.FundRaising.Models
{
    public class TokenizeAddress
    {
        public string addressType { get; set; }
        public string street1 { get; set; }
        public string street2 { get; set; }
        public string inCareOf { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string country { get; set; }
    }
}
