// Stand-in for the Google Play services Analytics binding (Android.Gms.Analytics: GoogleAnalytics, Tracker, and the
// HitBuilders). The builders really build their hit as a map of fields; sending a hit is a no-op here.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Analytics
{
	[Register ("com/google/android/gms/analytics/GoogleAnalytics", DoNotGenerateAcw = true)]
	public sealed partial class GoogleAnalytics : Java.Lang.Object
	{
		static GoogleAnalytics instance;

		GoogleAnalytics () { }

		public static GoogleAnalytics GetInstance (Context context) => instance ??= new GoogleAnalytics ();

		/// <summary>A tracker for the configuration resource; it sends nothing.</summary>
		public Tracker NewTracker (int configResId) => new Tracker ();
	}

	/// <summary>Keeps the fields set on it; Send is a no-op (no analytics leave this host).</summary>
	[Register ("com/google/android/gms/analytics/Tracker", DoNotGenerateAcw = true)]
	public partial class Tracker : Java.Lang.Object
	{
		/// <summary>
		/// Keys are plain names such as "clientId", not the real Tracker's "&amp;cid"-style keys,
		/// and nothing reads them back; the real Tracker merges its fields into each hit it sends.
		/// </summary>
		readonly Dictionary<string, string> fields = new Dictionary<string, string> ();

		internal Tracker () { }

		protected Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetClientId (string clientId) => fields ["clientId"] = clientId;

		public virtual void SetScreenResolution (int width, int height) => fields ["screenResolution"] = width + "x" + height;

		public virtual void SetLanguage (string language) => fields ["language"] = language;

		public virtual void SetAppName (string appName) => fields ["appName"] = appName;

		public virtual void SetAppVersion (string appVersion) => fields ["appVersion"] = appVersion;

		public virtual void SetScreenName (string screenName) => fields ["screenName"] = screenName;

		/// <summary>No-op.</summary>
		public virtual void Send (IDictionary<string, string> hit)
		{
		}
	}
}

namespace Android.Gms.Analytics.HitBuilders
{
	/// <summary>Common part of the hit builders: the fields set so far.</summary>
	public abstract partial class HitBuilder : Java.Lang.Object
	{
		/// <summary>
		/// Fields sit under plain names such as hitType, category or dimension3, where the real
		/// builders use "&amp;"-prefixed parameter keys in the map Build returns.
		/// </summary>
		protected readonly Dictionary<string, string> StandInFields = new Dictionary<string, string> ();

		protected HitBuilder (string hitType)
		{
			StandInFields ["hitType"] = hitType;
		}

		protected void StandInSet (string name, object value) =>
			StandInFields [name] = Convert.ToString (value, CultureInfo.InvariantCulture);

		public IDictionary<string, string> Build () => new Dictionary<string, string> (StandInFields);
	}

	public partial class ScreenViewBuilder : HitBuilder
	{
		public ScreenViewBuilder () : base ("screenview") { }

		public ScreenViewBuilder SetCustomDimension (int index, string dimension) { StandInSet ("dimension" + index, dimension); return this; }
	}

	public partial class EventBuilder : HitBuilder
	{
		public EventBuilder () : base ("event") { }

		public EventBuilder SetCategory (string category) { StandInSet ("category", category); return this; }
		public EventBuilder SetAction (string action) { StandInSet ("action", action); return this; }
		public EventBuilder SetLabel (string label) { StandInSet ("label", label); return this; }
		public EventBuilder SetValue (long value) { StandInSet ("value", value); return this; }
	}

	public partial class ExceptionBuilder : HitBuilder
	{
		public ExceptionBuilder () : base ("exception") { }

		public ExceptionBuilder SetDescription (string description) { StandInSet ("description", description); return this; }
		/// <summary>
		/// Stores "True" or "False", where the real builder stores "1" or "0".
		/// </summary>
		public ExceptionBuilder SetFatal (bool fatal) { StandInSet ("fatal", fatal); return this; }
	}

	public partial class TransactionBuilder : HitBuilder
	{
		public TransactionBuilder () : base ("transaction") { }

		public TransactionBuilder SetTransactionId (string transactionId) { StandInSet ("transactionId", transactionId); return this; }
		public TransactionBuilder SetAffiliation (string affiliation) { StandInSet ("affiliation", affiliation); return this; }
		public TransactionBuilder SetRevenue (double revenue) { StandInSet ("revenue", revenue); return this; }
		public TransactionBuilder SetTax (double tax) { StandInSet ("tax", tax); return this; }
		public TransactionBuilder SetShipping (double shipping) { StandInSet ("shipping", shipping); return this; }
		public TransactionBuilder SetCurrencyCode (string currencyCode) { StandInSet ("currencyCode", currencyCode); return this; }
	}

	public partial class ItemBuilder : HitBuilder
	{
		public ItemBuilder () : base ("item") { }

		public ItemBuilder SetTransactionId (string transactionId) { StandInSet ("transactionId", transactionId); return this; }
		public ItemBuilder SetName (string name) { StandInSet ("name", name); return this; }
		public ItemBuilder SetSku (string sku) { StandInSet ("sku", sku); return this; }
		public ItemBuilder SetCategory (string category) { StandInSet ("category", category); return this; }
		public ItemBuilder SetPrice (double price) { StandInSet ("price", price); return this; }
		public ItemBuilder SetQuantity (long quantity) { StandInSet ("quantity", quantity); return this; }
		public ItemBuilder SetCurrencyCode (string currencyCode) { StandInSet ("currencyCode", currencyCode); return this; }
	}
}
