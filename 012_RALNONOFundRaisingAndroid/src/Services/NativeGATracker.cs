/*
 * Sends screen views, events, exceptions, e-commerce transactions and custom dimensions to Google
 * Analytics through a single tracker. The tracker is created lazily on first use. The client id,
 * screen size, language and app details set by Initialize stay on that instance and apply to hits
 * sent afterwards.
 */
using Android.Gms.Analytics;
using Android.Gms.Analytics.HitBuilders;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Android.Views;

namespace RALNONO.FundRaising.Android.Services
{
	public class NativeGATracker : INativeGATracker
	{
		/// <summary>
		/// Passed to NewTracker when the tracker is first created.
		/// </summary>
		private const int TrackerXml = 2132017153;

		private Tracker _tracker;
		/// <summary>
		/// Created on first access and reused for every later call.
		/// </summary>
		private Tracker Tracker => _tracker ?? (_tracker = ApplicationEx.Analytics.NewTracker(TrackerXml));

		public void Initialize(string clientId, int screenWidth, int screenHeight, string language, string appName, string appVersion)
		{
			Tracker.SetClientId(clientId);
			Tracker.SetScreenResolution(screenWidth, screenHeight);
			Tracker.SetLanguage(language);
			Tracker.SetAppName(appName);
			Tracker.SetAppVersion(appVersion);
		}

		public void SendEvent(string category, string action, string label, long value)
		{
			Tracker.Send(new EventBuilder()
				.SetCategory(category)
				.SetAction(action)
				.SetLabel(label)
				.SetValue(value)
				.Build());
		}

		public void SendException(string description, bool fatal)
		{
			Tracker.Send(new ExceptionBuilder()
				.SetDescription(description)
				.SetFatal(fatal)
				.Build());
		}

		public void SendTransaction(string transactionId, string affilation, double revenue, double tax, double shipping, string currencyCode)
		{
			Tracker.Send(new TransactionBuilder()
				.SetTransactionId(transactionId)
				.SetAffiliation(affilation)
				.SetRevenue(revenue)
				.SetTax(tax)
				.SetShipping(shipping)
				.SetCurrencyCode(currencyCode)
				.Build());
		}

		public void SendTransactionItem(string transactionId, string name, string sku, string category, double price, int quantity, string currencyCode)
		{
			Tracker.Send(new ItemBuilder()
				.SetTransactionId(transactionId)
				.SetName(name)
				.SetSku(sku)
				.SetCategory(category)
				.SetPrice(price)
				.SetQuantity(quantity)
				.SetCurrencyCode(currencyCode)
				.Build());
		}

		public void SendView(string screenName)
		{
			// The screen name is set on the tracker itself, so it also applies to later hits, not
			// only this view.
			Tracker.SetScreenName(screenName);
			Tracker.Send(new ScreenViewBuilder().Build());
		}

		public void SetCustomDimension(uint index, string value)
		{
			// The dimension is sent with a screen-view hit built only for it, under whatever
			// screen name the tracker last holds.
			var t = new ScreenViewBuilder().SetCustomDimension((int)index, value).Build();
			Tracker.Send(t);
		}
	}
}
