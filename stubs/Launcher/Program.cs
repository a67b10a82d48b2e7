// Stand-in for the phone's home screen and touch screen: the launcher program that starts the app (see AppHost)
// and reads "tap", "type", "back", "quit" lines from standard input, keeping the main looper running meanwhile.
//
//   dotnet run --project stubs/Launcher -- [--data <folder>] [--gateway <url>] [--iam <url>] [--location <lat,lng>]
//
// --data     the app's data folder (Preferences/SecureStorage JSON files, FundRaising.db); default: a folder
//            "data" beside the launcher's binary. A second start with the same folder sees what the first stored.
// The servers (stubs/Backend) start first, in their own process on a free loopback port; every base-URL setting
// points at them.
// --gateway  the gateway base URL (sets FUNDRAISING_GATEWAY_URL); --iam the identity base URL (FUNDRAISING_IAM_URL):
//            these two point elsewhere when given.
// --location the device's position as "lat,lng" (sets FUNDRAISING_LOCATION); without it the device has none.
// --app      the app assembly to start (default RALNONO.FundRaising.Android, part 012).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using Android.App;

namespace Launcher
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var options = new LaunchOptions();
            for (int i = 0; i < args.Length; i++)
            {
                string Value() => i + 1 < args.Length ? args[++i] : throw new ArgumentException(args[i] + " needs a value");
                switch (args[i])
                {
                    case "--data": options.DataFolder = Value(); break;
                    case "--gateway": options.GatewayUrl = Value(); break;
                    case "--iam": options.IamUrl = Value(); break;
                    case "--location": options.Location = Value(); break;
                    case "--app": options.AppAssemblyName = Value(); break;
                    case "-h":
                    case "--help":
                        Console.WriteLine("usage: Launcher [--data <folder>] [--gateway <url>] [--iam <url>] [--location <lat,lng>] [--app <assembly>]");
                        Console.WriteLine(AppHost.Help);
                        return 0;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }

            var host = new AppHost(Console.Out);
            BackendProcess backend = null;
            try
            {
                options.DataFolder = Path.GetFullPath(string.IsNullOrWhiteSpace(options.DataFolder) ? LaunchOptions.DefaultDataFolder : options.DataFolder);
                backend = BackendProcess.Start(options.DataFolder);
                Console.WriteLine("servers (stubs/Backend): " + backend.Url);
                BackendProcess.PointSettingsAt(backend.Url, options);
                host.Start(options);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("the start failed: " + e);
                backend?.Dispose();
                return 1;
            }
            using var servers = backend;
            Console.Write(host.DescribeScreen());
            Console.WriteLine(AppHost.Help);

            // Standard input is read on its own thread, so the main looper keeps running while nobody types.
            var lines = new BlockingCollection<string>();
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    lines.Add(line);
                lines.CompleteAdding();
            }) { IsBackground = true, Name = "stdin" };
            reader.Start();

            var shown = host.ScreenState();
            while (true)
            {
                string line;
                try
                {
                    if (!lines.TryTake(out line, 50))
                    {
                        if (lines.IsCompleted)
                            break; // end of input ends the run like quit
                        ActivityManagerStandIn.RunPending();
                        if (host.ScreenState() != shown)
                        {
                            // The app changed the screen by itself (a reply arrived, a timer fired): show it.
                            host.Settle();
                            Console.Write(host.DescribeScreen());
                            shown = host.ScreenState();
                        }
                        continue;
                    }
                    if (Console.IsInputRedirected)
                        Console.WriteLine("> " + line);
                    if (!host.Execute(line))
                        break;
                    shown = host.ScreenState();
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e);
                    shown = host.ScreenState();
                }
            }
            Console.WriteLine(host.AppClosed ? "the app closed" : "quit");
            return 0;
        }
    }
}
