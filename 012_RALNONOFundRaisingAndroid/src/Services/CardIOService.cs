/*
 * Scans a payment card with the Card.IO camera activity and exposes the outcome as a task.
 * ScanCardAsync cancels any pending scan, registers this object as a result listener on the
 * current top activity, and launches the scanner with request code 101. OnActivityResult later
 * completes the shared completion source with the card details or with cancellation. If the top
 * activity does not implement IBaseActivity, the returned task is already cancelled.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Card.IO;
using Microsoft.Extensions.Logging;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross.Platforms.Android;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.Android.Services
{
	/// <summary>
	/// CardIOService is a wrapper to the hardware component of Card.IO so that work can be managed
	/// </summary>
	public class CardIOService : ICreditCardScanService, IOnActivityResultListener
	{
		/// <summary>
		/// Tags the scanner launch so OnActivityResult can pick out its own result from results
		/// meant for other listeners.
		/// </summary>
		public const int CardReaderRequestCode = 101;
		private readonly IMvxAndroidCurrentTopActivity _currentTopActivity;

		public CardIOService(IMvxAndroidCurrentTopActivity currentTopActivity)
		{
			_currentTopActivity = currentTopActivity;
		}

		private TaskCompletionSource<SecureCardInfo> ScanResultTCS { get; set; } = new TaskCompletionSource<SecureCardInfo>();

		public Task<SecureCardInfo> ScanCardAsync()
		{
			// Cancels a scan still waiting for a result before replacing the source, so an earlier
			// caller is not left waiting forever.
			ScanResultTCS.TrySetCanceled();
			ScanResultTCS = new TaskCompletionSource<SecureCardInfo>();

			var activity = _currentTopActivity.Activity;

			if (activity is IBaseActivity baseActivity)
			{
				baseActivity.AddOnActivityResultListener(this);

				StartCardIOActivity(activity);
			}
			else
			{
				ScanResultTCS.TrySetCanceled();
			}

			return ScanResultTCS.Task;
		}


		public bool OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			if (requestCode == CardReaderRequestCode)
			{
				// Confirmation is suppressed at launch, so a successful scan arrives with the
				// suppressed-confirmation result code rather than Ok. Any other code, or missing
				// data, counts as cancellation.
				if ((int)resultCode == CardIOActivity.ResultConfirmationSuppressed && data != null)
				{
					var creditCard = data.GetParcelableExtra(CardIOActivity.ExtraScanResult).JavaCast<CreditCard>();

					var secureCardInfo = new SecureCardInfo(
						creditCard.CardNumber,
						creditCard.Cvv,
						creditCard.ExpiryMonth,
						creditCard.ExpiryYear,
						null,
						null);

					ScanResultTCS.TrySetResult(secureCardInfo);
				}
				else
				{
					ScanResultTCS.TrySetCanceled();
				}

				// Returning true claims the result as handled; other request codes return false
				// and are left for other listeners.
				return true;
			}
			return false;
		}

		private void StartCardIOActivity(Activity activity)
		{
			var scanIntent = new Intent(activity, typeof(CardIOActivity));
			scanIntent.PutExtra(CardIOActivity.ExtraSuppressManualEntry, true);
			scanIntent.PutExtra(CardIOActivity.ExtraSuppressConfirmation, true);
			scanIntent.PutExtra(CardIOActivity.ExtraRequireExpiry, false);
			scanIntent.PutExtra("io.card.payment.requireCVV", false);
			scanIntent.PutExtra(CardIOActivity.ExtraRequirePostalCode, false);
			scanIntent.PutExtra("io.card.payment.hideLogo", true);
			scanIntent.PutExtra("io.card.payment.useCardIOLogo", false);
			scanIntent.PutExtra("io.card.payment.intentSenderIsPayPal", false);
			activity.StartActivityForResult(scanIntent, CardReaderRequestCode);
		}
	}
}
