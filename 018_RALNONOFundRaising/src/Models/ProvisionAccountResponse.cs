/*
 * Response describing a provisioned account, its resource server and the server-side uid.
 */
using RALNONO.FundRaising.Enums;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class ProvisionAccountResponse : ResponseIam
    {
        public ProvisionAccountResponse()
        {
        }

        public ProvisionAccountResponse(string constituentId)
        {
            // The uid also serves as the constituent id.
            ResourceServerUID = constituentId;
        }

        public ResourceServerTypes ResourceServer { get; set; }

        public string ResourceServerUID { get; set; }

        /// <summary>
        /// JsonIgnore keeps this alias from being written alongside ResourceServerUID.
        /// </summary>
        [JsonIgnore]
        public string ConstituentId => ResourceServerUID;

        public ResourceOwnerAccount Account { get; set; }
    }
}
