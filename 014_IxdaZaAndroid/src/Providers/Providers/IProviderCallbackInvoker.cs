/*
 * Wraps a Java object that implements the ProviderCallback Java interface, so managed code can
 * raise its callbacks through JNI. The same type also holds static n_ handlers that route Java
 * calls into any managed IProviderCallback. Validate runs before the base constructor and rejects
 * handles of the wrong Java type. The constructor then pins the object's runtime class in
 * class_ref. Each outgoing call looks up its method ID on that class the first time it runs and
 * caches it in a per-instance field. Dispose releases class_ref, so no call may follow it.
 */
using Android.Runtime;

using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace IxdaZa.Android.Providers.Providers {

	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/ProviderCallback", DoNotGenerateAcw=true)]
	internal class IProviderCallbackInvoker : global::Java.Lang.Object, global::IxdaZa.Android.Providers.Providers.IProviderCallback {
		/// <summary>
		/// Peer metadata keyed by the Java interface name; it supplies java_class_ref for the
		/// instance check and the managed type returned by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/ProviderCallback", typeof (IProviderCallbackInvoker));

		/// <summary>
		/// This is the interface class, not the wrapped object's concrete class; it is used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, owned by this
		/// instance; every method ID below is looked up on it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class held in class_ref, not the interface class from _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a handle to its managed IProviderCallback; transfer states whether the returned
		/// peer takes over the caller's JNI reference.
		/// </summary>
		public static global::IxdaZa.Android.Providers.Providers.IProviderCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.IProviderCallback> (handle, transfer);
		}

		/// <summary>
		/// Called as the base constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException naming its real Java class before any wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.providers.provider.ProviderCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting class_ref to zero after deleting it means a second Dispose call does not
			// delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProviderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; promoting it to a global one lets class_ref outlive the constructor, and the
			// local copy is deleted at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached in a static field so the JNI delegate is built once per process and stays
		/// reachable while Java may call it.
		/// </summary>
		static Delegate? cb_onCanceled;
#pragma warning disable 0169
		static Delegate GetOnCanceledHandler ()
		{
			if (cb_onCanceled == null)
				cb_onCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCanceled);
			return cb_onCanceled;
		}

		/// <summary>
		/// Entry point for Java calls to onCanceled; it finds the managed peer for native__this
		/// without taking ownership of that reference and dispatches to it.
		/// </summary>
		static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Providers.IProviderCallback? __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.IProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCanceled ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means the lookup has not run yet.
		/// </summary>
		IntPtr id_onCanceled;
		public unsafe void OnCanceled ()
		{
			// The lookup uses class_ref, so it depends on the constructor having set it; "()V" is
			// the JNI signature for no arguments and a void return.
			if (id_onCanceled == IntPtr.Zero)
				id_onCanceled = JNIEnv.GetMethodID (class_ref, "onCanceled", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCanceled);
		}

		static Delegate? cb_onError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler ()
		{
			if (cb_onError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ == null)
				cb_onError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_);
			return cb_onError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
		}

		static void n_OnError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the target and p0 are wrapped with DoNotTransfer, so the Java caller keeps
			// ownership of its references.
			global::IxdaZa.Android.Providers.Providers.IProviderCallback? __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.IProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Api.LanribexApiResponse? p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.LanribexApiResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
		/// <summary>
		/// Builds a one-slot JValue argument array on the stack, in the Java parameter order, and
		/// passes p0 as its Java handle.
		/// </summary>
		public unsafe void OnError (global::IxdaZa.Android.Api.LanribexApiResponse? p0)
		{
			if (id_onError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ == IntPtr.Zero)
				id_onError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_, __args);
		}

		static Delegate? cb_onProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetOnProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_Handler ()
		{
			if (cb_onProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_ == null)
				cb_onProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_);
			return cb_onProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_;
		}

		static void n_OnProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IxdaZa.Android.Providers.Providers.IProviderCallback? __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.IProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string into a managed string; the three arguments are unwrapped in
			// the same order as the Java signature.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Session.SessionInfo? p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? p2 = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProviderSession (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_;
		public unsafe void OnProviderSession (string? p0, global::IxdaZa.Android.Session.SessionInfo? p1, global::Java.Lang.IRunnable? p2)
		{
			if (id_onProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_onProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "onProviderSession", "(Ljava/lang/String;Lcom/lanribex/android/sdk/session/SessionInfo;Ljava/lang/Runnable;)V");
			// The managed string needs a new Java local reference for the call; it is deleted
			// after CallVoidMethod returns, while p1 and p2 pass their existing handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetOnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_Handler ()
		{
			if (cb_onProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_ == null)
				cb_onProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_);
			return cb_onProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_;
		}

		static void n_OnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.Providers.Providers.IProviderCallback? __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.IProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Map as an IDictionary keyed by string, without taking
			// ownership of the caller's reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? p1 = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProviderSessions (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_;
		public unsafe void OnProviderSessions (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0, global::Java.Lang.IRunnable? p1)
		{
			if (id_onProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_onProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "onProviderSessions", "(Ljava/util/Map;Ljava/lang/Runnable;)V");
			// Converts p0 into a local reference to a Java Map, because the Java method takes
			// java.util.Map; the reference is deleted once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
