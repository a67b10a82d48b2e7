using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Plugin.Messenger;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>
    /// TestHost plus the registrations the core expects from the Android part: real core services where they
    /// exist, Inert&lt;T&gt; for the platform (analytics, dialogs, device).
    /// </summary>
    public abstract class CoreHost : TestHost
    {
        protected readonly RecordingPresenter Presenter = new RecordingPresenter();

        protected CoreHost()
        {
            Ioc.RegisterSingleton(Inert<IInstrument>());
            Ioc.RegisterSingleton(Inert<ITracking>());
            Ioc.RegisterSingleton(Inert<IAppBoy>());
            Ioc.RegisterSingleton(Inert<IAnalytics>());
            Ioc.RegisterSingleton(Inert<IMigrateStorage>());
            Ioc.RegisterSingleton(Inert<IStore>());
            Ioc.RegisterSingleton(Inert<IUserDialogs>());
            Ioc.RegisterSingleton(Inert<RALNONO.FundRaising.Repositories.IDeviceRepository>());
            Ioc.RegisterSingleton(Inert<Theme.IThemeHelper>());
            Ioc.RegisterSingleton(Inert<ICreditCardScanFacade>());
            Ioc.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            Ioc.RegisterSingleton<MvvmCross.Presenters.IMvxViewPresenter>(Presenter);
            Ioc.RegisterSingleton<MvvmCross.Navigation.IMvxNavigationService>(new MvvmCross.Navigation.MvxNavigationService());
            Ioc.RegisterSingleton<ILoadingParams>(Ioc.IoCConstruct<LoadingParams>());
            Ioc.RegisterSingleton<ISecuredStorage>(new Services.SecureStorage());
            Ioc.RegisterSingleton<ILocalStorage>(new LocalStorage());
            Ioc.RegisterSingleton<ICardTypeHelper>(new Helper.CardTypeHelper());
            Ioc.RegisterSingleton<ISQLite>(new TestDatabase(DataFolder));
        }

        /// <summary>Opens a history on the selected event, as its screen does, and waits until it shows the records and has them in its cache.</summary>
        protected static async Task<HistoriesViewModel<TResponse, TRecord, TRecords>> ShownAsync<TResponse, TRecord, TRecords>(
            HistoriesViewModel<TResponse, TRecord, TRecords> history, EventViewModel selected)
            where TResponse : Models.Response, new() where TRecord : Models.Record, new() where TRecords : ObservableCollection<TRecord>, new()
        {
            var shown = new TaskCompletionSource();
            var raised = 0;
            // LastFetchEmpty is set once by the server call and once more when the records are shown.
            history.PropertyChanged += (s, e) => { if (e.PropertyName == "LastFetchEmpty" && ++raised == 2) shown.TrySetResult(); };
            history.SelectedEvent = selected;
            await shown.Task.WaitAsync(TimeSpan.FromSeconds(10));
            // It then saves them to the history cache without awaiting that: a save outliving the test fails on its deleted data folder
            // and alerts "Error fetching new donations" in a later test.
            for (var i = 0; i < 200 && (await Ioc.Resolve<IHistoryCache>().FetchAsync<TRecord>()).Count != history.Summaries.Count; i++)
                await Task.Delay(50);
            return history;
        }

        protected static async Task Until(Func<bool> done)
        {
            for (var i = 0; i < 100 && !done(); i++)
                await Task.Delay(50);
            Assert.True(done());
        }
    }

    /// <summary>The app's SQLite file in the test's data folder, as the platform part puts it in the app folder.</summary>
    public class TestDatabase : SQLiteBase
    {
        private readonly string _folder;
        public TestDatabase(string folder) => _folder = folder;
        protected override string GetFolderPath => _folder;
    }

    /// <summary>A server on 127.0.0.1 that answers each request through a test's function and keeps what it got.</summary>
    public sealed class LocalServer : IDisposable
    {
        public record Request(string Method, string Path, string Query, string Authorization, string Body);
        public record Reply(int Status, string Body, string ContentType = "application/json");

        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<Request, Reply> _answer;

        public ConcurrentQueue<Request> Received { get; } = new ConcurrentQueue<Request>();
        public string Url { get; }

        public LocalServer(Func<Request, Reply> answer)
        {
            _answer = answer;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}";
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            Task.Run(ServeAsync);
        }

        private async Task ServeAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }

                using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
                var request = new Request(context.Request.HttpMethod, context.Request.Url.AbsolutePath, context.Request.Url.Query,
                    context.Request.Headers["Authorization"], await reader.ReadToEndAsync());
                Received.Enqueue(request);
                var reply = _answer(request);
                var bytes = Encoding.UTF8.GetBytes(reply.Body ?? "");
                context.Response.StatusCode = reply.Status;
                context.Response.ContentType = reply.ContentType;
                context.Response.ContentLength64 = bytes.Length;
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            if (_listener.IsListening)
                _listener.Close();
        }
    }
}

namespace RALNONO.FundRaising.Tests
{
    using System.Net.Http;
    using RALNONO.FundRaising.Constants;
    using RALNONO.FundRaising.Helpers;
    using RALNONO.FundRaising.Models;

    /// <summary>
    /// CoreHost wired as the Android Setup wires the core (SetupHelper.Setup), with the gateway and identity
    /// servers pointed at a LocalServer through their settings.
    /// </summary>
    public abstract class GatewayHost : CoreHost
    {
        protected readonly LocalServer Server;

        /// <summary>How the local gateway answers; each test sets it.</summary>
        protected Func<LocalServer.Request, LocalServer.Reply> Answer = request => new LocalServer.Reply(404, "");

        protected GatewayHost()
        {
            Server = new LocalServer(request => Answer(request));
            JoinCoreTo(Server.Url);
        }

        /// <summary>Points the gateway and identity settings at <paramref name="url"/> and runs SetupHelper.Setup as Setup does.</summary>
        internal static void JoinCoreTo(string url)
        {
            Environment.SetEnvironmentVariable(Urls.GatewaySetting, url);
            Environment.SetEnvironmentVariable(Urls.IamSetting, url);
            Ioc.RegisterSingleton<ICurrentUser>(Ioc.IoCConstruct<CurrentUser>());
            Ioc.RegisterSingleton(Inert<ILanribex>());
            SetupHelper.Setup<AuthenticationRepositoryGatewayDroid, AuthenticationRepositoryIamIos>(
                Ioc.Resolve<IMigrateStorage>(), Ioc.Resolve<IInstrument>(), new HttpClientHandler());
            // Platform parts Setup registers lazily: analytics and the theme stay inert here.
            Ioc.RegisterSingleton(Inert<ITracking>());
            Ioc.RegisterSingleton(Inert<IAnalytics>());
            Ioc.RegisterSingleton(Inert<Theme.IThemeHelper>());
        }

        protected static LocalServer.Reply Json(string body, int status = 200) => new LocalServer.Reply(status, body);

        protected static LocalServer.Reply TokenReply(string token, string refresh = "R1") =>
            Json($"{{\"access_token\":\"{token}\",\"refresh_token\":\"{refresh}\",\"expires_in\":\"3600\"}}");

        public override void Dispose()
        {
            Server.Dispose();
            Environment.SetEnvironmentVariable(Urls.GatewaySetting, null);
            Environment.SetEnvironmentVariable(Urls.IamSetting, null);
            base.Dispose();
        }
    }
}
