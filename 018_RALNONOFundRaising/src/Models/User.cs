/*
 * Signed-in user record that ToString serializes to JSON. The constructor sets every string field
 * to empty, so a new user's FullName is a single space rather than failing on null names, while
 * address starts as null.
 */
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class User : JsonBase, IUser
    {
        public User()
        {
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
            this.UidSig = string.Empty;
            this.Timestamp = string.Empty;
            this.Uid = string.Empty;
            this.Email = string.Empty;
            this.ConstituentId = string.Empty;
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string UidSig { get; set; }

        public string Timestamp { get; set; }

        public string Uid { get; set; }

        public string Email { get; set; }

        public string ConstituentId { get; set; }

        public string FullName => this.FirstName + " " + this.LastName;

        public AddressWithZip address { get; set; }

        public override string ToString()
        {
            return this.ToJson();
        }
    }
}
