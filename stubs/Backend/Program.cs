// Stand-in for the servers the app talks to, as a program of its own: the launcher starts it in its own process.
//
//   dotnet Backend.dll --data <folder> [--urls http://127.0.0.1:0]
//
// --data  the app's data folder (default $FUNDRAISING_DATA_DIR); the store is kept there as backend-store.json.
// --urls  where to listen (default a free port on 127.0.0.1). The first line printed is "listening on <url>".
using System;
using System.Threading;

namespace Backend
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = Environment.GetEnvironmentVariable(ServerState.DataFolderVariable), url = "http://127.0.0.1:0";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": data = args[i + 1]; break;
                    case "--urls": url = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("usage: Backend --data <folder> [--urls <url>]");
                        return 2;
                }
            }
            if (string.IsNullOrEmpty(data))
            {
                Console.Error.WriteLine("usage: Backend --data <folder> [--urls <url>]");
                return 2;
            }

            using var server = Server.Start(data, url);
            Console.WriteLine("listening on " + server.Url);
            Console.Out.Flush();
            // Runs until the launcher ends it (or its standard input closes).
            var stop = new ManualResetEventSlim();
            new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
            AppDomain.CurrentDomain.ProcessExit += (_, _) => stop.Set();
            stop.Wait();
            return 0;
        }
    }
}
