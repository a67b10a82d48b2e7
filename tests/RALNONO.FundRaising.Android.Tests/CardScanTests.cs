using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using MvvmCross.Commands;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.ViewModels.Registration;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>Scanning a card into the card form, with the scanner the app prefers (CreditCardScanFacade's default) and its screen.</summary>
    public class CardScanTests : SignInHost
    {
        private Activity _form;

        [Fact]
        public async Task ACardTypedIntoTheDefaultScannerFillsTheCardNumberAndExpiryButNotTheCvv()
        {
            _form = ActivityManagerStandIn.StartActivity(new Intent(ActivityManagerStandIn.Application, typeof(CardFormActivity)));
            var pay = Construct<PayByCardViewModel>();

            var scan = ((IMvxAsyncCommand)pay.Scan.Command).ExecuteAsync();
            await Until(() => ActivityManagerStandIn.FindView("cardscan_card_number") != null);
            ActivityManagerStandIn.TypeText(ActivityManagerStandIn.FindView("cardscan_card_number"), "5555555555554444");
            ActivityManagerStandIn.TypeText(ActivityManagerStandIn.FindView("cardscan_expiry_month"), "11");
            ActivityManagerStandIn.TypeText(ActivityManagerStandIn.FindView("cardscan_expiry_year"), "2028");
            ActivityManagerStandIn.Tap("cardscan_done");
            // The command ends once the scanned card is in the form, its expiry formatted (set as "1128", then "11/28").
            await Done(scan);

            Assert.Equal(("5555555555554444", "11/28", ""), (pay.Number, pay.Expiration, pay.Cvv ?? ""));
        }

        public override void Dispose()
        {
            _form?.Finish();
            base.Dispose();
        }

        /// <summary>The screen holding the card form: as the app's screens do, it hands each result to its listeners, dropping one that takes it.</summary>
        private class CardFormActivity : Activity, IBaseActivity
        {
            private readonly List<IOnActivityResultListener> _listeners = new List<IOnActivityResultListener>();

            public void AddOnActivityResultListener(IOnActivityResultListener listener) => _listeners.Add(listener);

            public void RemoveOnActivityResultListener(IOnActivityResultListener listener) => _listeners.Remove(listener);

            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) =>
                _listeners.RemoveAll(listener => listener.OnActivityResult(requestCode, resultCode, data));
        }
    }
}
