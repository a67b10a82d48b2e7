using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Plugin.Messenger;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>ViewModelBase.CallServerHandleErrorsAsync, which every screen's gateway call goes through.</summary>
    public class ScreenCallTests : GatewayHost
    {
        private readonly ViewModelBase _screen;

        public ScreenCallTests()
        {
            _screen = Ioc.IoCConstruct<DonationAmountViewModel>();
        }

        private Task<Refit.ApiResponse<Models.LanribexSessionResponse>> CallAsync(CancellationTokenSource cts = null) =>
            _screen.CallServerHandleErrorsAsync(c => Ioc.Resolve<IGatewayApi>().GetConstituentSummaryAsync(), cancellationToken: cts);

        [Fact]
        public async Task TokenRefusedTellsTheAppTheSessionHasEnded()
        {
            var ended = 0;
            var token = Ioc.Resolve<IMvxMessenger>().Subscribe<UnauthorizedLanribexMessage>(m => ended++);
            Answer = r => Json("{}", 401);

            var response = await CallAsync();

            Assert.True(response.StatusCode == System.Net.HttpStatusCode.Unauthorized, response.Content.Error);
            Assert.Equal(1, ended);
            Assert.Equal(new[] { "/api/auth/token" }, Server.Received.Select(r => r.Path));
            GC.KeepAlive(token);
        }

        [Fact]
        public async Task UnreachableServerGivesTheNetworkMessageInsteadOfThrowing()
        {
            Server.Dispose();

            var response = await CallAsync();

            Assert.Equal("An error occurred with the network. Please connect to a network and try again.", response.Content.Error);
        }

        [Fact]
        public async Task CallCancelledBeforehandNeverReachesTheServer()
        {
            var cts = new CancellationTokenSource();
            cts.Cancel();

            var response = await CallAsync(cts);

            Assert.False(response.Content.Successful);
            Assert.Empty(Server.Received);
        }
    }
}
