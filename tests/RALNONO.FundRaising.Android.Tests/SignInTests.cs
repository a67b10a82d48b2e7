/*
 * Drives LoginResponseListener directly. Each test calls one or more of its callbacks (OnSuccess,
 * OnError, OnOperationCanceled, OnConflictingAccounts) and then reads how the shared
 * TaskCompletionSource ended. Outcome waits up to five seconds for that task, so a callback that
 * never completes it fails the test instead of hanging. Nested classes override the SDK's account,
 * profile, error and conflict types with fixed values. A resolver records the link request, and a
 * helper answers as a user choosing site login with a password. The last two tests cover the
 * mapping between provider names and login types.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IxdaZa.Android.Account.Models;
using IxdaZa.Android.Interruption.Link;
using IxdaZa.Android.Interruption.Link.Models;
using IxdaZa.Android.Network;
using Plugin.CurrentActivity;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Services;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>The sign-in SDK's callbacks turned into the login task the core awaits, and its provider names.</summary>
    public class SignInTests : AndroidTestHost
    {
        /// <summary>
        /// The task the listeners in a test complete. The assertions read whether it ended with a
        /// result, a fault or a cancel.
        /// </summary>
        private readonly TaskCompletionSource<LoginResponse> _login = new TaskCompletionSource<LoginResponse>();
        // An app screen the system never created has no logger to dispose with: it lives for the whole run.
        private static readonly UpgradeVersionActivity _screen = new UpgradeVersionActivity();

        /// <summary>
        /// Replaces the current activity only when it is not already one from the app's assembly,
        /// so a screen set earlier is kept.
        /// </summary>
        public SignInTests()
        {
            // The listener completes the task once one of the app's screens is in front.
            if (CrossCurrentActivity.Current.Activity?.GetType().Assembly != typeof(CustomPresenter).Assembly)
                CrossCurrentActivity.Current.Activity = _screen;
        }

        /// <summary>
        /// Returns the task itself rather than its result, so callers can check IsFaulted or
        /// IsCanceled without anything being thrown. If the task is not done within 5000 ms, the
        /// Same assertion fails.
        /// </summary>
        private async Task<Task<LoginResponse>> Outcome()
        {
            Assert.Same(_login.Task, await Task.WhenAny(_login.Task, Task.Delay(5000)));
            return _login.Task;
        }

        [Fact]
        public async Task ASiteLoginGivesTheAccountsProfileAndSignature()
        {
            var listener = new LoginResponseListener(_login, LoginType.Site);

            // A full account with a profile. The response must carry the uid, the signature and
            // the profile fields, and keep the login type the listener was made with.
            listener.OnSuccess(new Account("U1", "SIG", new Person("ann@example.org", "Ann", "Lee", "Boston")));

            var response = await (await Outcome());
            Assert.Equal(("U1", "SIG", "ann@example.org", "Ann", "Lee", "Boston", LoginType.Site),
                (response.Uid, response.Signature, response.Email, response.FirstName, response.LastName, response.Profile.City, response.LoginType));
        }

        [Fact]
        public async Task AnAccountWithoutAProfileFailsTheLogin()
        {
            // A null profile makes the task fault instead of producing a response.
            new LoginResponseListener(_login, LoginType.Site).OnSuccess(new Account("U1", "SIG", null));

            Assert.True((await Outcome()).IsFaulted);
        }

        /// <summary>
        /// The first row's code ends as a cancel. An unknown-host message and a connection failure
        /// both become code 500000 with the offline text, even though the SDK codes are 400 and 0.
        /// An error whose data has an errorMessage becomes a 400 carrying that text.
        /// </summary>
        [Theory]
        [InlineData(200001, "User canceled", null, null, null)]
        [InlineData(400, "java.net.UnknownHostException: accounts", "{}", 500000, Offline)]
        [InlineData(0, "CONNECTION_FAILURE", null, 500000, Offline)]
        [InlineData(400, null, "{\"errorMessage\":\"Invalid email\"}", 400, "Invalid email")]
        public async Task SdkErrorsBecomeACancelOrALanribexError(int code, string message, string data, int? expectedCode, string shown)
        {
            new LoginResponseListener(_login, LoginType.Site).OnError(new Error(code, message, data));

            var outcome = await Outcome();
            // A null expected code marks a row that expects a cancel rather than an error.
            if (expectedCode == null)
            {
                Assert.True(outcome.IsCanceled);
                return;
            }
            // Task.Exception is an AggregateException, so the error is its inner exception,
            // carrying the code, the shown text and the login type.
            var error = Assert.IsType<LanribexException>(outcome.Exception.InnerException);
            Assert.Equal((expectedCode, shown, LoginType.Site), (error.ErrorCode, error.Message, error.LoginType));
        }

        /// <summary>
        /// The text expected for both network rows.
        /// </summary>
        private const string Offline = "An error occurred with the network. Please connect to a network and try again.";

        [Fact]
        public async Task BackingOutOfTheSdkCancelsTheLogin()
        {
            new LoginResponseListener(_login, LoginType.Site).OnOperationCanceled();

            Assert.True((await Outcome()).IsCanceled);
        }

        [Fact]
        public async Task ConflictingAccountsAreLinkedToTheSiteWithThePasswordTheUserGives()
        {
            List<LoginType> offered = null;
            // The helper records which login types were offered when the user is asked how to
            // link.
            var listener = new LoginResponseListener(_login, LoginType.Site, new AskingHelper(list => offered = list));
            // A conflict for one e-mail listing the site, Google and Twitter providers.
            var resolver = new Resolver("ann@example.org", "site", "googleplus", "twitter");

            // Starts linking, then waits up to five seconds for the resolver to receive a link
            // request.
            listener.OnConflictingAccounts(null, resolver);
            await Task.WhenAny(resolver.Linked.Task, Task.Delay(5000));
            // The error with this code must not complete the task, because the success that
            // follows is expected to supply the result.
            listener.OnError(new Error(403043, "Accounts linked", null));
            listener.OnSuccess(new Account("U1", "SIG", new Person("ann@example.org", "Ann", "Lee", "Boston")));

            // Twitter, which maps to no login type, is not offered; the other two keep the
            // resolver's order.
            Assert.Equal(new[] { LoginType.Site, LoginType.Google }, offered);
            // The helper's choice reaches the resolver as LinkToSite with the conflict's e-mail
            // and the typed password.
            Assert.Equal(("ann@example.org", "secret"), await resolver.Linked.Task);
            Assert.Equal("U1", (await (await Outcome())).Uid);
        }

        /// <summary>
        /// The twitter row expects null, so an unmapped provider gives no login type instead of
        /// throwing.
        /// </summary>
        [Theory]
        [InlineData("RALNONO", LoginType.Site)]
        [InlineData("googleplus", LoginType.Google)]
        [InlineData("apple", LoginType.Apple)]
        [InlineData("facebook", LoginType.Facebook)]
        [InlineData("twitter", null)]
        public void ProviderNamesMapToLoginTypes(string provider, LoginType? type)
        {
            Assert.Equal(type, provider.FromLanribexProviderToLoginType());
        }

        [Fact]
        public void OnlySocialLoginTypesHaveAProviderName()
        {
            Assert.Equal("google", LoginType.Google.ToLanribexProvider());
            // Site login has no provider name, so asking for one throws ArgumentException.
            Assert.Throws<ArgumentException>(() => LoginType.Site.ToLanribexProvider());
        }

        private class Person : Profile
        {
            private readonly string _email, _first, _last, _city;
            public Person(string email, string first, string last, string city) => (_email, _first, _last, _city) = (email, first, last, city);
            public override string Email => _email;
            public override string FirstName => _first;
            public override string LastName => _last;
            public override string City => _city;
        }

        private class Account : FundraisingLanribexAccount
        {
            private readonly string _uid, _signature;
            private readonly Profile _profile;
            public Account(string uid, string signature, Profile profile) => (_uid, _signature, _profile) = (uid, signature, profile);
            public override string UID => _uid;
            public override string UIDSignature => _signature;
            public override Profile Profile => _profile;
            public override Java.Lang.Long SignatureTimestamp => new Java.Lang.Long(1700000000);
        }

        private class Error : LanribexError
        {
            private readonly int _code;
            private readonly string _message, _data;
            public Error(int code, string message, string data) : base(code, message, null) => (_code, _message, _data) = (code, message, data);
            public override int ErrorCode => _code;
            public override string LocalizedMessage => _message;
            /// <summary>
            /// Data holds the JSON text; the fourth error row shows the shown message taken from
            /// its errorMessage field.
            /// </summary>
            public override string Data => _data;
        }

        private class Conflict : ConflictingAccounts
        {
            private readonly string _loginId;
            private readonly IList<string> _providers;
            public Conflict(string loginId, IList<string> providers) => (_loginId, _providers) = (loginId, providers);
            public override string LoginID => _loginId;
            public override IList<string> LoginProviders => _providers;
        }

        /// <summary>The SDK's resolver: keeps what the app asked it to link to.</summary>
        private class Resolver : Java.Lang.Object, ILinkAccountsResolver
        {
            /// <summary>
            /// Either link call completes it. TrySetResult keeps the first request if both are
            /// called.
            /// </summary>
            public readonly TaskCompletionSource<(string, string)> Linked = new TaskCompletionSource<(string, string)>();
            public Resolver(string loginId, params string[] providers) => ConflictingAccounts = new Conflict(loginId, providers);
            public ConflictingAccounts ConflictingAccounts { get; }
            public void LinkToSite(string loginId, string password) => Linked.TrySetResult((loginId, password));
            /// <summary>
            /// A social link records the provider with no password.
            /// </summary>
            public void LinkToSocial(string provider) => Linked.TrySetResult((provider, null));
            /// <summary>
            /// Does nothing; the conflict is already set in the constructor.
            /// </summary>
            public void RequestConflictingAccounts() { }
        }

        /// <summary>The user, asked how to link: picks the site login and types the password.</summary>
        private class AskingHelper : ILanribexInterruptionHelper
        {
            private readonly Action<List<LoginType>> _offered;
            public AskingHelper(Action<List<LoginType>> offered) => _offered = offered;

            /// <summary>
            /// Copies the offered types for the test, then answers at once with site login and the
            /// password the resolver must receive.
            /// </summary>
            public Task<IAccountLinkingOption> AskForSitePasswordOrProviderAsync(string username, IList<LoginType> conflictingProviders)
            {
                _offered(new List<LoginType>(conflictingProviders));
                return Task.FromResult<IAccountLinkingOption>(new AccountLinkingResult { SelectedLinkingOption = LoginType.Site, Password = "secret" });
            }
        }
    }
}
