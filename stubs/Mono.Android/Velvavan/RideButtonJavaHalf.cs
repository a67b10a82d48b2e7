// Stand-in for the Java half of the ride request SDK (com.velvavan.valsatro, bound by part 003, with the ApiConfig of
// com.velvavan.networking, part 005): the calls the app makes (012 Views/Events/EventDetailsFragment.SetupValsaTro:
// the ApiConfig builder with client id and token, the RideParams builder with pickup, drop-off and
// RideTypeEnum.CLASSIC, and the ValsaTro button's setApiConfig, setRideParams and load). The builders keep what they
// are given and build() hands it on. Once loaded the button shows a plain label (no fare or arrival time: nothing here
// can know them) and is clickable; a tap hands the ride to the ride app on the device, as the SDK's button does: an
// intent sent outside the app with the pickup and drop-off coordinates, the ride type and the client id.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Views;

namespace Android.Runtime
{
	internal static class RideButtonJavaHalf
	{
		const string Button = "com/velvavan/valsatro/ValsaTro";
		const string RideType = "com/velvavan/valsatro/RideTypeEnum";
		const string Params = "com/velvavan/valsatro/RideParams";
		const string ParamsBuilder = Params + "$Builder";
		const string Config = "com/velvavan/networking/ApiConfig";
		const string ConfigBuilder = Config + "$Builder";
		const string Label = "Get a ride there";

		static readonly JavaObject classic = new JavaObject (RideType) { ["name"] = "CLASSIC" };

		/// <summary>What each builder and button was given, by its managed peer.</summary>
		static readonly ConditionalWeakTable<object, JavaObject> states = new ConditionalWeakTable<object, JavaObject> ();

		internal static void Define ()
		{
			StandInJvm.Define (RideType, "CLASSIC.L" + RideType + ";", (self, a) => classic);

			StandInJvm.Define (ConfigBuilder, "setClientId.(Ljava/lang/String;)L" + ConfigBuilder + ";", (self, a) => Keep (self, ("clientId", a [0])));
			StandInJvm.Define (ConfigBuilder, "setClientToken.(Ljava/lang/String;)L" + ConfigBuilder + ";", (self, a) => Keep (self, ("clientToken", a [0])));
			StandInJvm.Define (ConfigBuilder, "build.()L" + Config + ";", (self, a) => Built (self, Config));

			StandInJvm.Define (ParamsBuilder, "setPickupLocation.(DD)L" + ParamsBuilder + ";", (self, a) => Keep (self, ("pickupLat", a [0]), ("pickupLng", a [1])));
			StandInJvm.Define (ParamsBuilder, "setDropoffLocation.(DD)L" + ParamsBuilder + ";", (self, a) => Keep (self, ("dropoffLat", a [0]), ("dropoffLng", a [1])));
			StandInJvm.Define (ParamsBuilder, "setRideTypeEnum.(L" + RideType + ";)L" + ParamsBuilder + ";", (self, a) => Keep (self, ("rideType", Held (a [0])? ["name"])));
			StandInJvm.Define (ParamsBuilder, "build.()L" + Params + ";", (self, a) => Built (self, Params));

			StandInJvm.Define (Button, "setApiConfig.(L" + Config + ";)V", (self, a) => Keep (self, ("config", Held (a [0]))));
			StandInJvm.Define (Button, "setRideParams.(L" + Params + ";)V", (self, a) => Keep (self, ("ride", Held (a [0]))));
			StandInJvm.Define (Button, "load.()V", (self, a) => {
				var button = (View) StandInJvm.PeerFor (self);
				var state = StateOf (self);
				if (state ["loaded"] == null)
					button.Click += (s, e) => Ride (button, state);
				state ["loaded"] = true;
				button.Clickable = true;
				button.StandInDrawnTexts = new [] { Label };
				return null;
			});
		}

		static JavaObject StateOf (IntPtr self) => states.GetValue (StandInJvm.PeerFor (self), _ => new JavaObject ("java/lang/Object"));

		/// <summary>Keeps the values the app gave; answers the object itself, as the builders' setters do.</summary>
		static object Keep (IntPtr self, params (string Field, object Value) [] values)
		{
			foreach (var (field, value) in values)
				StateOf (self) [field] = value;
			return StandInJvm.PeerFor (self);
		}

		/// <summary>A new object of the class, holding what the builder was given.</summary>
		static JavaObject Built (IntPtr self, string jniClass)
		{
			var built = new JavaObject (jniClass);
			foreach (var kv in StateOf (self).Fields)
				built [kv.Key] = kv.Value;
			return built;
		}

		/// <summary>The Java object behind a peer the app handed over (built here), or null.</summary>
		static JavaObject Held (object peer) => peer is IJavaObject o ? StandInJvm.Load (o.Handle) as JavaObject : null;

		/// <summary>The tap: the ride goes to the ride app, outside this app.</summary>
		static void Ride (View button, JavaObject state)
		{
			var ride = (JavaObject) state ["ride"];
			var intent = new Intent (Intent.ActionView);
			foreach (var field in new [] { "pickupLat", "pickupLng", "dropoffLat", "dropoffLng" })
				intent.PutExtra (field, (double) ride [field]);
			intent.PutExtra ("rideType", (string) ride ["rideType"]);
			intent.PutExtra ("clientId", (string) ((JavaObject) state ["config"])? ["clientId"]);
			button.Context.StartActivity (intent);
		}
	}
}
