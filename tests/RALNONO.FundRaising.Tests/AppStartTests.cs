/*
 * Checks which first screen the app's start asks navigation for, given the stored first-run flag
 * and a cached login. Each test registers services in the constructor and may call SignIn to
 * register a user and login repository. StartApp then builds and initializes App, runs the
 * registered IMvxAppStart and returns the view model types the recording navigation noted. Every
 * test expects exactly one request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    public class AppStartTests : TestHost
    {
        /// <summary>Navigation that notes which view model the app asked for instead of building it.</summary>
        private class NotingNavigation : MvxNavigationService
        {
            public List<Type> Requested { get; } = new List<Type>();

            protected override IMvxViewModel CreateViewModel(Type viewModelType)
            {
                Requested.Add(viewModelType);
                return new Shown();
            }

            private class Shown : MvxViewModel { }
        }

        private readonly NotingNavigation _navigation = new NotingNavigation();

        public AppStartTests()
        {
            // Registered up front so every navigation the start makes lands in Requested.
            Ioc.RegisterSingleton<IMvxNavigationService>(_navigation);
            Ioc.RegisterSingleton(Inert<IMigrateStorage>());
            Ioc.RegisterSingleton(Inert<IInstrument>());
            Ioc.RegisterSingleton<ISecuredStorage>(new Services.SecureStorage());
            Ioc.RegisterSingleton<ILocalStorage>(new Services.LocalStorage());
        }

        private async Task<IReadOnlyList<Type>> StartApp()
        {
            var app = new App();
            // The app is registered and initialized before IMvxAppStart is resolved on the next
            // lines.
            Ioc.RegisterSingleton<IMvxApplication>(app);
            app.Initialize();
            await Ioc.Resolve<IMvxAppStart>().StartAsync();
            return _navigation.Requested;
        }

        private void SignIn(string constituentId, bool ranAlready)
        {
            var user = new CurrentUser { ConstituentId = constituentId };
            Ioc.RegisterSingleton<ICurrentUser>(user);
            // The login repository gets the user, both storages, the navigation and a null logger;
            // its other dependencies are passed as null.
            Ioc.RegisterSingleton<ILoginRepository>(new LoginRepository(user, null, Ioc.Resolve<ILocalStorage>(), Ioc.Resolve<ISecuredStorage>(),
                null, null, null, null, null, _navigation, NullLogger<LoginRepository>.Instance, null));
            // The first-run flag is kept in local storage, alongside the user whose constituent id
            // marks a cached login.
            Ioc.Resolve<ILocalStorage>().Set(StorageKeysLocal.RanAlready, ranAlready);
        }

        /// <summary>
        /// A false flag leads to the login-or-registration screen even with an id. A true flag with
        /// id C1 leads to the tabbed home. A true flag with an empty id leads to the login screen.
        /// </summary>
        [Theory]
        [InlineData(false, "C1", typeof(LoginOrRegistrationViewModel))]
        [InlineData(true, "C1", typeof(TabbedHomeViewModel))]
        [InlineData(true, "", typeof(LoginViewModel))]
        public async Task FirstScreenFollowsFirstRunAndCachedLogin(bool ranAlready, string constituentId, Type expected)
        {
            SignIn(constituentId, ranAlready);

            Assert.Equal(new[] { expected }, await StartApp());
        }

        [Fact]
        public async Task FailureToReadLoginFallsBackToFirstRunScreen()
        {
            // No login repository is registered, so resolving it throws inside the start.
            Ioc.Resolve<ILocalStorage>().Set(StorageKeysLocal.RanAlready, true);

            // With the flag set but the login lookup failing, the start is expected to show the
            // first-run screen, not the login screen.
            Assert.Equal(new[] { typeof(LoginOrRegistrationViewModel) }, await StartApp());
        }
    }
}
