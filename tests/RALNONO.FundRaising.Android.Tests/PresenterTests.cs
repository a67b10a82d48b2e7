/*
 * Checks how CustomPresenter's ChangePresentation handles close and share hints, and how
 * UrlParameter parses a deep link's tab. The presenter scans its own assembly for views. The
 * registered top activity is a Screen that records intents instead of starting them, so tests read
 * exactly what would have been launched.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using AndroidX.AppCompat.App;
using MvvmCross;
using MvvmCross.Platforms.Android;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Android.Views.Home;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>The app's presenter turning the core's presentation hints into screens and shares.</summary>
    public class PresenterTests : AndroidTestHost
    {
        private readonly Screen _screen = new Screen();
        private readonly CustomPresenter _presenter = new CustomPresenter(new[] { typeof(CustomPresenter).Assembly });

        public PresenterTests()
        {
            // The presenter launches from whatever top activity is registered, here the recording
            // Screen.
            Mvx.IoCProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(new Top(_screen));
        }

        [Fact]
        public async Task ClosingAScreenThatNamesANextTabGoesBackToHomeOnThatTab()
        {
            // Finished implements INextTab, so closing it carries the Donations tab hint.
            var done = new Finished { Next = new ShowTabDonationsHint() };

            Assert.True(await _presenter.ChangePresentation(new MvxClosePresentationHint(done)));

            var home = Assert.Single(_screen.Started);
            Assert.Equal(typeof(TabbedHomeActivity), home.StandInTargetType);
            // ClearTop returns to an existing home. The boolean extra keyed by
            // DonationsViewModel's type name selects that tab.
            Assert.True(home.Flags.HasFlag(ActivityFlags.ClearTop));
            Assert.True(home.GetBooleanExtra(typeof(DonationsViewModel).ToString(), false));
        }

        [Fact]
        public async Task AShareHintSendsTheTemplateFromTheCurrentScreen()
        {
            var template = new MessageTemplateDetail { MediumId = MessageMedium.Other, Template = new Envelope { Body = "Join me" }, ActionLinkText = "https://example.org/t/1", ActionLinkTitle = "Team" };

            Assert.True(await _presenter.ChangePresentation(new MvxSharePresentationHint(template, null)));

            // The launched intent is a chooser; the actual send intent is inside its ExtraIntent.
            var send = (Intent)Assert.Single(_screen.Started).GetParcelableExtra(Intent.ExtraIntent);
            // Title, body and link joined by spaces: "Team", "Join me", then the URL.
            Assert.Equal("Team Join me https://example.org/t/1", send.GetStringExtra(Intent.ExtraText));
            // The share is also logged as exactly one native-share event.
            Assert.Equal(new[] { AppboyEvent.ShareViaNativeShare }, LoggedEvents);
        }

        [Fact]
        public void ADeepLinkWithABareFlagStillSelectsItsTab()
        {
            // A bare "flag" with no "=" must not stop "select=Home" from giving the tab.
            Assert.Equal("Home", UrlParameter.Create("select=Home&flag").TabToBeSelected);
        }

        private class Finished : MvxViewModel, INextTab
        {
            public ShowTabHintBase Next { get; set; }
        }

        private class Screen : AppCompatActivity
        {
            public readonly List<Intent> Started = new List<Intent>();
            /// <summary>
            /// Records the intent instead of launching it.
            /// </summary>
            public override void StartActivity(Intent intent) => Started.Add(intent);
        }

        private class Top : IMvxAndroidCurrentTopActivity
        {
            public Top(global::Android.App.Activity activity) => Activity = activity;
            public global::Android.App.Activity Activity { get; }
        }
    }
}
