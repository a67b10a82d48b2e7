// Stand-in for the Google Play services Common binding (Android.Gms.Common: GoogleApiAvailability, ConnectionResult;
// Android.Gms.Common.Apis: ApiException, ResolvableApiException). Google Play services are not installed on this
// host, and GoogleApiAvailability says so.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register ("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public sealed partial class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
	}

	[Register ("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
	public partial class GoogleApiAvailability : Java.Lang.Object
	{
		static readonly Lazy<GoogleApiAvailability> instance = new Lazy<GoogleApiAvailability> (() => new GoogleApiAvailability ());

		protected GoogleApiAvailability () { }

		protected GoogleApiAvailability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static GoogleApiAvailability Instance => instance.Value;

		/// <summary>Google Play services are not installed here: ServiceMissing.</summary>
		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.ServiceMissing;
	}
}

namespace Android.Gms.Common.Apis
{
	/// <summary>A failed Google API call, with its status code.</summary>
	[Register ("com/google/android/gms/common/api/ApiException", DoNotGenerateAcw = true)]
	public partial class ApiException : Java.Lang.Exception
	{
		protected ApiException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int StatusCode { get; }
	}

	/// <summary>A failed call the user could fix on a system screen; no such screen exists on this host.</summary>
	[Register ("com/google/android/gms/common/api/ResolvableApiException", DoNotGenerateAcw = true)]
	public partial class ResolvableApiException : ApiException
	{
		protected ResolvableApiException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>There is no resolution screen here: it throws.</summary>
		public virtual void StartResolutionForResult (global::Android.App.Activity activity, int requestCode) =>
			throw new Java.Lang.Exception ("Google Play services resolution screens are not available on this host.");
	}
}
