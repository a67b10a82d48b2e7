/*
 * Server response with the signature, tokenization URL, profile, access key and reference values
 * returned for a set of signed data fields.
 */
namespace RALNONO.FundRaising.Models
{
    public class SignDataFieldsResponse : Response
    {
        public string Signature { get; set; }
        public string TokenizationUrl { get; set; }
        public string ProfileId { get; set; }
        public string AccessKey { get; set; }
        public string ReferenceNumber { get; set; }
        public string TransactionUuid { get; set; }
        public string SignedDateTime { get; set; }
    }
}
