// Stand-in for the Card.IO card scanner binding (Card.IO.CardIOActivity with its Extra*/Result* constants, and
// Card.IO.CreditCard). There is no camera here: the scanner's screen asks the person at the launcher to type what the
// camera would read (card number, expiry, CVV) and returns that card; "Cancel" or Back returns no card.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Card.IO
{
	/// <summary>A card read by the scanner.</summary>
	[Register ("io/card/payment/CreditCard", DoNotGenerateAcw = true)]
	public partial class CreditCard : Java.Lang.Object, IParcelable
	{
		public CreditCard (string cardNumber, int expiryMonth, int expiryYear, string cvv)
		{
			CardNumber = cardNumber;
			ExpiryMonth = expiryMonth;
			ExpiryYear = expiryYear;
			Cvv = cvv;
		}

		protected CreditCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string CardNumber { get; }

		/// <summary>1-12, or 0 when none was read.</summary>
		public int ExpiryMonth { get; }

		/// <summary>Four digits, or 0 when none was read.</summary>
		public int ExpiryYear { get; }

		public string Cvv { get; }
	}

	/// <summary>
	/// The scanner's screen, started for a result (the typed-card screen of the Android stand-in,
	/// Android.App.CardScannerScreen, with ids @id/cardio_*: card_number, expiry_month, expiry_year, cvv, done, cancel).
	/// Done returns the typed card under ExtraScanResult (result ResultConfirmationSuppressed when the caller asked to
	/// suppress confirmation, else Ok).
	/// </summary>
	[Register ("io/card/payment/CardIOActivity", DoNotGenerateAcw = true)]
	[Activity (Label = "Scan card")]
	public partial class CardIOActivity : CardScannerScreen
	{
		public const string ExtraScanResult = "io.card.payment.scanResult";
		public const string ExtraSuppressManualEntry = "io.card.payment.suppressManual";
		public const string ExtraSuppressConfirmation = "io.card.payment.suppressConfirmation";
		public const string ExtraRequireExpiry = "io.card.payment.requireExpiry";
		public const string ExtraRequirePostalCode = "io.card.payment.requirePostalCode";
		const string ExtraRequireCvv = "io.card.payment.requireCVV";

		/// <summary>The result code of a card returned without a confirmation screen.</summary>
		public const int ResultConfirmationSuppressed = (int) Result.FirstUser + 3;

		public CardIOActivity () { }

		protected CardIOActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override string IdPrefix => "cardio";

		protected override bool ReadsCvv => true;

		protected override bool RequireExpiry => Intent?.GetBooleanExtra (ExtraRequireExpiry, false) ?? false;

		protected override bool RequireCvv => Intent?.GetBooleanExtra (ExtraRequireCvv, false) ?? false;

		protected override void Scanned (string cardNumber, int expiryMonth, int expiryYear, string cvv)
		{
			var data = new Intent ();
			data.PutExtra (ExtraScanResult, new CreditCard (cardNumber, expiryMonth, expiryYear, cvv));
			var suppressConfirmation = Intent?.GetBooleanExtra (ExtraSuppressConfirmation, false) ?? false;
			SetResult (suppressConfirmation ? (Result) ResultConfirmationSuppressed : Result.Ok, data);
			Finish ();
		}
	}
}
