// Stand-in for the Card.IO card scanner binding (Card.IO.CardIOActivity with its Extra*/Result* constants, and
// Card.IO.CreditCard). There is no camera here: the scanner's screen asks the person at the launcher to type what the
// camera would read (card number, expiry, CVV) and returns that card; "Cancel" or Back returns no card.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;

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
	/// The scanner's screen, started for a result. Fields: @id/cardio_card_number, @id/cardio_expiry_month,
	/// @id/cardio_expiry_year, @id/cardio_cvv; buttons "Done" (@id/cardio_done) and "Cancel" (@id/cardio_cancel).
	/// Done returns the typed card under ExtraScanResult (result ResultConfirmationSuppressed when the caller asked to
	/// suppress confirmation, else Ok); a field that does not hold a valid value shows an error instead.
	/// </summary>
	[Register ("io/card/payment/CardIOActivity", DoNotGenerateAcw = true)]
	[Activity (Label = "Scan card")]
	public partial class CardIOActivity : Activity
	{
		public const string ExtraScanResult = "io.card.payment.scanResult";
		public const string ExtraSuppressManualEntry = "io.card.payment.suppressManual";
		public const string ExtraSuppressConfirmation = "io.card.payment.suppressConfirmation";
		public const string ExtraRequireExpiry = "io.card.payment.requireExpiry";
		public const string ExtraRequirePostalCode = "io.card.payment.requirePostalCode";
		const string ExtraRequireCvv = "io.card.payment.requireCVV";

		/// <summary>The result code of a card returned without a confirmation screen.</summary>
		public const int ResultConfirmationSuppressed = (int) Result.FirstUser + 3;

		EditText number, month, year, cvv;

		public CardIOActivity () { }

		protected CardIOActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static int Id (string name) => Android.Content.Res.ResourceTables.ResolveReference ("@+id/" + name);

		EditText Field (LinearLayout root, string id, string hint)
		{
			var field = new EditText (this) { Id = Id (id), Hint = hint };
			root.AddView (field);
			return field;
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetResult (Result.Canceled);

			var root = new LinearLayout (this) { Orientation = Orientation.Vertical };
			root.AddView (new TextView (this) { Text = "No camera here: type the card the camera would read." });
			number = Field (root, "cardio_card_number", "Card number");
			month = Field (root, "cardio_expiry_month", "Expiry month (MM)");
			year = Field (root, "cardio_expiry_year", "Expiry year (YYYY)");
			cvv = Field (root, "cardio_cvv", "CVV");
			var done = new Button (this) { Text = "Done", Id = Id ("cardio_done") };
			done.Click += (s, e) => Done ();
			root.AddView (done);
			var cancel = new Button (this) { Text = "Cancel", Id = Id ("cardio_cancel") };
			cancel.Click += (s, e) => Finish ();
			root.AddView (cancel);
			SetContentView (root);
		}

		void Done ()
		{
			var requireExpiry = Intent?.GetBooleanExtra (ExtraRequireExpiry, false) ?? false;
			var requireCvv = Intent?.GetBooleanExtra (ExtraRequireCvv, false) ?? false;
			var ok = true;

			var digits = new string ((number.Text ?? "").Where (c => c != ' ' && c != '-').ToArray ());
			if (digits.Length < 12 || digits.Length > 19 || !digits.All (char.IsDigit)) {
				number.Error = "Enter the card number (12 to 19 digits).";
				ok = false;
			}

			int expiryMonth = 0, expiryYear = 0;
			var monthText = (month.Text ?? "").Trim ();
			var yearText = (year.Text ?? "").Trim ();
			if (monthText.Length > 0 || requireExpiry) {
				if (!int.TryParse (monthText, out expiryMonth) || expiryMonth < 1 || expiryMonth > 12) {
					month.Error = "Enter a month from 1 to 12.";
					ok = false;
				}
			}
			if (yearText.Length > 0 || requireExpiry) {
				if (!int.TryParse (yearText, out expiryYear) || expiryYear < 0) {
					year.Error = "Enter the year.";
					ok = false;
				} else if (expiryYear < 100)
					expiryYear += 2000;
			}

			var cvvText = (cvv.Text ?? "").Trim ();
			if ((cvvText.Length > 0 || requireCvv) && (cvvText.Length < 3 || cvvText.Length > 4 || !cvvText.All (char.IsDigit))) {
				cvv.Error = "Enter the 3 or 4 digit CVV.";
				ok = false;
			}

			if (!ok)
				return;

			var data = new Intent ();
			data.PutExtra (ExtraScanResult, new CreditCard (digits, expiryMonth, expiryYear, cvvText));
			var suppressConfirmation = Intent?.GetBooleanExtra (ExtraSuppressConfirmation, false) ?? false;
			SetResult (suppressConfirmation ? (Result) ResultConfirmationSuppressed : Result.Ok, data);
			Finish ();
		}
	}
}
