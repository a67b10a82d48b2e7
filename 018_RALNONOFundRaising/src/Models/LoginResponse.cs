/*
 * Login result read from Lanribex JSON, exposing the session identifier, signature and timestamp
 * through ILanribexSession and carrying name, email, raw account data and an optional profile.
 * CreateUser turns it into a User, taking name and email from the profile block when one was sent
 * and from the top-level fields otherwise.
 */
using System.Text;
using RALNONO.FundRaising.Interfaces;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    /// <summary>
    /// Response from logging in
    /// </summary>
    public class LoginResponse : ILanribexSession
    {
        /// <summary>
        /// Maps Lanribex's UID, UIDSignature and SignatureTimestamp names onto ILanribexSession.
        /// </summary>
        [JsonProperty("UID")]
        public string Uid { get; set; }

        [JsonProperty("UIDSignature")]
        public string Signature { get; set; }

        [JsonProperty("SignatureTimestamp")]
        public string Timestamp { get; set; }



        /// <summary>
        /// Public fields, not properties; Json.NET still fills them by name.
        /// </summary>
        public string FirstName;
        public string LastName;
        public string Email;

        /// <summary>
        /// Null when the payload has no data block, which leaves the created user's ConstituentId
        /// null.
        /// </summary>
        public DataObject Data;
        public ProfileObject Profile;
        public string DestinationResourceServerUID { get; set; }

		public LoginType LoginType { get; set; }

        /// <summary>
        /// Lists the login type and session values on one line, with a space before every label
        /// except the first.
        /// </summary>
        public override string ToString()
        {
            return new StringBuilder()
                .AppendFormat("LoginType: {0}", LoginType)
                .AppendFormat(" UID: {0}", Uid)
                .AppendFormat(" UIDSignature: {0}", Signature)
                .AppendFormat(" SignatureTimestamp: {0}", Timestamp)
                .AppendFormat(" DestinationResourceServerUID: {0}", DestinationResourceServerUID).ToString();
        }

        /// <summary>
        /// Maps the raw Lanribex keys onto fields; a missing subscribe value leaves false.
        /// </summary>
        public class DataObject
        {
            /// <summary>
            /// Raw Lanribex data names are mapped to these fields.
            /// </summary>
            [JsonProperty("Cons_id")] public string ConsId;
            [JsonProperty("Convio_username")] public string ConvioUsername;
            [JsonProperty("Preferred_contact_email")] public string PreferredContactEmail;
            [JsonProperty("Account_type")] public string AccountType;
            [JsonProperty("email_type")] public string EmailType;
            [JsonProperty("VLC_username")] public string VLCUsername;
            [JsonProperty("subscribe")] public bool Subscribe;
            [JsonProperty("Access_log")] public string AccessLog;
        }

        public class ProfileObject
        {
            public string FirstName;
            public string LastName;
            public string Email;
            public string Address;
            public string City;
            public string State;
            public string Zip;
            public string Country;
            public string Gender;
            public string PhoneNumber;
        }

        /// <summary>
        /// The profile test is all or nothing: when a Profile is present, its email and names are
        /// used even if some of them are null, and the top-level values are ignored.
        /// </summary>
        public User CreateUser()
        {
            return new User
            {
                ConstituentId = this.Data?.ConsId,
                Email = (this.Profile != null ? this.Profile.Email : this.Email),
                FirstName = (this.Profile != null ? this.Profile.FirstName : this.FirstName),
                LastName = (this.Profile != null ? this.Profile.LastName : this.LastName),
                Timestamp = this.Timestamp,
                Uid = this.Uid,
                UidSig = this.Signature,
            };
        }

    }


}
