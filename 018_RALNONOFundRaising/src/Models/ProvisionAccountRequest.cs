/*
 * Request to provision an account, carrying a signed session made of uid, timestamp and signature,
 * plus the version and device id from its base.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public class ProvisionAccountRequest : SubmitRequestBase, ILanribexSession
    {
        public ProvisionAccountRequest(IStore store, IDeviceRepository deviceRepo)
         : base(store, deviceRepo)
        {
        }

        public string Uid { get; set; }
        public string Timestamp { get; set; }
        public string Signature { get; set; }

        internal void From(ILanribexSession lanribexSession)
        {

            // Copies all three session values from another session so that they are sent exactly
            // as given.
            Signature = lanribexSession.Signature;
            Timestamp = lanribexSession.Timestamp;
            Uid = lanribexSession.Uid;
        }

        /// <summary>
        /// Fixed to one resource server value; it is not taken from the session.
        /// </summary>
        public ResourceServerTypes ResourceServer => ResourceServerTypes.Convio;
    }
}
