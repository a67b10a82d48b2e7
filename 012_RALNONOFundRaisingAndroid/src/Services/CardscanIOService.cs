/*
 * Scans a payment card with the Cardscan activity and exposes the outcome as a task. ScanCardAsync
 * cancels any pending scan, registers this object as a result listener on the top activity, and
 * starts the scanner. OnActivityResult recognises the scanner's result through ScanActivity and
 * completes the shared completion source.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Com.Galritor.Cardscan;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross.Platforms.Android;
using Plugin.CurrentActivity;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.Android.Services
{
	/// <summary>
	/// CardscanIOService is a wrapper to the hardware component of Cardscan.io so that work can be managed
	/// </summary>
	public class CardscanIOService : ICreditCardScanService, IOnActivityResultListener
	{
		private readonly IMvxAndroidCurrentTopActivity _currentTopActivity;

		public CardscanIOService(IMvxAndroidCurrentTopActivity currentTopActivity)
		{
			_currentTopActivity = currentTopActivity;
		}

		private TaskCompletionSource<SecureCardInfo> ScanResultTCS { get; set; } = new TaskCompletionSource<SecureCardInfo>();

		public Task<SecureCardInfo> ScanCardAsync()
		{
			// Cancels the previous caller's task first, so replacing the source never orphans a
			// pending await.
			ScanResultTCS.TrySetCanceled();
			ScanResultTCS = new TaskCompletionSource<SecureCardInfo>();

			var activity = _currentTopActivity.Activity;

			if (activity is IBaseActivity baseActivity)
			{
				baseActivity.AddOnActivityResultListener(this);

				StartCardscanIOActivity(activity);
			}
			else
			{
				ScanResultTCS.TrySetCanceled();
			}

			return ScanResultTCS.Task;
		}

		private void StartCardscanIOActivity(Activity activity)
		{
			ScanActivity.WarmUp(activity);
			ScanActivity.Start(activity);
		}

		public bool OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			if (ScanActivity.IsScanResult(requestCode))
			{
				// Only an Ok result that carries data produces card details; anything else cancels
				// the pending task.
				if (resultCode == Result.Ok && data != null)
				{
					var creditCard = ScanActivity.CreditCardFromResult(data);
					var result = ProcessScanResult(creditCard);
					ScanResultTCS.TrySetResult(result);
				}
				else
				{
					ScanResultTCS.TrySetCanceled();
				}
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Builds card info without a CVV. A null card gives a null result, which still completes
		/// the task successfully rather than cancelling it.
		/// </summary>
		private SecureCardInfo ProcessScanResult(CreditCard creditCard)
		{
			if (creditCard != null)
			{
				// A missing or non-numeric month or year leaves the value at 0 instead of
				// throwing; for example, "07" gives 7.
				int.TryParse(creditCard.ExpiryMonth, out int month);
				int.TryParse(creditCard.ExpiryYear, out int year);

				return new SecureCardInfo(
					creditCard.Number,
					null,
					month,
					year,
					null,
					null);
			}

			return null;
		}
	}
}
