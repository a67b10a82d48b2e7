/*
 * Checks what the app keeps between runs: local settings, secure storage and the signed-in user.
 * Most checks read values back through a new LocalStorage, SecureStorage or CurrentUser instance.
 * That shows the value reached storage rather than staying in the object that wrote it.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Services;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>Local settings, secure storage and the signed-in user as the app keeps them between runs.</summary>
    public class StorageTests : CoreHost
    {
        [Fact]
        public void LogoutRemovesOnlyTheLogoutKeysFromLocalSettings()
        {
            var local = new LocalStorage();
            local.Set(StorageKeysLocal.RanAlready, true);
            local.SetEnum(StorageKeysLocal.LastGoesTo, CreditType.Team);
            local.Set(StorageKeysLocal.NewDonationsStart, new DateTime(2026, 3, 1));

            local.RemoveKeysOnLogout();

            Assert.True(new LocalStorage().GetBool(StorageKeysLocal.RanAlready));
            // Team was stored, so getting the supplied Participant default back shows logout
            // removed the key. RanAlready above survived.
            Assert.Equal(CreditType.Participant, local.GetEnum(StorageKeysLocal.LastGoesTo, CreditType.Participant));
            Assert.Null(local.GetDateTime(StorageKeysLocal.NewDonationsStart));
        }

        [Fact]
        public async Task SecureDateReadsBackTheSameDayWhateverTheDeviceCulture()
        {
            var saved = CultureInfo.CurrentCulture;
            // en-GB puts the day first, so 3 January written as 03/01 and read under a month-first
            // culture would come back as 1 March.
            CultureInfo.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                var secure = new Services.SecureStorage();
                var when = new DateTime(2026, 1, 3, 10, 30, 0);

                await secure.SetDateTimeAsync(StorageKeysSecure.PrivacyReminderTimestamp, when);

                Assert.Equal(when, await secure.GetDateTimeAsync(StorageKeysSecure.PrivacyReminderTimestamp));
            }
            finally
            {
                // Restored in finally because CurrentCulture outlives the test and would change
                // how later tests format values.
                CultureInfo.CurrentCulture = saved;
            }
        }

        [Fact]
        public async Task SignedInUserIsSavedOnChangeAndRestoredOnNextStart()
        {
            var user = new CurrentUser();
            user.ConstituentId = "C42";

            string restored = null;
            // Polls up to 100 times at 20 ms, about two seconds in all, because the test cannot
            // await the save that follows the assignment. It stops once a fresh CurrentUser sees
            // C42.
            for (var i = 0; i < 100 && restored != "C42"; i++)
            {
                await Task.Delay(20);
                restored = new CurrentUser().ConstituentId;
            }

            Assert.Equal("C42", restored);
        }

        [Fact]
        public async Task SecureCacheMigratesOldKeysInsteadOfReadingStorage()
        {
            // With this migration source registered, a new CurrentUser takes its fields from the
            // old keys. The string "True" becomes IsTeamCaptain true.
            Ioc.RegisterSingleton<IMigrateStorage>(new OldKeys());

            var user = new CurrentUser();

            Assert.Equal(("C7", "Ann", true), (user.ConstituentId, user.FirstName, user.IsTeamCaptain));
            // The migrated values are then found under the secure CurrentUser entry, so migration
            // also writes them to secure storage.
            Assert.Contains("C7", await new Services.SecureStorage().GetStringAsync(StorageKeysSecure.CurrentUser));
        }

        private class OldKeys : IMigrateStorage
        {
            /// <summary>
            /// Any key not listed answers null.
            /// </summary>
            public string Migrate(StorageKeys key) => key switch
            {
                StorageKeys.ConstituentId => "C7",
                StorageKeys.FirstName => "Ann",
                StorageKeys.LastName => "Lee",
                StorageKeys.EmailAddress => "ann@example.org",
                StorageKeys.IsTeamCaptain => "True",
                _ => null
            };

            public void Delete() { }

            public string MigrateGuid() => null;
        }
    }
}
