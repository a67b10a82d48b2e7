// Stand-in for the Google Play services Security binding (Android.Gms.Security.ProviderInstaller and its
// IProviderInstallListener, which 012's ApplicationEx implements).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Security
{
	[Register ("com/google/android/gms/security/ProviderInstaller", DoNotGenerateAcw = true)]
	public partial class ProviderInstaller : Java.Lang.Object
	{
		protected ProviderInstaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/google/android/gms/security/ProviderInstaller$ProviderInstallListener", DoNotGenerateAcw = true)]
		public partial interface IProviderInstallListener : IJavaObject
		{
			void OnProviderInstallFailed (int errorCode, Intent recoveryIntent);

			void OnProviderInstalled ();
		}
	}
}
