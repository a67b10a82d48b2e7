/*
 * Address whose postal code is serialized as Zip, which ZipBase reads and writes.
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class AddressWithZip : AddressBase
    {
        [JsonIgnore]
        public override string ZipBase { get => Zip; set => Zip = value; }
        public string Zip { get; set; }
    }
}
