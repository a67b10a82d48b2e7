using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Android.App;
using Launcher;
using MvvmCross;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.Android.Views.Home;
using RALNONO.FundRaising.Android.Views.Login;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>
    /// The start a phone does, through the launcher: the [Application] class, the MainLauncher splash screen,
    /// Setup -> App -> AppStart, and the presenter starting the first view model's activity.
    /// The Android stand-in holds one app per process, so the whole story is one test.
    /// </summary>
    public class LaunchTests : IDisposable
    {
        private readonly string _data = Path.Combine(Path.GetTempPath(), "fundraising-launch-" + Guid.NewGuid().ToString("N"));
        private readonly StringWriter _output = new StringWriter();
        private Backend.RunningServer _server;

        [Fact]
        public void FirstRunShowsLoginOrRegistrationWhoseLoginOpensLoginAndACachedLoginOpensHome()
        {
            // The app checks its version in the background (first screen, Login, home): each check asks the server for the minimum version.
            var versionChecks = 0;
            using var requests = new ActivityListener
            {
                ShouldListenTo = source => source.Name == "System.Net.Http",
                Sample = (ref ActivityCreationOptions<ActivityContext> _) => ActivitySamplingResult.AllData,
                ActivityStopped = request => { if ($"{request.GetTagItem("url.full")}".Contains("/api/auth/getMinSupportedVersion")) Interlocked.Increment(ref versionChecks); },
            };
            ActivitySource.AddActivityListener(requests);
            var host = new AppHost(_output);

            // As the README's start: the servers' stand-in first, every base-URL setting pointed at it.
            _server = Backend.Server.Start(_data);
            var options = new LaunchOptions { DataFolder = _data };
            BackendProcess.PointSettingsAt(_server.Url, options);
            var first = host.Start(options);
            // The first screen's check ends by marking the app as run and clearing what an earlier install stored: waited for, so it clears nothing stored below.
            Until(() => Mvx.IoCProvider.Resolve<ILocalStorage>().GetBool(StorageKeysLocal.RanAlready));

            Assert.IsType<LoginOrRegistrationActivity>(first);
            Assert.NotEmpty(_server.State.Store.List("Sessions")); // the version check was answered with a token of its own

            host.Execute("tap Login");

            Assert.IsType<LoginActivity>(ActivityManagerStandIn.Current);

            // Later: a login is cached and the app has run before; the launcher icon is tapped again.
            Mvx.IoCProvider.Resolve<ILocalStorage>().Set(StorageKeysLocal.RanAlready, true);
            Mvx.IoCProvider.Resolve<ICurrentUser>().ConstituentId = "C1";
            host.Execute("back");
            ActivityManagerStandIn.StartMainLauncher(host.AppAssembly);
            var later = ActivityManagerStandIn.WaitForActivity(a => a.GetType() != host.LauncherActivityType);

            Assert.IsType<TabbedHomeActivity>(later);
            // Home finds no event cached for C1, so it logs out and shows Login: waited for, so none of it runs into a later test.
            Assert.IsType<LoginActivity>(ActivityManagerStandIn.WaitForActivity(a => a is LoginActivity));
            // Login checks the version again: the fourth check (first screen, Login, home, Login), waited for too.
            Until(() => versionChecks == 4);
        }

        /// <summary>Runs the main looper until the condition holds; fails after 15 seconds.</summary>
        private static void Until(Func<bool> condition)
        {
            for (var end = DateTime.UtcNow.AddSeconds(15); !condition() && DateTime.UtcNow < end;)
                ActivityManagerStandIn.Idle(20);
            Assert.True(condition());
        }

        public void Dispose()
        {
            _server?.Dispose();
            foreach (var setting in new[] { AppHost.GatewayVariable, AppHost.IamVariable, BackendProcess.BriteVerifyVariable, BackendProcess.DtdVariable, BackendProcess.GoogleVariable })
                Environment.SetEnvironmentVariable(setting, null);
            try { Directory.Delete(_data, true); } catch (IOException) { }
        }
    }
}
