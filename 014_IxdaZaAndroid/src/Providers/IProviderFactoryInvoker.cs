/*
 * Wraps a Java object that implements the IProviderFactory interface so managed code can call it,
 * and lets Java call a managed implementation the other way. The constructor checks the handle
 * against the interface class, then keeps a global reference to the object's runtime class. Each
 * outgoing call looks up a JNI method ID on that class and caches it, converts its arguments to
 * JNI values, and calls through JNIEnv. The static n_ methods handle calls from Java: they find
 * the managed peer for the Java this, convert the arguments, call the interface method and return
 * a local reference. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IxdaZa.Android.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/IProviderFactory", DoNotGenerateAcw=true)]
	internal class IProviderFactoryInvoker : Java.Lang.Object, global::IxdaZa.Android.Providers.IProviderFactory {
		/// <summary>
		/// Handle of the Java interface class, taken from the static peer members. Validate tests
		/// instances against it, while class_ref holds the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set once in the
		/// constructor and released in Dispose. Every method ID below is looked up on this class,
		/// so it must stay alive while the wrapper is in use.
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

		public static global::IxdaZa.Android.Providers.IProviderFactory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderFactory> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base constructor argument. A handle whose object does not implement the
		/// Java interface therefore throws InvalidCastException, naming its actual Java class,
		/// before the base object is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.providers.IProviderFactory"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted and zeroed before the base releases the object handle.
		/// The zero check means a second Dispose skips the delete rather than freeing the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which lives only for the current JNI frame. It
		/// is promoted to a global reference and the local one is deleted at once, because the
		/// method IDs cached later depend on this class.
		/// </summary>
		public IProviderFactoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_logoutFromUsedSocialProviders;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-facing delegate for n_LogoutFromUsedSocialProviders on first request and
		/// reuses it afterwards. The cast picks a marshalling signature that takes only the
		/// environment and this pointers and returns void.
		/// </summary>
		static Delegate GetLogoutFromUsedSocialProvidersHandler ()
		{
			if (cb_logoutFromUsedSocialProviders == null)
				cb_logoutFromUsedSocialProviders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LogoutFromUsedSocialProviders);
			return cb_logoutFromUsedSocialProviders;
		}

		/// <summary>
		/// Handles a Java call to logoutFromUsedSocialProviders on a managed implementation. It
		/// resolves the managed peer without taking over the Java reference, then forwards the
		/// call.
		/// </summary>
		static void n_LogoutFromUsedSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.IProviderFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LogoutFromUsedSocialProviders ();
		}
#pragma warning restore 0169

		IntPtr id_logoutFromUsedSocialProviders;
		/// <summary>
		/// The method ID is fetched on first use and cached per instance, because it belongs to
		/// this object's own class_ref. A zero field means it has not been looked up yet.
		/// </summary>
		public unsafe void LogoutFromUsedSocialProviders ()
		{
			if (id_logoutFromUsedSocialProviders == IntPtr.Zero)
				id_logoutFromUsedSocialProviders = JNIEnv.GetMethodID (class_ref, "logoutFromUsedSocialProviders", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_logoutFromUsedSocialProviders);
		}

		static Delegate cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_;
#pragma warning disable 0169
		static Delegate GetProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_Handler ()
		{
			if (cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ == null)
				cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_);
			return cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_;
		}

		/// <summary>
		/// Converts the Java string and callback handles to managed values without taking ownership
		/// of them. It then calls ProviderFor and returns the result to the Java caller as a new
		/// local reference.
		/// </summary>
		static IntPtr n_ProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.Providers.IProviderFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Providers.Providers.IProviderCallback? p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.IProviderCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Providers.Providers.Provider? __ret = __this.ProviderFor (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_;
		/// <summary>
		/// p0 is copied into a new Java string, and that local reference is deleted after the call.
		/// A null p1 is passed to Java as a null reference; otherwise its existing handle is
		/// passed. The returned local reference goes to the wrapper with TransferLocalRef, so it is
		/// not deleted here.
		/// </summary>
		public unsafe global::IxdaZa.Android.Providers.Providers.Provider ProviderFor (string? p0, global::IxdaZa.Android.Providers.Providers.IProviderCallback? p1)
		{
			if (id_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ == IntPtr.Zero)
				id_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ = JNIEnv.GetMethodID (class_ref, "providerFor", "(Ljava/lang/String;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)Lcom/lanribex/android/sdk/providers/provider/Provider;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::IxdaZa.Android.Providers.Providers.Provider __ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.Provider> (JNIEnv.CallObjectMethod  (Handle, id_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_usedProviderFor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUsedProviderFor_Ljava_lang_String_Handler ()
		{
			if (cb_usedProviderFor_Ljava_lang_String_ == null)
				cb_usedProviderFor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UsedProviderFor_Ljava_lang_String_);
			return cb_usedProviderFor_Ljava_lang_String_;
		}

		static IntPtr n_UsedProviderFor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Providers.IProviderFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.IProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Providers.Providers.Provider? __ret = __this.UsedProviderFor (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_usedProviderFor_Ljava_lang_String_;
		/// <summary>
		/// Follows the same steps as ProviderFor with one string argument: cache the method ID,
		/// pass a temporary Java string, take ownership of the returned reference, then delete the
		/// string.
		/// </summary>
		public unsafe global::IxdaZa.Android.Providers.Providers.Provider UsedProviderFor (string? p0)
		{
			if (id_usedProviderFor_Ljava_lang_String_ == IntPtr.Zero)
				id_usedProviderFor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "usedProviderFor", "(Ljava/lang/String;)Lcom/lanribex/android/sdk/providers/provider/Provider;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::IxdaZa.Android.Providers.Providers.Provider __ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.Provider> (JNIEnv.CallObjectMethod  (Handle, id_usedProviderFor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Binds the Java interface name to this managed type. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/IProviderFactory", typeof (IProviderFactoryInvoker));
	}
}
#pragma warning restore 1591
