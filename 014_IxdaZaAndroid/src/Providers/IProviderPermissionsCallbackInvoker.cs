/*
 * Lets managed code call a Java permissions callback object, and lets Java deliver the same events
 * to a managed implementation. Five events are bound: cancelled, declined with a list of strings,
 * failed with a string, granted, and noAccess. Each outgoing call resolves its method ID once on
 * the wrapped object's runtime class, then calls through JNIEnv. Each static n_ entry converts the
 * incoming handles and forwards them to the interface method. The constructor validates the handle
 * and holds a global class reference, which Dispose frees.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IxdaZa.Android.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/IProviderPermissionsCallback", DoNotGenerateAcw=true)]
	internal class IProviderPermissionsCallbackInvoker : Java.Lang.Object, global::IxdaZa.Android.Providers.IProviderPermissionsCallback {
		/// <summary>
		/// Interface class handle, used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, and zero after Dispose. Each
		/// method ID cached below was looked up on it.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::IxdaZa.Android.Providers.IProviderPermissionsCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderPermissionsCallback> (handle, transfer);
		}

		/// <summary>
		/// This is evaluated as the base constructor argument. A handle to an object that does not
		/// implement the Java callback interface therefore fails with InvalidCastException before
		/// the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.providers.IProviderPermissionsCallback"));
			return handle;
		}

		/// <summary>
		/// The class reference is freed and cleared first, then the base disposes the object
		/// handle. The zero check keeps a repeated Dispose from deleting the reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is released right after this call, so it
		/// is kept as a global reference that outlives the call.
		/// </summary>
		public IProviderPermissionsCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cancelled;
#pragma warning disable 0169
		/// <summary>
		/// Creates the void, no-argument delegate for n_Cancelled once and caches it in a static
		/// field that all instances share.
		/// </summary>
		static Delegate GetCancelledHandler ()
		{
			if (cb_cancelled == null)
				cb_cancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancelled);
			return cb_cancelled;
		}

		static void n_Cancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.IProviderPermissionsCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancelled ();
		}
#pragma warning restore 0169

		IntPtr id_cancelled;
		public unsafe void Cancelled ()
		{
			if (id_cancelled == IntPtr.Zero)
				id_cancelled = JNIEnv.GetMethodID (class_ref, "cancelled", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cancelled);
		}

		static Delegate cb_declined_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetDeclined_Ljava_util_List_Handler ()
		{
			if (cb_declined_Ljava_util_List_ == null)
				cb_declined_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Declined_Ljava_util_List_);
			return cb_declined_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming java.util.List handle is converted to an IList&lt;string&gt; without taking
		/// ownership, then passed to Declined.
		/// </summary>
		static void n_Declined_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Providers.IProviderPermissionsCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string> ? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Declined (p0);
		}
#pragma warning restore 0169

		IntPtr id_declined_Ljava_util_List_;
		public unsafe void Declined (global::System.Collections.Generic.IList<string> ? p0)
		{
			if (id_declined_Ljava_util_List_ == IntPtr.Zero)
				id_declined_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "declined", "(Ljava/util/List;)V");
			// ToLocalJniHandle turns p0 into a local reference to a Java list for the call. That
			// reference is deleted once declined returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_declined_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_failed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFailed_Ljava_lang_String_Handler ()
		{
			if (cb_failed_Ljava_lang_String_ == null)
				cb_failed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Failed_Ljava_lang_String_);
			return cb_failed_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the string argument from the Java handle without taking ownership, then passes it
		/// to Failed.
		/// </summary>
		static void n_Failed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Providers.IProviderPermissionsCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Failed (p0);
		}
#pragma warning restore 0169

		IntPtr id_failed_Ljava_lang_String_;
		public unsafe void Failed (string? p0)
		{
			if (id_failed_Ljava_lang_String_ == IntPtr.Zero)
				id_failed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "failed", "(Ljava/lang/String;)V");
			// The message is passed as a temporary Java string, whose local reference is deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_failed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_granted;
#pragma warning disable 0169
		static Delegate GetGrantedHandler ()
		{
			if (cb_granted == null)
				cb_granted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Granted);
			return cb_granted;
		}

		static void n_Granted (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.IProviderPermissionsCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Granted ();
		}
#pragma warning restore 0169

		IntPtr id_granted;
		/// <summary>
		/// As with the other no-argument events, the method ID is looked up on first use and kept
		/// in an instance field. Each wrapper therefore resolves it once against its own class.
		/// </summary>
		public unsafe void Granted ()
		{
			if (id_granted == IntPtr.Zero)
				id_granted = JNIEnv.GetMethodID (class_ref, "granted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_granted);
		}

		static Delegate cb_noAccess;
#pragma warning disable 0169
		static Delegate GetNoAccessHandler ()
		{
			if (cb_noAccess == null)
				cb_noAccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NoAccess);
			return cb_noAccess;
		}

		static void n_NoAccess (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.IProviderPermissionsCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderPermissionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NoAccess ();
		}
#pragma warning restore 0169

		IntPtr id_noAccess;
		public unsafe void NoAccess ()
		{
			if (id_noAccess == IntPtr.Zero)
				id_noAccess = JNIEnv.GetMethodID (class_ref, "noAccess", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_noAccess);
		}

		/// <summary>
		/// Static peer members that bind the Java interface name to this type. JniPeerMembers,
		/// ThresholdType and java_class_ref all read from this single instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/IProviderPermissionsCallback", typeof (IProviderPermissionsCallbackInvoker));
	}
}
#pragma warning restore 1591
