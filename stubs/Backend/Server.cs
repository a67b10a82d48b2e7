// Stand-in for the servers the app talks to: starts one loopback web server whose routes come from the area
// files (*Routes.cs, each an IRoutes), with one store kept in the app's data folder and the seed beside the program.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace Backend
{
    /// <summary>One area of routes (one file an area); every class implementing it is mapped at start.</summary>
    public interface IRoutes
    {
        void Map(WebApplication app, ServerState state);
    }

    /// <summary>What every route can reach: the store, the seed, the data folder and the server's own address.</summary>
    public sealed class ServerState
    {
        public const string DataFolderVariable = "FUNDRAISING_DATA_DIR";

        public ServerState(string dataFolder, JsonObject seed)
        {
            DataFolder = dataFolder;
            Seed = seed;
            Store = Store.Load(Path.Combine(dataFolder, "backend-store.json"));
        }

        public string DataFolder { get; }

        /// <summary>What only a real server would know (seed.json); read it, don't change it.</summary>
        public JsonObject Seed { get; }

        public Store Store { get; }

        /// <summary>This server's base address (no trailing slash), for URLs it hands out.</summary>
        public string BaseUrl { get; internal set; }

        /// <summary>The seed's event with this id, or null.</summary>
        public JsonObject FindEvent(string eventId) =>
            Seed["Events"].AsArray().OfType<JsonObject>().FirstOrDefault(e => (string)e["eventId"] == eventId);

        public JsonObject FindConstituent(string constituentId) =>
            constituentId == null ? null : Store.Find("Constituents", c => (string)c["ConstituentId"] == constituentId);

        public JsonObject FindRegistration(string eventId, string constituentId) =>
            Store.Find("Registrations", r => (string)r["EventId"] == eventId && (string)r["ConstituentId"] == constituentId);

        public JsonObject FindTeam(string teamId) =>
            string.IsNullOrEmpty(teamId) ? null : Store.Find("Teams", t => (string)t["TeamId"] == teamId);

        /// <summary>
        /// The constituent of a sign-in UID; one that has none gets one from the sign-in account's profile when that
        /// account exists (as the real servers ask the sign-in service), else null.
        /// </summary>
        public JsonObject ConstituentForUid(string uid)
        {
            if (string.IsNullOrEmpty(uid))
                return null;
            var existing = Store.Find("Constituents", c => (string)c["UID"] == uid);
            if (existing != null)
                return existing;
            var account = SignInAccounts.FindByUid(DataFolder, uid);
            if (account == null)
                return null;
            var profile = account["Profile"] as JsonObject;
            var constituent = new JsonObject
            {
                ["ConstituentId"] = Store.NextId("Constituent", 1000001),
                ["UID"] = uid,
                ["FirstName"] = (string)profile?["firstName"],
                ["LastName"] = (string)profile?["lastName"],
                ["Email"] = (string)profile?["email"] ?? (string)account["Email"],
            };
            Store.List("Constituents").Add(constituent);
            Store.Save();
            return constituent;
        }
    }

    /// <summary>A started server; Dispose stops it.</summary>
    public sealed class RunningServer : IDisposable
    {
        private readonly WebApplication _app;

        internal RunningServer(WebApplication app, ServerState state)
        {
            _app = app;
            State = state;
            Url = state.BaseUrl;
        }

        public string Url { get; }

        public ServerState State { get; }

        public void Dispose()
        {
            _app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)_app).Dispose();
        }
    }

    public static class Server
    {
        /// <summary>Starts the server on <paramref name="url"/> (port 0: a free one) with its store in <paramref name="dataFolder"/>.</summary>
        public static RunningServer Start(string dataFolder, string url = "http://127.0.0.1:0")
        {
            Directory.CreateDirectory(dataFolder);
            var seed = (JsonObject)JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")));
            var state = new ServerState(dataFolder, seed);

            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls(url);
            var app = builder.Build();

            // One request at a time: the store is one JSON document.
            var gate = new SemaphoreSlim(1, 1);
            app.Use(async (context, next) =>
            {
                await gate.WaitAsync();
                try
                {
                    if (Sessions.NeedsToken(context.Request.Path) && Sessions.Of(state, context) == null)
                    {
                        context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                        return;
                    }
                    await next();
                }
                finally
                {
                    gate.Release();
                }
            });

            foreach (var type in typeof(Server).Assembly.GetTypes().Where(t => typeof(IRoutes).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract))
                ((IRoutes)Activator.CreateInstance(type)).Map(app, state);

            app.StartAsync().GetAwaiter().GetResult();
            state.BaseUrl = app.Urls.First().TrimEnd('/');
            return new RunningServer(app, state);
        }
    }
}
