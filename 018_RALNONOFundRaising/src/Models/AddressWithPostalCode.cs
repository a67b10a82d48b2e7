/*
 * Address whose postal code is serialized as PostalCode, which ZipBase reads and writes.
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class AddressWithPostalCode : AddressBase
    {
        [JsonIgnore]
        public override string ZipBase { get => PostalCode; set => PostalCode = value; }
        public string PostalCode { get; set; }
    }
}
