/*
 * Runs whole account journeys through the app's view models. Those models are built from the
 * container SignInHost sets up, and their async commands are pumped with Done and Until. Dialogs
 * are answered through DialogAsync. Results are read both from the navigation record and from the
 * server's JSON store. xUnit builds a new instance per test, and the host constructor makes a new
 * data folder and server each time, so an account registered in one test does not exist in
 * another.
 */
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using MvvmCross;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models.Menu;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.LinkProfile;
using RALNONO.FundRaising.ViewModels.Registration;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>
    /// The sign-in and account jobs through the app's view models, the sign-in SDK's Java half in the stand-in JVM
    /// and the servers' stand-in: create an account, log in, social login and linking, forgot password, sign out.
    /// </summary>
    public class SignInJobTests : SignInHost
    {
        /// <summary>
        /// Resolved on every use rather than cached, because the host builds a new container for
        /// each test.
        /// </summary>
        private static ICurrentUser User => Mvx.IoCProvider.Resolve<ICurrentUser>();

        /// <summary>
        /// Finds the stored constituent by its Email field. Tests compare its ConstituentId with
        /// the app's current user or session.
        /// </summary>
        private JsonObject Constituent(string email) => Server.State.Store.Find("Constituents", c => (string)c["Email"] == email);

        /// <summary>
        /// The one session that names a constituent. Single throws if there are none or several, so
        /// any test that reads it also checks that exactly one signed-in session exists.
        /// </summary>
        private JsonObject Session => Server.State.Store.List("Sessions").OfType<JsonObject>().Single(s => s["ConstituentId"] != null);

        [Fact]
        public async Task CreatingAnAccountProvisionsItsConstituentAndOffersEventRegistration()
        {
            await RegisterAsync("ann@example.org", "Secret123!");

            // Registration must leave the current user with the id the server stored and the typed
            // first name, and then navigate to event types.
            Assert.Equal(((string)Constituent("ann@example.org")["ConstituentId"], "Ann"), (User.ConstituentId, User.FirstName));
            Assert.NotNull(Shown.Last<EventTypesViewModel>());
        }

        [Fact]
        public async Task AnEmailThatHasAnAccountOffersLoginWithIt()
        {
            await RegisterAsync("ann@example.org", "Secret123!");

            // Not awaited yet: the second registration stops at a question dialog, which must be
            // accepted before the task can finish.
            var again = RegisterAsync("ann@example.org", "Other123!");
            var asked = await DialogAsync();
            Assert.Equal("Account already exists for this email, Do you want to login?", asked.Message);
            asked.Accept();
            await again;

            // Accepting carries the e-mail over to the login screen, read from the last
            // LoginViewModel shown.
            Assert.Equal("ann@example.org", Shown.Last<LoginViewModel>().Email.Entry);
        }

        [Fact]
        public async Task LoggingInSelectsTheRegisteredEventAndShowsHome()
        {
            await RegisterAsync("ann@example.org", "Secret123!");
            // Adds a registration for event 1001 straight into the store, then logs out, so the
            // login below starts without a session and finds that one event.
            Server.State.Store.List("Registrations").Add(new JsonObject { ["EventId"] = "1001", ["ConstituentId"] = User.ConstituentId, ["TeamId"] = null });
            await Mvx.IoCProvider.Resolve<ILoginRepository>().LogoutAsync(true);

            var login = Construct<LoginViewModel>();
            login.Email.Text = "ann@example.org";
            login.Password.Text = "Secret123!";

            var loggingIn = login.NextAsync(0);
            // The events screen appears and, with one event, chooses it.
            await Until(() => Shown.Last<EventsViewModel>() != null);
            // Nothing displays the screen, so its appearing step is run here; without it the login
            // task would not finish.
            Shown.Last<EventsViewModel>().ViewAppearing();

            Assert.True(await Done(loggingIn));
            Assert.NotNull(Shown.Last<TabbedHomeViewModel>());
            // The single signed-in session must name both the constituent and the chosen event
            // 1001.
            Assert.Equal(((string)Constituent("ann@example.org")["ConstituentId"], "1001"), ((string)Session["ConstituentId"], (string)Session["EventId"]));
        }

        [Fact]
        public async Task AWrongPasswordShowsTheSignInErrorAndTheFifthFailureTheDelayNotice()
        {
            await RegisterAsync("ann@example.org", "Secret123!");
            var login = Construct<LoginViewModel>();
            login.Email.Text = "ann@example.org";
            login.Password.Text = "Wrong123!";
            // Four earlier failures make this wrong password the fifth, which adds the delay
            // sentence to the message.
            login.FailedLoginAttempts = 4;

            var tried = login.NextAsync(0);
            var alert = await DialogAsync();
            // The alert has to be accepted before NextAsync can finish with false.
            alert.Accept();

            Assert.False(await Done(tried));
            Assert.Equal("Society Account Login error", alert.Title);
            Assert.Equal("Invalid User Name / Password, Please Try Again\n\n For your protection, you will be able to log in again after a 20-second delay.", alert.Message);
        }

        [Fact]
        public async Task GoogleWithTheEmailOfASiteAccountLinksItWithItsPasswordAndLogsInAsThatAccount()
        {
            await RegisterAsync("ann@example.org", "Secret123!");
            var constituentId = User.ConstituentId;
            await Mvx.IoCProvider.Resolve<ILoginRepository>().LogoutAsync(true);

            var login = Construct<LoginViewModel>();
            // A Google login goes to the provider's sign-in screen. Entering the e-mail of the
            // existing account there leads to the linking screen.
            var tried = login.NextAsync((int)LoginType.Google);
            await SignInAtProviderAsync("ann@example.org");
            await Until(() => Shown.Last<AccountLinkingViewModel>() != null);
            var linking = Shown.Last<AccountLinkingViewModel>();
            // Linking with the site option uses the existing account's real password.
            linking.Password = "Secret123!";
            linking.LinkWithSocialCommand.Execute((int)LoginType.Site);
            // Logged in as Ann, who has no event yet: the app offers event registration, which she declines.
            var offer = await DialogAsync();
            offer.Dismiss();
            await Done(tried);

            // Only the site option is offered, and no second constituent is created: the store
            // still holds exactly one, with the original id.
            Assert.Equal(new[] { LoginType.Site }, linking.LinkingOptions);
            Assert.Equal("Not Registered", offer.Title);
            Assert.Equal(constituentId, (string)Assert.Single(Server.State.Store.List("Constituents"))["ConstituentId"]);
        }

        [Fact]
        public async Task LinkingWithAWrongPasswordShowsTheErrorAndLinksNothing()
        {
            await RegisterAsync("ann@example.org", "Secret123!");
            await Mvx.IoCProvider.Resolve<ILoginRepository>().LogoutAsync(true);

            var login = Construct<LoginViewModel>();
            var tried = login.NextAsync((int)LoginType.Google);
            await SignInAtProviderAsync("ann@example.org");
            await Until(() => Shown.Last<AccountLinkingViewModel>() != null);
            var linking = Shown.Last<AccountLinkingViewModel>();
            // A wrong password makes the link fail, which faults the login started above.
            linking.Password = "Wrong123!";
            linking.LinkWithSocialCommand.Execute((int)LoginType.Site);
            var alert = await DialogAsync();
            alert.Accept();

            Assert.False(await Done(tried));
            Assert.Equal(("Continue with Google error", "Invalid User Name / Password, Please Try Again"), (alert.Title, alert.Message));
            // After the failed link, no user is signed in.
            Assert.True(string.IsNullOrEmpty(User.ConstituentId));
        }

        [Fact]
        public async Task AKnownEmailGetsThePasswordResetEmailAndReturnsToLogin()
        {
            await RegisterAsync("ann@example.org", "Secret123!");
            var forgot = Construct<ForgotPasswordViewModel>();
            forgot.Email.Text = "ann@example.org";

            // Not awaited yet: the task finishes only after the confirmation alert is accepted.
            var sending = forgot.SendEmailAsync();
            var sent = await DialogAsync();
            sent.Accept();
            await Done(sending);

            Assert.Equal("Email Sent", sent.Title);
            // The server holds exactly one reset request, for the typed e-mail, and the app has
            // navigated back to login.
            Assert.Equal("ann@example.org", (string)Server.State.Store.List("PasswordResets").Single()["Email"]);
            Assert.NotNull(Shown.Last<LoginViewModel>());
        }

        [Fact]
        public async Task AnUnknownEmailShowsTheServersAnswerInTheAlert()
        {
            var forgot = Construct<ForgotPasswordViewModel>();
            forgot.Email.Text = "nobody.here@mail.test";

            var sending = forgot.SendEmailAsync();
            var alert = await DialogAsync();
            alert.Accept();
            await Done(sending);

            // The alert shows the server's answer for the unknown address.
            Assert.Equal(("Password couldn't be reset", "No account was found for nobody.here@mail.test."), (alert.Title, alert.Message));
        }

        [Fact]
        public async Task SigningOutFromTheMoreMenuEndsTheSessionAndShowsLogin()
        {
            await RegisterAsync("ann@example.org", "Secret123!");
            var more = Construct<MoreViewModel>();

            // Runs the logout menu item through the More screen's command. Logout goes ahead only
            // after the confirmation dialog is accepted on the next line.
            more.SelectMenuItemCommand.Execute(Mvx.IoCProvider.IoCConstruct<LogoutMenuItem>());
            (await DialogAsync()).Accept();
            await Until(() => Shown.Last<LoginViewModel>() != null);

            Assert.True(string.IsNullOrEmpty(User.ConstituentId));
            // After logout, no session in the store still names a constituent.
            Assert.DoesNotContain(Server.State.Store.List("Sessions").OfType<JsonObject>(), s => s["ConstituentId"] != null);
        }
    }
}
