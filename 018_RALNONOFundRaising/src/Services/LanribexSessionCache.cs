/*
 * Holds in memory the three session values copied from a User, and reports whether all three are
 * present.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Services
{
    public class LanribexSessionCache : ILanribexSession
    {
        public bool IsValid()
        {
            // Valid only when Uid, Signature and Timestamp all have content.
            return !this.Uid.IsNullOrEmpty() && !this.Signature.IsNullOrEmpty() && !this.Timestamp.IsNullOrEmpty();
        }

        public void From(User user)
        {
            this.Uid = user.Uid;
            // The signature comes from the user's UidSig property.
            this.Signature = user.UidSig;
            this.Timestamp = user.Timestamp;
        }

        /// <summary>
        /// Only resets the three values that IsValid checks, here in memory.
        /// </summary>
        public void ClearAndSave()
        {
            this.Uid = "";
            this.Signature = "";
            this.Timestamp = "";
        }

        public string Uid { get; set; }
        public string Signature { get; set; }
        public string Timestamp { get; set; }
    }
}
