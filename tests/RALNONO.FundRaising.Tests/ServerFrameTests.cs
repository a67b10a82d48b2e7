using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using MvvmCross;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>The app's own Refit clients, as Setup builds them, against the servers' stand-in.</summary>
    public class ServerFrameTests : BackendHost
    {
        /// <summary>The installed version, as the store part reads it from the manifest.</summary>
        private sealed class InstalledVersion : IStore
        {
            public void ShowAppInStore() { }
            public string StoreName => "Play";
            public string LocalVersion => "1.0.0";
            public string AppName => "FUNdraising";
            public string MajorMinorVersion => "1.0";
        }

        [Fact]
        public async Task VersionCheckFetchesATokenAndPassesAtTheSeedsMinimumButNotBelowIt()
        {
            Ioc.RegisterSingleton<IStore>(new InstalledVersion());

            Assert.True(await Ioc.IoCConstruct<VersionViewModel>().ValidVersionAsync());
            Assert.Single(Server.State.Store.List("Sessions"));

            Server.State.Seed["MinSupportedVersion"]["Major"] = 2;
            Assert.False(await Ioc.IoCConstruct<VersionViewModel>().ValidVersionAsync());
        }

        [Fact]
        public async Task ATokenTheServerRefusesEndsUnauthorizedAndTheNextCallStartsANewSession()
        {
            var gateway = Ioc.Resolve<IGatewayApi>();
            Assert.True((await gateway.GetMinSupportedVersionAsync(Ioc.Resolve<IRequestHelper>().GetSubmitRequest())).IsSuccessStatusCode);

            // The server forgets every session, so both the cached token and its refresh token are refused.
            Server.State.Store.List("Sessions").Clear();
            var refused = await gateway.GetMinSupportedVersionAsync(Ioc.Resolve<IRequestHelper>().GetSubmitRequest());

            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
            Assert.Equal("", Ioc.Resolve<ITokenCache>().RefreshToken);
            Assert.True((await gateway.GetMinSupportedVersionAsync(Ioc.Resolve<IRequestHelper>().GetSubmitRequest())).IsSuccessStatusCode);
        }
    }
}
