using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>What the first run leaves for the next start, with the app as Setup joins it and the servers' stand-in.</summary>
    public class FirstRunTests : SignInHost
    {
        [Fact]
        public async Task AfterTheFirstRunTheNextStartIsTheSameDeviceWhoseNewTokenTakesOverItsSession()
        {
            var gateway = Mvx.IoCProvider.Resolve<IGatewayApi>();
            var request = Mvx.IoCProvider.Resolve<IRequestHelper>().GetSubmitRequest();
            await gateway.GetMinSupportedVersionAsync(request);
            Server.State.Store.List("Sessions")[0]["ConstituentId"] = "1000001"; // signed in, as notifyfundraiserlogin does

            // The first run clears what an earlier install left in secure storage, the token cache included.
            Mvx.IoCProvider.Resolve<IEventRepository>().BypassLoginOrRegisterScreen();
            Assert.Equal(request.DeviceId, await Mvx.IoCProvider.Resolve<ISecuredStorage>().GetStringAsync(StorageKeysSecure.Guid));

            // The next start has no token, so it fetches one for the same device.
            await Mvx.IoCProvider.Resolve<ITokenCache>().ClearAndSaveAsync();
            await gateway.GetMinSupportedVersionAsync(request);

            Assert.Equal(new[] { "1000001", "1000001" }, Server.State.Store.List("Sessions").Select(s => (string)s["ConstituentId"]));
        }
    }
}
