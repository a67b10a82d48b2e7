/*
 * Checks LoginRepository as the host registers it: linking a gateway sign-in to a session, and
 * signing out. The host's Answer delegate replies to each request the repository sends, and
 * Server.Received records the requests in order, so a test can read the call that followed the
 * token fetch. The sign-out test disposes the server first, so every request during logout fails.
 */
using System.Net;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Services;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>Sign-in linking with the gateway and sign-out, through LoginRepository as SetupHelper registers it.</summary>
    public class LoginRepositoryTests : GatewayHost
    {
        /// <summary>
        /// Resolved on each use, so every read goes to whatever the container holds at that moment.
        /// </summary>
        private ILoginRepository Login => Ioc.Resolve<ILoginRepository>();

        /// <summary>
        /// Fixed uid, signature and timestamp; the link test checks that the request body carries
        /// the uid.
        /// </summary>
        private class Session : ILanribexSession
        {
            public string Uid { get; set; } = "U1";
            public string Signature { get; set; } = "S1";
            public string Timestamp { get; set; } = "1700000000";
        }

        [Theory]
        [InlineData(200, "C9")]
        [InlineData(206, "C1")]
        public async Task LinkingSignInStoresTheGatewayConstituentUnlessPartial(int status, string stored)
        {
            Ioc.Resolve<ICurrentUser>().ConstituentId = "C1";
            // The token path gets a token reply; every other path gets a reply naming C9, with the
            // status under test.
            Answer = r => r.Path == "/api/auth/token" ? TokenReply("T1") : Json("{\"Successful\":true,\"ConstituentId\":\"C9\"}", status);

            var response = await Login.LinkGatewayToLanribexUserIdAsync("C1", new Session());

            Assert.Equal((HttpStatusCode)status, response.StatusCode);
            // With 200 the repository takes C9 from the reply; with 206 the C1 set before the call
            // stays.
            Assert.Equal(stored, Login.UserConstituentId);
            // Received[0] is the token request, so [1] is the link call.
            Assert.Contains("\"UUID\":\"U1\"", Server.Received.ToArray()[1].Body);
        }

        [Fact]
        public async Task SignOutClearsTheAppEvenWhenTheServerCannotBeReached()
        {
            var user = Ioc.Resolve<ICurrentUser>();
            user.ConstituentId = "C1";
            await ((CurrentUser)user).SaveAsync();
            var local = Ioc.Resolve<ILocalStorage>();
            local.Set(StorageKeysLocal.RanAlready, true);
            local.SetEnum(StorageKeysLocal.LastGoesTo, CreditType.Team);
            await Ioc.Resolve<ISecuredStorage>().SavePrivacyStampAsync();
            // With the server gone, the clearing checked below cannot depend on any reply.
            Server.Dispose();

            await Login.LogoutAsync();

            // A new CurrentUser starts from what was saved, so the empty id shows the clear was
            // persisted and not only held in memory.
            Assert.Equal("", new CurrentUser().ConstituentId);
            Assert.False(Login.LoginInfoCached());
            Assert.Null(await Ioc.Resolve<ISecuredStorage>().GetStringAsync(StorageKeysSecure.PrivacyReminderTimestamp));
            // Logout removes the stored credit choice but keeps the ran-already flag.
            Assert.False(local.Exists(StorageKeysLocal.LastGoesTo));
            Assert.True(local.GetBool(StorageKeysLocal.RanAlready));
        }
    }

    internal static class SecureStorageSteps
    {
        /// <summary>
        /// Writes a fixed value under the privacy key; the sign-out test only checks that the key
        /// is gone afterwards.
        /// </summary>
        public static Task SavePrivacyStampAsync(this ISecuredStorage storage) =>
            storage.SetAsync(StorageKeysSecure.PrivacyReminderTimestamp, "stamp");
    }
}
