using System;
using System.Linq;
using RALNONO.FundRaising.Constants;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>
    /// CoreHost wired as the Android Setup wires the core, against the servers' stand-in (stubs/Backend) started
    /// for the test on its data folder, with every base-URL setting pointed at it as the launcher does.
    /// </summary>
    public abstract class BackendHost : CoreHost
    {
        private static readonly string[] UrlSettings = { "FUNDRAISING_BRITEVERIFY_URL", "FUNDRAISING_DTD_URL" };

        protected readonly Backend.RunningServer Server;

        protected BackendHost()
        {
            Server = Backend.Server.Start(DataFolder);
            foreach (var setting in UrlSettings)
                Environment.SetEnvironmentVariable(setting, Server.Url);
            Environment.SetEnvironmentVariable("GOOGLEAPI_BASE_URL", Server.Url + "/");
            GatewayHost.JoinCoreTo(Server.Url);
        }

        public override void Dispose()
        {
            Server.Dispose();
            foreach (var setting in new[] { Urls.GatewaySetting, Urls.IamSetting, "GOOGLEAPI_BASE_URL" }.Concat(UrlSettings))
                Environment.SetEnvironmentVariable(setting, null);
            base.Dispose();
        }
    }
}
