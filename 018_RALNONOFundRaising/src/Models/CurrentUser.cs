/*
 * Signed-in user's profile, saved through SecureCacheBase under the CurrentUser secure key. The
 * property setters raise change notifications, while ClearAndSaveAsync blanks the backing fields
 * directly and then saves. Migrate copies each value from IMigrateStorage in a fixed order and
 * stops at the first missing one. ListProps gives the base class the same five property names, in
 * that same order.
 */
using System;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Services;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class CurrentUser : SecureCacheBase, ICurrentUser
    {
        private string _constituentId;
        private string _firstName;
        private string _lastName;
        private string _emailAddress;
        private bool _isTeamCaptain;

        /// <summary>
        /// Reports valid whatever the field values are, including blank fields after
        /// ClearAndSaveAsync.
        /// </summary>
        public bool IsValid() => true;

        /// <summary>
        /// Writes the backing fields rather than the properties, so no PropertyChanged is raised
        /// for the blanked values before SaveAsync runs.
        /// </summary>
        public override async System.Threading.Tasks.Task ClearAndSaveAsync()
        {
            _constituentId = "";
            _firstName = "";
            _lastName = "";
            _emailAddress = "";
            _isTeamCaptain = false;
            await SaveAsync();
        }

        protected override bool Migrate(IMigrateStorage migrateStorage)
        {
            var constituentId = migrateStorage.Migrate(StorageKeys.ConstituentId);
            // Each early return leaves the fields already migrated in place. For example, if the
            // first name is missing, _constituentId is already set but the result is false.
            if (constituentId.IsNullOrEmpty()) return false;
            _constituentId = constituentId;

            var firstName = migrateStorage.Migrate(StorageKeys.FirstName);
            if (firstName.IsNullOrEmpty()) return false;
            _firstName = firstName;

            var lastName = migrateStorage.Migrate(StorageKeys.LastName);
            if (lastName.IsNullOrEmpty()) return false;
            _lastName = lastName;

            var emailAddress = migrateStorage.Migrate(StorageKeys.EmailAddress);
            if (emailAddress.IsNullOrEmpty()) return false;
            _emailAddress = emailAddress;

            var isTeamCaptainStr = migrateStorage.Migrate(StorageKeys.IsTeamCaptain);
            if (isTeamCaptainStr.IsNullOrEmpty()) return false;
            // Unlike the other values, the team captain flag is stored as text and has to be
            // converted to a bool.
            _isTeamCaptain = StorageHelper.ToBool(isTeamCaptainStr);

            return true;
        }

        public string ConstituentId
        {
            get => _constituentId;
            set
            {
                _constituentId = value; 
                RaisePropertyChanged(()=>ConstituentId);
            }
        }

        public string FirstName
        {
            get => _firstName;
            set
            {
                _firstName = value;
                RaisePropertyChanged(()=>FirstName);
            }
        }

        public string LastName
        {
            get => _lastName;
            set
            {
                _lastName = value;
                RaisePropertyChanged(()=>LastName);
            }
        }

        public string EmailAddress
        {
            get => _emailAddress;
            set
            {
                _emailAddress = value;
                RaisePropertyChanged(()=>EmailAddress);
            }
        }
        public bool IsTeamCaptain
        {
            get => _isTeamCaptain;
            set
            {
                _isTeamCaptain = value;
                RaisePropertyChanged(()=>IsTeamCaptain);
            }
        }

        [JsonIgnore]
        public string FullName => string.Format("{0} {1}", FirstName, LastName);
        
        [JsonIgnore]
        public override StorageKeysSecure Key => StorageKeysSecure.CurrentUser;

        public override string ToString()
        {
            // Builds one line per property, and the team captain flag prints as "True" or "False".
            return $"{new System.Text.StringBuilder().AppendLine("ConstituentId: " + ConstituentId).AppendLine("EmailAddress: " + EmailAddress).AppendLine("FirstName: " + FirstName).AppendLine("LastName: " + LastName).AppendLine("IsTeamCaptain: " + IsTeamCaptain.ToString())}";
        }

        /// <summary>
        /// Not serialized. The names match the order in which Migrate reads its keys.
        /// </summary>
        [JsonIgnore]
        public override System.Collections.Generic.List<string> ListProps { get; } =
        new System.Collections.Generic.List<string>()
        {
            nameof(ConstituentId),
            nameof(FirstName),
            nameof(LastName),
            nameof(EmailAddress),
            nameof(IsTeamCaptain)
        };
    }
}
