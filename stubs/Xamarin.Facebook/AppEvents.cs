// Stand-in for the Xamarin.Facebook.AppEvents binding (AppEventsLogger): app-event analytics are no-ops here.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.AppEvents
{
	[Register ("com/facebook/appevents/AppEventsLogger", DoNotGenerateAcw = true)]
	public partial class AppEventsLogger : Java.Lang.Object
	{
		protected AppEventsLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>No-op: no app events are sent from here.</summary>
		public static void ActivateApp (global::Android.App.Application application)
		{
		}
	}
}
