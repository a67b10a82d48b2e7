// Part of the launcher (no app logic): starts stubs/Backend, the stand-in for the servers the app talks to, in its
// own process on a free loopback port, and points the app's base-URL settings at it.
using System;
using System.Diagnostics;
using System.IO;

namespace Launcher
{
    public sealed class BackendProcess : IDisposable
    {
        // Base-URL settings of the outside hosts the app calls, beside the gateway and identity ones in AppHost.
        public const string BriteVerifyVariable = "FUNDRAISING_BRITEVERIFY_URL"; // 018 Helpers/SetupHelper (email check)
        public const string DtdVariable = "FUNDRAISING_DTD_URL";                 // 018 Constants/DTDConfiguration (employer lookup)
        public const string GoogleVariable = "GOOGLEAPI_BASE_URL";               // stubs/GoogleApi (geocoding, places)

        private readonly Process _process;

        private BackendProcess(Process process, string url)
        {
            _process = process;
            Url = url;
        }

        public string Url { get; }

        /// <summary>Starts the server with its store in <paramref name="dataFolder"/> and waits for its address.</summary>
        public static BackendProcess Start(string dataFolder)
        {
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Backend.dll"));
            start.ArgumentList.Add("--data");
            start.ArgumentList.Add(dataFolder);
            var process = Process.Start(start);
            var line = process.StandardOutput.ReadLine() ?? "";
            const string prefix = "listening on ";
            if (!line.StartsWith(prefix, StringComparison.Ordinal))
            {
                process.Kill();
                throw new InvalidOperationException("The server stand-in did not start: " + line);
            }
            return new BackendProcess(process, line.Substring(prefix.Length));
        }

        /// <summary>Points every base-URL setting at <paramref name="url"/>; a gateway or identity URL already given stays.</summary>
        public static void PointSettingsAt(string url, LaunchOptions options)
        {
            options.GatewayUrl ??= url;
            options.IamUrl ??= url;
            Environment.SetEnvironmentVariable(BriteVerifyVariable, url);
            Environment.SetEnvironmentVariable(DtdVariable, url);
            Environment.SetEnvironmentVariable(GoogleVariable, url + "/");
        }

        public void Dispose()
        {
            // Closing its standard input ends the server.
            _process.StandardInput.Close();
            if (!_process.WaitForExit(3000))
                _process.Kill();
        }
    }
}
