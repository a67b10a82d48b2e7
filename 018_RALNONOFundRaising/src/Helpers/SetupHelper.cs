/*
 * Registers the app's services, repositories, REST clients and view models in the MvvmCross
 * container, and must run once before any of them are resolved. Lazy registrations build their
 * object on first resolve, while ConstructAndRegisterSingleton builds it at once, so those
 * dependencies must already be registered above it. The caller-supplied HTTP handler is wrapped in
 * an OAuth handler, which is shared by the two auth clients and the identity client. A
 * bearer-token handler serves the gateway client. The gateway and identity auth repositories are
 * generic parameters, so a caller can supply its own subclass of each.
 */
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Logging;
using Refit;

namespace RALNONO.FundRaising.Helpers
{
    public static class SetupHelper
    {
        /// <summary>
        /// The caller's handler is the inner transport for every token-handling client created
        /// here; the two generic parameters pick the concrete auth repository types to register.
        /// </summary>
        public static void Setup<TAuthRepoGateway, TAuthRepoIam>(IMigrateStorage migrateStorage, IInstrument instrument, System.Net.Http.HttpMessageHandler messageHandler) where TAuthRepoGateway: RALNONO.FundRaising.Services.AuthenticationRepositoryGateway where TAuthRepoIam: RALNONO.FundRaising.Services.AuthenticationRepositoryIam
        {
            var context = Mvx.IoCProvider;
            context.LazyConstructAndRegisterSingleton<ITracking, RALNONO.FundRaising.Tracking.Tracking>();
            context.LazyConstructAndRegisterSingleton<IHistoryCache, RALNONO.FundRaising.Services.HistoryCache>();
            // Built immediately rather than lazily, so the cache exists before any consumer
            // resolves it.
            context.ConstructAndRegisterSingleton<IEventCache, RALNONO.FundRaising.Services.EventMemoryCache>();
            context.LazyConstructAndRegisterSingleton<IAnalytics, RALNONO.FundRaising.Tracking.AnalyticsImp>();

            // Concrete request models are registered as singletons by their own type, so every
            // resolver of one type shares the same instance.
            context.ConstructAndRegisterSingleton(typeof(RALNONO.FundRaising.Models.SubmitRequest));
            context.ConstructAndRegisterSingleton(typeof(RALNONO.FundRaising.Models.EventSubmitRequest));
            context.ConstructAndRegisterSingleton(typeof(RALNONO.FundRaising.Models.EventTeamSubmitRequest));
            context.ConstructAndRegisterSingleton(typeof(RALNONO.FundRaising.Models.EventTeamConstituentSubmitRequest));

            context.ConstructAndRegisterSingleton<IRequestHelper, RALNONO.FundRaising.Services.RequestHelper>();
            // The returned instance is kept so it can be handed straight to the bearer-token
            // handler below.
            var tokenCache = context.ConstructAndRegisterSingleton<ITokenCache, RALNONO.FundRaising.Services.TokenCache>();

            context.LazyConstructAndRegisterSingleton<RALNONO.FundRaising.Theme.IThemeHelper, RALNONO.FundRaising.Theme.ThemeHelper>();
            context.LazyConstructAndRegisterSingleton<ITypedJsonConverter, TypedJsonConverter>();
            context.LazyConstructAndRegisterSingleton<IGeolocationHelper, RALNONO.FundRaising.Utilities.GeolocationHelper>();

            // A single handler instance wraps the caller's handler and is shared by the gateway
            // auth, IAM auth and IAM clients.
            var refreshTokenMessageHandler = new RALNONO.FundRaising.Services.OauthMessageHandler(messageHandler, instrument, MvxLogHost.GetLog<RALNONO.FundRaising.Services.OauthMessageHandler>());
            CreateRefitSingleton<IGatewayAuthApi>(Urls.Gateway, refreshTokenMessageHandler);
            CreateRefitSingleton<IIdentityAuthApi>(Urls.Iam, refreshTokenMessageHandler);
            // Constructed eagerly, after the auth clients are registered, because the bearer-token
            // handler for the gateway client needs this instance.
            var authenticationRepositoryGateway = context.ConstructAndRegisterSingleton<IAuthenticationRepositoryGateway, TAuthRepoGateway>();
            CreateRefitSingleton<IGatewayApi>(Urls.Gateway, new RALNONO.FundRaising.Services.AddBearerTokenMessageHandler(authenticationRepositoryGateway, messageHandler, instrument, MvxLogHost.GetLog<RALNONO.FundRaising.Services.AddBearerTokenMessageHandler>(), tokenCache));
            context.LazyConstructAndRegisterSingleton<IAuthenticationRepositoryIam, TAuthRepoIam>();
            CreateRefitSingleton<IIdentityApi>(Urls.Iam, refreshTokenMessageHandler);

            // The base address comes from an environment variable when it is non-null and
            // non-empty, else a fixed default. The client has no custom handler, so no tokens are
            // added.
            context.RegisterSingleton(RestService.For<IBrightVerifyApi>(new System.Net.Http.HttpClient { BaseAddress = new System.Uri(System.Environment.GetEnvironmentVariable("FUNDRAISING_BRITEVERIFY_URL") is { Length: > 0 } briteVerifyUrl ? briteVerifyUrl : "https://bpi.briteverify.com") }, JsonSettings));

            // Like the client above, this one uses the default HTTP handler and sends no auth
            // tokens.
            var client = new System.Net.Http.HttpClient { BaseAddress = new System.Uri(DTDConfiguration.Url) };
            context.RegisterSingleton<IDTDApi>(RestService.For<IDTDApi>(client, JsonSettings));

            context.LazyConstructAndRegisterSingleton<RALNONO.FundRaising.Services.ICybersourceService, RALNONO.FundRaising.Services.CybersourceService>();

            // Storage cleanup failures are reported but do not abort setup, so the registrations
            // below still run.
            try
            {
                migrateStorage.Delete();
            }
            catch (System.Exception e)
            {
                // This resolves IInstrument from the container instead of using the parameter, so
                // a resolve here needs an IInstrument registration.
                var instrument2 = context.Resolve<IInstrument>();
                instrument2.ReportHandled(e);
            }

            context.LazyConstructAndRegisterSingleton<RALNONO.FundRaising.Repositories.ILoginRepository, RALNONO.FundRaising.Repositories.LoginRepository>();
            context.LazyConstructAndRegisterSingleton<RALNONO.FundRaising.Repositories.IEventRepository, RALNONO.FundRaising.Repositories.EventRepository>();
            context.LazyConstructAndRegisterSingleton<Shared.Repositories.IGoalProgressRepository, Shared.Repositories.GoalProgressRepository>();
            context.LazyConstructAndRegisterSingleton<Shared.Repositories.IProfileRepository, Shared.Repositories.ProfileRepository>();
            context.LazyConstructAndRegisterSingleton<Shared.Repositories.ICheckinRepository, Shared.Repositories.CheckInRepository>();
            context.LazyConstructAndRegisterSingleton<RALNONO.FundRaising.Repositories.IFacebookFundraiserRepository, RALNONO.FundRaising.Repositories.FacebookFundraiserRepository>();

            // RegisterType is used rather than a singleton, so each resolve returns a new
            // instance.
            context.RegisterType<RALNONO.FundRaising.ViewModels.CreditToFactory>();
            context.RegisterType<RALNONO.FundRaising.ViewModels.CreditToIndividualEntryViewModel>();
            context.RegisterType<RALNONO.FundRaising.ViewModels.CreditToTeamEntryViewModel>();
            context.RegisterType<RALNONO.FundRaising.ViewModels.CreditToEventEntryViewModel>();
            context.RegisterType<RALNONO.FundRaising.ViewModels.CreditToCancerActionNetworkEntryViewModel>();

            // Built eagerly, unlike the neighbouring lazy registrations.
            context.ConstructAndRegisterSingleton<ICardTypeHelper, RALNONO.FundRaising.Helper.CardTypeHelper>();
            context.LazyConstructAndRegisterSingleton<ICreditCardScanFacade, RALNONO.FundRaising.Services.CreditCardScanFacade>();

            context.LazyConstructAndRegisterSingleton<RALNONO.FundRaising.ViewModels.IUrlHelper, RALNONO.FundRaising.ViewModels.UrlHelper>();
        }

        /// <summary>
        /// The models are mapped with Newtonsoft attributes, so the clients serialize with Newtonsoft.
        /// </summary>
        public static RefitSettings JsonSettings => new RefitSettings(new NewtonsoftJsonContentSerializer());

        /// <summary>
        /// Wraps the given handler in an HttpClient with the base URL, builds the Refit client from
        /// it, and registers that instance as the singleton for T.
        /// </summary>
        private static void CreateRefitSingleton<T>(string baseUrl, System.Net.Http.HttpMessageHandler httpMessageHandler) where T : class
        {
            MvxLogHost.Default.LogTrace("CreateRefitSingleton for url: " + baseUrl);
            var api = RestService.For<T>(new System.Net.Http.HttpClient(httpMessageHandler) { BaseAddress = new System.Uri(baseUrl) }, JsonSettings);
            Mvx.IoCProvider.RegisterSingleton(api);
        }
    }
}
