/*
 * Holds the OAuth access and refresh tokens with their expiry, environment and version, kept as
 * JSON in secure storage through SecureCacheBase. A token response is copied into the backing
 * fields and saved only if the result is complete. Setting a public property instead saves in the
 * background, since every property is listed in ListProps. Values under older separate storage
 * keys are taken in through Migrate during construction.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Newtonsoft.Json;
using Refit;

namespace RALNONO.FundRaising.Services
{
    public class TokenCache : SecureCacheBase, ITokenCache, ICache
    {
        private string _version;
        private string _environment;
        private string _token;
        private string _refreshToken;
        private DateTime? _expiration;

        [JsonIgnore]
        public override StorageKeysSecure Key => StorageKeysSecure.TokenCache;

        [JsonIgnore]
        public override List<string> ListProps { get; } = new List<string>
        {
            nameof(Token),
            nameof(RefreshToken),
            nameof(Environment),
            nameof(Expiration),
            nameof(Version),
        };

        /// <summary>
        /// Version is not checked. Empty strings left by ClearAndSaveAsync count as missing.
        /// </summary>
        public bool IsValid()
        {
            var result =
                !Environment.IsNullOrEmpty()
                && !Token.IsNullOrEmpty()
                && !RefreshToken.IsNullOrEmpty()
                && Expiration != null;

            return result;
        }

        /// <summary>
        /// Writes the backing fields directly, so no PropertyChanged fires and nothing is saved
        /// here. Callers save explicitly, as ProcessAndSaveResponseAsync does.
        /// </summary>
        public void ProcessResponse(ApiResponse<AuthorizationResponse> responseData)
        {
            _environment = Urls.Gateway;
            _token = responseData.Content.AccessToken;
            _refreshToken = responseData.Content.RefreshToken;
            _version = "1.0";

            _expiration = CalculateExpiration(responseData);
        }

        public bool Expired()
        {
            // An unknown expiry counts as not expired, so a cleared cache is not reported as
            // Expired. IsValid is what rejects it.
            if (Expiration == null)
            {
                return false;
            }

            var now = DateTime.Now;

            return now > Expiration;
        }

        private static DateTime CalculateExpiration(ApiResponse<AuthorizationResponse> responseData)
        {
            // ExpiresIn is a number of seconds as text: "3600" gives local now plus one hour. Null
            // or non-numeric text makes int.Parse throw.
            var timeInSeconds = int.Parse(responseData.Content.ExpiresIn);

            var expiration = DateTime.Now.AddSeconds(timeInSeconds);

            return expiration;
        }

        public override async Task ClearAndSaveAsync()
        {
            // Fields are reset directly, so only the single SaveAsync below writes to storage.
            _version = "";
            _environment = "";
            _token = "";
            _refreshToken = "";
            _expiration = null;

            await SaveAsync();
        }

        protected override bool Migrate(IMigrateStorage migrateStorage)
        {
            // Reads each legacy value in turn and returns false at the first empty one, leaving
            // the earlier fields set. The base class then loads the stored JSON or clears. The
            // refresh token is not among the migrated values, so after a successful migration
            // IsValid stays false until a new response is processed.
            var token = migrateStorage.Migrate(StorageKeys.Token);
            if (token.IsNullOrEmpty())
            {
                return false;
            }

            _token = token;

            var tokenVersion = migrateStorage.Migrate(StorageKeys.TokenVersion);
            if (tokenVersion.IsNullOrEmpty())
            {
                return false;
            }

            _version = tokenVersion;

            var tokenEnvironment = migrateStorage.Migrate(StorageKeys.TokenEnvironment);
            if (tokenEnvironment.IsNullOrEmpty())
            {
                return false;
            }

            _environment = tokenEnvironment;

            var tokenExpiration = migrateStorage.Migrate(StorageKeys.TokenExpiration);
            if (tokenExpiration.IsNullOrEmpty())
            {
                return false;
            }

            _expiration = tokenExpiration.ToDateTime();

            return true;
        }

        public async Task<bool> ProcessAndSaveResponseAsync(ApiResponse<AuthorizationResponse> authApiResponse)
        {
            // Save token cache
            ProcessResponse(authApiResponse);

            var valid = IsValid();
            if (valid)
            {
                await SaveAsync();
            }

            return valid;
        }

        public string Version
        {
            get => _version;
            set
            {
                _version = value;
                RaisePropertyChanged(() => Version);
            }
        }

        public string Environment
        {
            get => _environment;
            set
            {
                _environment = value;
                RaisePropertyChanged(() => Environment);
            }
        }

        public string Token
        {
            get => _token;
            set
            {
                _token = value;
                RaisePropertyChanged(() => Token);
            }
        }

        public string RefreshToken
        {
            get => _refreshToken;
            set
            {
                _refreshToken = value;
                RaisePropertyChanged(() => RefreshToken);
            }
        }

        public DateTime? Expiration
        {
            get => _expiration;
            set
            {
                _expiration = value;
                RaisePropertyChanged(() => Expiration);
            }
        }
    }
}
