/*
 * Tests the Android device services. The scan factory maps each provider setting to a scanner
 * type. The card scanner launches its capture through the current top activity and finishes its
 * task from the activity result. Check-capture results map back to sides. A campaign-notification
 * receiver opens home, and the device repository classifies failures. The constructor registers a
 * top-activity provider that reads _top on every call, so a test can swap the top screen before it
 * builds a service. The shared recording activity shows which intents were started and which
 * result listeners were attached.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Card.IO;
using MvvmCross;
using MvvmCross.Platforms.Android;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Receivers;
using RALNONO.FundRaising.Android.Services;
using RALNONO.FundRaising.Android.Views.Home;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>The platform services the core calls: card scanning, check sides, push campaigns, network-cancel detection.</summary>
    public class DeviceServiceTests : AndroidTestHost
    {
        /// <summary>
        /// Default top screen for every test. Its Started and Listeners lists show what the
        /// services launched and which result handlers they registered.
        /// </summary>
        private readonly RecordingActivity _activity = new RecordingActivity();
        /// <summary>
        /// Whatever the registered provider hands out. Reassigning it changes the top screen
        /// without registering the provider again.
        /// </summary>
        private Activity _top;

        public DeviceServiceTests()
        {
            _top = _activity;
            // The lambda reads _top when Activity is read, not when it is registered, so a later
            // assignment to _top is what services see.
            Mvx.IoCProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(new TopActivity(() => _top));
            Mvx.IoCProvider.RegisterSingleton<ICardTypeHelper>(new RALNONO.FundRaising.Helper.CardTypeHelper());
        }

        /// <summary>
        /// The null scanner row selects the branch where the factory must throw ArgumentException
        /// for Disabled instead of returning a service.
        /// </summary>
        [Theory]
        [InlineData(CreditCardScanProvider.CardIO, typeof(CardIOService))]
        [InlineData(CreditCardScanProvider.CardscanIO, typeof(CardscanIOService))]
        [InlineData(CreditCardScanProvider.Disabled, null)]
        public void EachScanProviderHasItsScanner(CreditCardScanProvider provider, Type scanner)
        {
            var factory = new CreditCardScanServiceFactory();

            if (scanner == null)
                Assert.Throws<ArgumentException>(() => factory.CreateScanService(provider));
            else
                Assert.IsType(scanner, factory.CreateScanService(provider));
        }

        [Fact]
        public async Task AScannedCardComesBackWithNumberExpiryAndCvv()
        {
            // The scan is not awaited yet, so its task stays pending. Starting it must already
            // have launched exactly one intent on the top activity.
            var scan = new CardIOService(Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>()).ScanCardAsync();
            var started = Assert.Single(_activity.Started);
            // The launch must ask for no confirmation screen. That is why the result fed below
            // carries ResultConfirmationSuppressed rather than an OK code.
            Assert.True(started.GetBooleanExtra(CardIOActivity.ExtraSuppressConfirmation, false));
            var result = new Intent().PutExtra(CardIOActivity.ExtraScanResult, new CreditCard("4111111111111111", 4, 2031, "123"));

            // The result goes through the single listener the service attached, using the
            // service's own request code. A true return means the service claimed it.
            var handled = Assert.Single(_activity.Listeners).OnActivityResult(CardIOService.CardReaderRequestCode, (Result)CardIOActivity.ResultConfirmationSuppressed, result);

            Assert.True(handled);
            var card = await Within(scan);
            // All four fields are compared at once: the number and CVV strings as given, plus
            // month 4 and year 2031 passed to CreditCard.
            Assert.Equal(("4111111111111111", "123", 4, 2031), (card.CardNumber, card.Cvv2, card.ExpiryMonth, card.ExpiryYear));
        }

        [Fact]
        public async Task ClosingTheScannerCancelsTheScanAndOtherResultsAreLeftAlone()
        {
            var service = new CardIOService(Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>());
            var scan = service.ScanCardAsync();

            // A request code one above the scanner's is refused with false and leaves the scan
            // pending, so other results on the activity are not consumed.
            Assert.False(service.OnActivityResult(CardIOService.CardReaderRequestCode + 1, Result.Canceled, null));
            Assert.False(scan.IsCompleted);
            // A Canceled result with the scanner's code is claimed, even with a null data intent,
            // and ends the task as cancelled.
            Assert.True(service.OnActivityResult(CardIOService.CardReaderRequestCode, Result.Canceled, null));
            await Assert.ThrowsAnyAsync<TaskCanceledException>(() => Within(scan));
        }

        [Fact]
        public async Task AScreenThatCannotTakeResultsCancelsTheScanAtOnce()
        {
            // A plain Activity becomes the top screen before the service is built. The scan must
            // then end cancelled without waiting for any result.
            _top = new Activity();

            await Assert.ThrowsAnyAsync<TaskCanceledException>(() => Within(new CardIOService(Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>()).ScanCardAsync()));
            // The recording activity is no longer top and received no launch.
            Assert.Empty(_activity.Started);
        }

        [Theory]
        [InlineData(CheckScanSide.Front)]
        [InlineData(CheckScanSide.Back)]
        public void TheCheckSideSentToTheCaptureComesBackFromItsResult(CheckScanSide side)
        {
            // Round trip: the side's MiSnap document type, set on Document, must give back the
            // same side for both Front and Back.
            Assert.Equal(side, new MibiData { Document = side.MiSnapDocumentType() }.Side);
        }

        [Fact]
        public void AnUnreadableCaptureDocumentCountsAsTheFront()
        {
            // A document name that matches neither side falls back to Front.
            Assert.Equal(CheckScanSide.Front, new MibiData { Document = "Passport" }.Side);
        }

        [Fact]
        public void AnOpenedCampaignNotificationOpensHomeWithTheCampaignId()
        {
            // The action is the package name plus the opened-notification suffix; the campaign id
            // rides in the "cid" extra.
            var opened = new Intent(_activity.PackageName + ".intent.APPBOY_NOTIFICATION_OPENED").PutExtra("cid", "c-7");

            new AppboyBroadcastReceiver().OnReceive(_activity, opened);

            var home = Assert.Single(_activity.Started);
            Assert.Equal(typeof(TabbedHomeActivity), home.StandInTargetType);
            // All three flags are expected exactly. NewTask is needed because a receiver starts
            // activities from a non-activity context.
            Assert.Equal(ActivityFlags.ClearTop | ActivityFlags.SingleTop | ActivityFlags.NewTask, home.Flags);
            // The campaign id is carried into home, and the source is tagged "Appboy" under
            // SourceKey.
            Assert.Equal(("c-7", "Appboy"), (home.GetStringExtra("cid"), home.GetStringExtra(AppboyBroadcastReceiver.SourceKey)));
        }

        [Theory]
        [InlineData("io", true)]
        [InlineData("unknown host", false)]
        [InlineData("timeout", false)]
        public void OnlyABrokenConnectionCountsAsACancelledRequest(string failure, bool cancelled)
        {
            // Each storage gets an empty handler; only IsCancelled is exercised.
            var device = new DeviceRepositoryAndroid(Noting<IMigrateStorage>((m, a) => { }), Noting<ISecuredStorage>((m, a) => { }), Noting<ILocalStorage>((m, a) => { }));
            // Maps the row name to an exception. "io" gives a SocketException, "unknown host" an
            // UnknownHostException, and anything else a TimeoutException. Only the first counts as
            // cancelled.
            Exception ex = failure == "io" ? new Java.Net.SocketException("Socket closed")
                : failure == "unknown host" ? new Java.Net.UnknownHostException("api.example.org")
                : new TimeoutException();

            Assert.Equal(cancelled, device.IsCancelled(ex));
        }

        /// <summary>
        /// Adapts a delegate to the top-activity interface, so each read of Activity returns what
        /// the delegate yields at that moment.
        /// </summary>
        private class TopActivity : IMvxAndroidCurrentTopActivity
        {
            private readonly Func<Activity> _top;
            public TopActivity(Func<Activity> top) => _top = top;
            public Activity Activity => _top();
        }
    }
}
