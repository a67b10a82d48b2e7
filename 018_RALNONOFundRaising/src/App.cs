/*
 * Sets up the app's MvvmCross container and chooses the first screen at launch. Initialize
 * registers the service types and installs AppStart as the custom start object, and Startup then
 * adds the user-dialogs instance as a singleton. AppStart reads a stored ran-already flag and asks
 * the login repository whether login info is cached. It uses these two values to pick one of three
 * view models to open.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;

using Acr.UserDialogs;

using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Plugin.WebBrowser;

namespace RALNONO.FundRaising
{
    public class App : MvxApplication
    {
        [SuppressMessage("ReSharper", "AsyncConverter.AsyncMethodNamingHighlighting")]
        public override async Task Startup()
        {
            await base.Startup();
            Mvx.IoCProvider.RegisterSingleton(() => UserDialogs.Instance);
        }

        public override void Initialize()
        {
            // Each creatable type whose name ends in Service is bound under every interface it
            // implements. It is created on first resolve and then shared.
            CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton();
            RegisterCustomAppStart<AppStart>();
        }
    }

    public class AppStart
        : MvxAppStartEx
    {
        private readonly ILocalStorage _localStorage;

        public AppStart(
            IMvxApplication application,
            ILocalStorage localStorage,
            IMvxNavigationService navigationService) : base(application, navigationService)
        {
            _localStorage = localStorage;
        }

        protected override async Task NavigateToFirstViewModel(object hint = null)
        {
            try
            {
                var ranAlready = _localStorage.GetBool(Constants.StorageKeysLocal.RanAlready);
                var cached = Mvx.IoCProvider.Resolve<ILoginRepository>().LoginInfoCached();

                // A first run takes priority over a cached login. For example, ranAlready false
                // with cached true still opens LoginOrRegistration.
                if (!ranAlready)
                {
                    await NavigationService.Navigate<LoginOrRegistrationViewModel>().ConfigureAwait(false);
                }
                else if (cached)
                {
                    await NavigationService.Navigate<TabbedHomeViewModel>().ConfigureAwait(false);
                }
                else
                {
                    await NavigationService.Navigate<LoginViewModel>().ConfigureAwait(false);
                }
            }
            catch
            {
                // Any exception from storage, repository resolution or the navigation above falls
                // back to the first-run screen.
                await NavigationService.Navigate<LoginOrRegistrationViewModel>().ConfigureAwait(false);
            }
        }
    }
}
