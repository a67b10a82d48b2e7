/*
 * Checks how the screen call wrapper reports gateway outcomes. It uses a donation-amount screen
 * built from each test's own container. When the gateway refuses every non-token request with 401,
 * the wrapper is expected to hand back that status. When the token source is cancelled before the
 * call, it returns content marked unsuccessful and the server receives nothing.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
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

        /// <summary>
        /// Shared by the cancellation test. The lambda ignores its argument c and resolves the
        /// gateway client afresh.
        /// </summary>
        private Task<Refit.ApiResponse<Models.LanribexSessionResponse>> CallAsync(CancellationTokenSource cts = null) =>
            _screen.CallServerHandleErrorsAsync(c => Ioc.Resolve<IGatewayApi>().GetConstituentSummaryAsync(), cancellationToken: cts);

        [Fact]
        public async Task GatewayRefusalOfARequestWithoutBodyGoesToNormalErrorHandling()
        {
            Answer = r => r.Path == "/api/auth/token" ? TokenReply("T1") : Json("{}", 401);

            var response = await _screen.CallServerHandleErrorsAsync(c => Ioc.Resolve<IGatewayApi>().GetConstituentSummaryAsync(),
                errorDialogTitle: "Summary");

            Assert.Equal(System.Net.HttpStatusCode.Unauthorized, response.StatusCode);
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
