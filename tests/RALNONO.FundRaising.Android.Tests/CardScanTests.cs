using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.ViewModels.Registration;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>Scanning a card into the card form, with the scanner the app prefers (CreditCardScanFacade's default) and its screen.</summary>
    public class CardScanTests : SignInHost
    {
        [Fact]
        public async Task ACardTypedIntoTheDefaultScannerFillsTheCardNumberAndExpiryButNotTheCvv()
        {
            var form = ActivityManagerStandIn.StartActivity(new Intent(ActivityManagerStandIn.Application, typeof(CardFormActivity)));
            var pay = Construct<PayByCardViewModel>();

            pay.Scan.Command.Execute(null);
            await Until(() => ActivityManagerStandIn.FindView("cardscan_card_number") != null);
            ActivityManagerStandIn.TypeText(ActivityManagerStandIn.FindView("cardscan_card_number"), "5555555555554444");
            ActivityManagerStandIn.TypeText(ActivityManagerStandIn.FindView("cardscan_expiry_month"), "11");
            ActivityManagerStandIn.TypeText(ActivityManagerStandIn.FindView("cardscan_expiry_year"), "2028");
            ActivityManagerStandIn.Tap("cardscan_done");
            await Until(() => !string.IsNullOrEmpty(pay.Expiration));

            Assert.Equal(("5555555555554444", "11/28", ""), (pay.Number, pay.Expiration, pay.Cvv ?? ""));
            form.Finish();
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
