using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using MvvmCross;
using RALNONO.FundRaising.Android.Views.Events;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;
using Xamarin.Essentials;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>Event Details of the selected event, on a device with a position: the ride button hands a ride to the event to the ride app.</summary>
    public class EventDetailsTests : SignInHost, IDisposable
    {
        private Activity _screen;

        public EventDetailsTests()
        {
            Environment.SetEnvironmentVariable("GOOGLEAPI_BASE_URL", Server.Url + "/");
            Environment.SetEnvironmentVariable("FUNDRAISING_LOCATION", "33.749,-84.388");
        }

        [Fact]
        public async Task TheRideButtonAsksTheRideAppForARideFromHereToTheEvent()
        {
            // An account registered for 1001 logs in, which selects that event.
            await RegisterAsync("ann@example.org", "Secret123!");
            Server.State.Store.List("Registrations").Add(new JsonObject { ["EventId"] = "1001", ["ConstituentId"] = Mvx.IoCProvider.Resolve<ICurrentUser>().ConstituentId, ["TeamId"] = null });
            await Mvx.IoCProvider.Resolve<ILoginRepository>().LogoutAsync(true);
            var login = Construct<LoginViewModel>();
            (login.Email.Text, login.Password.Text) = ("ann@example.org", "Secret123!");
            var loggingIn = login.NextAsync(0);
            await Until(() => Shown.Last<EventsViewModel>() != null);
            Shown.Last<EventsViewModel>().ViewAppearing();
            await Done(loggingIn);

            // Event Details as the presenter shows it; the person allows the location, the device reports its position.
            var details = Construct<EventDetailsViewModel>();
            await Done(details.Initialize());
            _screen = ActivityManagerStandIn.StartActivity(new Intent(ActivityManagerStandIn.Application, typeof(Screen)));
            ((Screen)_screen).SupportFragmentManager.BeginTransaction().Add(Resource.Id.content_frame, new EventDetailsFragment { ViewModel = details }).CommitNow();
            await Until(() => PermissionScreen.Open.Any());
            PermissionScreen.Open.Single().Allow();
            await Until(() => details.CurrentLocation != null);
            var sent = ActivityManagerStandIn.UnhandledIntents.Count;
            ActivityManagerStandIn.Tap("valsatro");
            await Until(() => ActivityManagerStandIn.UnhandledIntents.Count > sent);

            var ride = ActivityManagerStandIn.UnhandledIntents.Last().StandInDescribe();
            Assert.Contains("pickupLat = 33.749\n    pickupLng = -84.388\n    dropoffLat = 33.7525\n    dropoffLng = -84.3915", ride);
        }

        public new void Dispose()
        {
            _screen?.Finish();
            Environment.SetEnvironmentVariable("GOOGLEAPI_BASE_URL", null);
            Environment.SetEnvironmentVariable("FUNDRAISING_LOCATION", null);
            base.Dispose();
        }

        /// <summary>The screen the fragment is shown in, with the content frame the app shows it in.</summary>
        private class Screen : AppCompatActivity
        {
            protected override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
                SetContentView(new FrameLayout(this) { Id = Resource.Id.content_frame });
            }
        }
    }
}
