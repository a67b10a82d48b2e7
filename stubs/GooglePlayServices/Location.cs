// Stand-in for the Google Play services Location binding (Android.Gms.Location: LocationRequest,
// LocationSettingsRequest/Response, LocationSettingsStatusCodes, LocationServices, SettingsClient). The host has no
// location switch that could be off, so a settings check is satisfied.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationRequest", DoNotGenerateAcw = true)]
	public sealed partial class LocationRequest : Java.Lang.Object
	{
		public const int PriorityLowPower = 104;

		LocationRequest () { }

		/// <summary>
		/// Priority starts at 0 here, where the real Create gives balanced power accuracy (102).
		/// </summary>
		public static LocationRequest Create () => new LocationRequest ();

		public int Priority { get; private set; }

		public LocationRequest SetPriority (int priority)
		{
			Priority = priority;
			return this;
		}
	}

	[Register ("com/google/android/gms/location/LocationSettingsRequest", DoNotGenerateAcw = true)]
	public sealed partial class LocationSettingsRequest : Java.Lang.Object
	{
		LocationSettingsRequest (IList<LocationRequest> requests)
		{
			LocationRequests = requests;
		}

		public IList<LocationRequest> LocationRequests { get; }

		public sealed partial class Builder : Java.Lang.Object
		{
			readonly List<LocationRequest> requests = new List<LocationRequest> ();

			public Builder () { }

			public Builder AddLocationRequest (LocationRequest request)
			{
				requests.Add (request);
				return this;
			}

			public LocationSettingsRequest Build () => new LocationSettingsRequest (requests.ToArray ());
		}
	}

	[Register ("com/google/android/gms/location/LocationSettingsResponse", DoNotGenerateAcw = true)]
	public partial class LocationSettingsResponse : Java.Lang.Object
	{
		internal LocationSettingsResponse () { }

		protected LocationSettingsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public static partial class LocationSettingsStatusCodes
	{
		public const int ResolutionRequired = 6;
		public const int SettingsChangeUnavailable = 8502;
	}

	public static partial class LocationServices
	{
		public static SettingsClient GetSettingsClient (Context context) => new SettingsClient ();
	}

	[Register ("com/google/android/gms/location/SettingsClient", DoNotGenerateAcw = true)]
	public partial class SettingsClient : Java.Lang.Object
	{
		internal SettingsClient () { }

		protected SettingsClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Nothing on this host turns location off, so the settings meet the request.</summary>
		public virtual System.Threading.Tasks.Task<LocationSettingsResponse> CheckLocationSettingsAsync (LocationSettingsRequest request)
		{
			if (request == null)
				throw new ArgumentNullException (nameof (request));
			// Always succeeds; the real client fails with an ApiException carrying a status such
			// as ResolutionRequired when the device's location settings do not meet the request.
			return System.Threading.Tasks.Task.FromResult (new LocationSettingsResponse ());
		}
	}
}
