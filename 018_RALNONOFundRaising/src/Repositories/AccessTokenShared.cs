/*
 * Holds an access token with its expiry, user, permissions and app id, filled directly or by
 * passing itself to an IAccessTokenCopy.
 */
using System;
using RALNONO.FundRaising.Interfaces;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Repositories
{
    public class AccessTokenShared
    {
        public AccessTokenShared()
        {
        }

        public AccessTokenShared(IAccessTokenCopy accessTokenCopy)
        {
            accessTokenCopy.Copy(this);
        }

        public string TokenString { get; set; }

        public DateTime ExpirationDate { get; set; }

        public string UserId { get; set; }

        public string[] Permissions { get; set; }

        public string AppId { get; set; }

        /// <summary>
        /// Not stored in JSON: it is worked out from the local clock each time it is read.
        /// </summary>
        [JsonIgnore]
        public bool IsExpired => DateTime.Now > ExpirationDate;
    }
}
