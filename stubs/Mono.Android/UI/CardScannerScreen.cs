// Stand-in for a card scanner's camera screen, shared by the card scanners played here (Card.IO's CardIOActivity in
// stubs/CardIO, and the part 002 scanner's Java half in Cardscan/ScanActivityJavaHalf.cs). There is no camera here:
// the screen asks the person at the launcher to type what the camera would read and tap Done; "Cancel" or Back closes
// it with RESULT_CANCELED and no card.
using System;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
	/// <summary>
	/// Fields @id/{IdPrefix}_card_number, _expiry_month, _expiry_year and, for a scanner that reads one, _cvv; buttons
	/// "Done" (_done) and "Cancel" (_cancel). Done hands the typed card to Scanned; a field that does not hold a valid
	/// value shows an error instead.
	/// </summary>
	public abstract class CardScannerScreen : Activity
	{
		EditText number, month, year, cvv;

		protected CardScannerScreen () { }

		protected CardScannerScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The start of the screen's view ids.</summary>
		protected abstract string IdPrefix { get; }

		/// <summary>Whether the scanner reads a CVV (the screen then has its field).</summary>
		protected virtual bool ReadsCvv => false;

		protected virtual bool RequireExpiry => false;

		protected virtual bool RequireCvv => false;

		/// <summary>Done with a valid card: its digits, expiry month and four-digit year (0 when none was typed) and CVV ("" when none).</summary>
		protected abstract void Scanned (string cardNumber, int expiryMonth, int expiryYear, string cvv);

		int Id (string name) => Android.Content.Res.ResourceTables.ResolveReference ("@+id/" + IdPrefix + "_" + name);

		EditText Field (LinearLayout root, string id, string hint)
		{
			var field = new EditText (this) { Id = Id (id), Hint = hint };
			root.AddView (field);
			return field;
		}

		protected internal override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetResult (Result.Canceled);

			var root = new LinearLayout (this) { Orientation = Orientation.Vertical };
			root.AddView (new TextView (this) { Text = "No camera here: type the card the camera would read." });
			number = Field (root, "card_number", "Card number");
			month = Field (root, "expiry_month", "Expiry month (MM)");
			year = Field (root, "expiry_year", "Expiry year (YYYY)");
			if (ReadsCvv)
				cvv = Field (root, "cvv", "CVV");
			var done = new Button (this) { Text = "Done", Id = Id ("done") };
			done.Click += (s, e) => Done ();
			root.AddView (done);
			var cancel = new Button (this) { Text = "Cancel", Id = Id ("cancel") };
			cancel.Click += (s, e) => Finish ();
			root.AddView (cancel);
			SetContentView (root);
		}

		void Done ()
		{
			var ok = true;

			var digits = new string ((number.Text ?? "").Where (c => c != ' ' && c != '-').ToArray ());
			if (digits.Length < 12 || digits.Length > 19 || !digits.All (char.IsDigit)) {
				number.Error = "Enter the card number (12 to 19 digits).";
				ok = false;
			}

			int expiryMonth = 0, expiryYear = 0;
			var monthText = (month.Text ?? "").Trim ();
			var yearText = (year.Text ?? "").Trim ();
			if (monthText.Length > 0 || RequireExpiry) {
				if (!int.TryParse (monthText, out expiryMonth) || expiryMonth < 1 || expiryMonth > 12) {
					month.Error = "Enter a month from 1 to 12.";
					ok = false;
				}
			}
			if (yearText.Length > 0 || RequireExpiry) {
				if (!int.TryParse (yearText, out expiryYear) || expiryYear < 0) {
					year.Error = "Enter the year.";
					ok = false;
				} else if (expiryYear < 100)
					expiryYear += 2000;
			}

			var cvvText = (cvv?.Text ?? "").Trim ();
			if ((cvvText.Length > 0 || RequireCvv) && (cvvText.Length < 3 || cvvText.Length > 4 || !cvvText.All (char.IsDigit))) {
				cvv.Error = "Enter the 3 or 4 digit CVV.";
				ok = false;
			}

			if (ok)
				Scanned (digits, expiryMonth, expiryYear, cvvText);
		}
	}
}
