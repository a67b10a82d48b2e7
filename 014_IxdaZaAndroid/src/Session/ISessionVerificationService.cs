/*
 * Binds the Java ISessionVerificationService interface: a read-only InitialDelay and four void
 * methods that take no arguments. Each one is routed through ISessionVerificationServiceInvoker
 * when the implementation is a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Session
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.session']/interface[@name='ISessionVerificationService']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/session/ISessionVerificationService", "", "IxdaZa.Android.Session.ISessionVerificationServiceInvoker")]
	public interface ISessionVerificationService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// getInitialDelay returns a Java long (J), a signed 64-bit value that maps exactly to C#
		/// long.
		/// </summary>
		long InitialDelay {
			[global::Android.Runtime.Register ("getInitialDelay", "()J", "GetGetInitialDelayHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, LanribexBindings")] get;
		}

		[global::Android.Runtime.Register ("registerActivityLifecycleCallbacks", "()V", "GetRegisterActivityLifecycleCallbacksHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, LanribexBindings")]
		void RegisterActivityLifecycleCallbacks ();

		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, LanribexBindings")]
		void Start ();

		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, LanribexBindings")]
		void Stop ();

		[global::Android.Runtime.Register ("updateInterval", "()V", "GetUpdateIntervalHandler:IxdaZa.Android.Session.ISessionVerificationServiceInvoker, LanribexBindings")]
		void UpdateInterval ();
	}
}
