// Stand-in for the Java half of the card scanner bound by part 002 (com.galritor.cardscan.ScanActivity and the
// CreditCard it answers with), as 012 Services/CardscanIOService.cs calls it: warmUp (nothing to load here, so it keeps
// the default answer), start (opens the scanner's screen for a result), isScanResult (whether a result's request code
// is that screen's) and creditCardFromResult (the card in the result; the app reads its number, expiryMonth and
// expiryYear fields). There is no camera here: the screen (Android.App.CardScannerScreen, ids @id/cardscan_*) asks the
// person at the launcher for the card number and expiry (this scanner reads no CVV); Done returns them with RESULT_OK,
// "Cancel" or Back returns RESULT_CANCELED.
using Android.App;
using Android.Content;

namespace Android.Runtime
{
	internal static class ScanActivityJavaHalf
	{
		const string Scanner = "com/galritor/cardscan/ScanActivity";
		const string Card = "com/galritor/cardscan/CreditCard";
		/// <summary>The request code the scanner's screen is started with.</summary>
		const int RequestCode = 0xCA5C;

		internal static void Define ()
		{
			StandInJvm.Define (Scanner, "start.(Landroid/app/Activity;)V", (self, a) => {
				var activity = (Activity) a [0];
				activity.StartActivityForResult (new Intent (activity, typeof (Screen)), RequestCode);
				return null;
			});
			StandInJvm.Define (Scanner, "isScanResult.(I)Z", (self, a) => (int) a [0] == RequestCode);
			StandInJvm.Define (Scanner, "creditCardFromResult.(Landroid/content/Intent;)L" + Card + ";", (self, a) => {
				var data = (Intent) a [0];
				return new JavaObject (Card) {
					["number"] = data.GetStringExtra ("number"),
					["expiryMonth"] = data.GetStringExtra ("expiryMonth"),
					["expiryYear"] = data.GetStringExtra ("expiryYear"),
				};
			});
		}

		[Activity (Label = "Scan card")]
		sealed class Screen : CardScannerScreen
		{
			protected override string IdPrefix => "cardscan";

			protected override void Scanned (string cardNumber, int expiryMonth, int expiryYear, string cvv)
			{
				SetResult (Result.Ok, new Intent ().PutExtra ("number", cardNumber)
					.PutExtra ("expiryMonth", expiryMonth == 0 ? null : expiryMonth.ToString ())
					.PutExtra ("expiryYear", expiryYear == 0 ? null : expiryYear.ToString ()));
				Finish ();
			}
		}
	}
}
