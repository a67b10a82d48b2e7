// Stand-in for the Google Play services Maps binding (Android.Gms.Maps: SupportMapFragment, GoogleMap, UiSettings,
// CameraUpdate(Factory), IOnMapReadyCallback; Android.Gms.Maps.Model: LatLng, MarkerOptions, Marker,
// BitmapDescriptor(Factory)). No map tiles are drawn: the map fragment shows an empty surface, and the GoogleMap keeps
// the markers added and the last camera move.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/OnMapReadyCallback", DoNotGenerateAcw = true)]
	public partial interface IOnMapReadyCallback : IJavaObject
	{
		void OnMapReady (GoogleMap googleMap);
	}

	[Register ("com/google/android/gms/maps/SupportMapFragment", DoNotGenerateAcw = true)]
	public partial class SupportMapFragment : AndroidX.Fragment.App.Fragment
	{
		GoogleMap map;

		public SupportMapFragment () { }

		protected SupportMapFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static SupportMapFragment NewInstance () => new SupportMapFragment ();

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) =>
			new global::Android.Widget.FrameLayout (inflater?.Context ?? container?.Context ?? global::Android.App.ActivityManagerStandIn.CurrentContext);

		/// <summary>The callback gets the fragment's map on the main thread.</summary>
		public virtual void GetMapAsync (IOnMapReadyCallback callback)
		{
			if (callback == null)
				return;
			map ??= new GoogleMap ();
			var m = map;
			global::Android.App.ActivityManagerStandIn.Post (() => callback.OnMapReady (m));
		}
	}

	[Register ("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
	public sealed partial class GoogleMap : Java.Lang.Object
	{
		readonly List<Marker> markers = new List<Marker> ();

		internal GoogleMap () { }

		public UiSettings UiSettings { get; } = new UiSettings ();

		public CameraUpdate StandInCamera { get; private set; }

		public Marker AddMarker (MarkerOptions options)
		{
			var marker = new Marker (options);
			markers.Add (marker);
			return marker;
		}

		public void MoveCamera (CameraUpdate update) => StandInCamera = update;
	}

	[Register ("com/google/android/gms/maps/UiSettings", DoNotGenerateAcw = true)]
	public sealed partial class UiSettings : Java.Lang.Object
	{
		internal UiSettings () { }

		/// <summary>
		/// Every flag starts false here; on a real map the gesture, compass and my-location-button
		/// settings start true, and only the zoom controls start false.
		/// </summary>
		public bool ZoomControlsEnabled { get; set; }
		public bool ZoomGesturesEnabled { get; set; }
		public bool RotateGesturesEnabled { get; set; }
		public bool TiltGesturesEnabled { get; set; }
		public bool MyLocationButtonEnabled { get; set; }
		public bool CompassEnabled { get; set; }
		public bool ScrollGesturesEnabled { get; set; }
	}

	[Register ("com/google/android/gms/maps/CameraUpdate", DoNotGenerateAcw = true)]
	public sealed partial class CameraUpdate : Java.Lang.Object
	{
		internal CameraUpdate (LatLng target, float zoom)
		{
			Target = target;
			Zoom = zoom;
		}

		/// <summary>
		/// Target and Zoom exist only in this stub; the real CameraUpdate exposes neither.
		/// </summary>
		public LatLng Target { get; }

		public float Zoom { get; }
	}

	[Register ("com/google/android/gms/maps/CameraUpdateFactory", DoNotGenerateAcw = true)]
	public sealed partial class CameraUpdateFactory : Java.Lang.Object
	{
		public static CameraUpdate NewLatLngZoom (LatLng latLng, float zoom) => new CameraUpdate (latLng, zoom);
	}
}

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed partial class LatLng : Java.Lang.Object
	{
		public LatLng (double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; }

		public double Longitude { get; }
	}

	[Register ("com/google/android/gms/maps/model/BitmapDescriptor", DoNotGenerateAcw = true)]
	public sealed partial class BitmapDescriptor : Java.Lang.Object
	{
		internal BitmapDescriptor (float hue)
		{
			Hue = hue;
		}

		/// <summary>
		/// Readable only here; the real BitmapDescriptor does not expose the hue it was made from.
		/// </summary>
		public float Hue { get; }
	}

	[Register ("com/google/android/gms/maps/model/BitmapDescriptorFactory", DoNotGenerateAcw = true)]
	public sealed partial class BitmapDescriptorFactory : Java.Lang.Object
	{
		public const float HueRed = 0f;

		public static BitmapDescriptor DefaultMarker (float hue) => new BitmapDescriptor (hue);
	}

	[Register ("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
	public sealed partial class MarkerOptions : Java.Lang.Object
	{
		public MarkerOptions () { }

		public LatLng Position { get; private set; }

		public string Title { get; private set; }

		public BitmapDescriptor Icon { get; private set; }

		public MarkerOptions SetPosition (LatLng position) { Position = position; return this; }

		public MarkerOptions SetTitle (string title) { Title = title; return this; }

		public MarkerOptions SetIcon (BitmapDescriptor icon) { Icon = icon; return this; }
	}

	[Register ("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
	public sealed partial class Marker : Java.Lang.Object
	{
		/// <summary>
		/// Position and title are copied once and cannot change; the real Marker lets both be set
		/// after it is added.
		/// </summary>
		internal Marker (MarkerOptions options)
		{
			Position = options?.Position;
			Title = options?.Title;
		}

		public LatLng Position { get; }

		public string Title { get; }
	}
}
