/*
 * Binds a second Java login provider to .NET in the same way as the Facebook one. Managed members
 * marshal their arguments into JNI values and call the Java methods through the static _members
 * table, while the n_ callbacks route Java calls to managed overrides. Unlike FacebookProvider,
 * which sees FileUtils only in its static availability check, this class receives a FileUtils at
 * construction and checks availability from an Android Context. Strings and maps become local
 * references that are freed after each call, and object arguments are kept reachable until Java
 * returns.
 */
using System;
using Android.Runtime;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;


namespace IxdaZa.Android.Providers.Providers {
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/GoogleProvider", DoNotGenerateAcw=true)]
    public partial class GoogleProvider : IxdaZa.Android.Providers.Providers.Provider {
		/// <summary>
		/// One table per class, tied to the Java class name given here; every JNI lookup below
		/// resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/GoogleProvider", typeof (GoogleProvider));

		/// <summary>
		/// Java class handle for this type, hiding the base class member with the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this class's member table so the runtime resolves this peer against the right
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this lets the runtime detect a managed subclass and then call this
		/// class's Java methods non-virtually, so a subclass override that calls base does not loop
		/// back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether the wrapper owns the
		/// reference or only borrows it.
		/// </summary>
		protected GoogleProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='GoogleProvider']/constructor[@name='GoogleProvider' and count(parameter)=5]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;Lcom/lanribex/android/sdk/utils/FileUtils;)V", "")]
		public unsafe GoogleProvider (global::Android.Content.Context? context, IxdaZa.Android.Persistence.IPersistenceService? persistenceService, IxdaZa.Android.Api.IBusinessApiService? businessApiService, IProviderCallback? providerCallback, IxdaZa.Android.Utils.FileUtils? fileUtils) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots, in the same order as the parameters in the constructor signature
				// below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The interface arguments must be Java-backed objects for this cast to succeed; a
				// null argument is sent as a null reference.
				__args [1] = new JniArgumentValue (persistenceService == null ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
				__args [2] = new JniArgumentValue (businessApiService == null ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [3] = new JniArgumentValue (providerCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
				// FileUtils exposes Handle directly, so no cast is needed; a null value still
				// becomes a null reference.
				__args [4] = new JniArgumentValue (fileUtils == null ? IntPtr.Zero : fileUtils.Handle);

				// Allocates the Java object for the runtime type, which may be a managed subclass
				// with its own Java class.
				var value = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;Lcom/lanribex/android/sdk/utils/FileUtils;)V", GetType (), __args);
				// Binding the handle before the constructor runs lets the Java constructor's
				// callbacks into managed code find this object.
				SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
				// Now runs the Java constructor on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;Lcom/lanribex/android/sdk/utils/FileUtils;)V", this, __args);
			} finally {
				// Each wrapper stays reachable until Java has finished with its raw handle,
				// including when construction throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (persistenceService);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (providerCallback);
				global::System.GC.KeepAlive (fileUtils);
			}
		}

		/// <summary>
		/// Lazily built delegate that Java uses to reach the managed Name getter.
		/// </summary>
		static Delegate? cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetName));
			return cb_getName;
		}

		/// <summary>
		/// Borrows the Java reference to find the managed peer, then returns its Name as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GoogleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}

		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='GoogleProvider']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Calls Java getName and copies the result into a .NET string, releasing the local
				// reference; a null Java result is returned as null.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached on first request and reused for every later registration.
		/// </summary>
		static Delegate? cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJL_L (n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_));
			return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// The Java caller keeps ownership of both string arguments, so they are read with
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenOrCode, long expiration, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<GoogleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tokenOrCode = JNIEnv.GetString (native_tokenOrCode, JniHandleOwnership.DoNotTransfer);
			var uid = JNIEnv.GetString (native_uid, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new string reference.
			return JNIEnv.NewString (__this.GetProviderSessions (tokenOrCode, expiration, uid));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='GoogleProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string GetProviderSessions (string? tokenOrCode, long expiration, string? uid)
		{
			// The parameters are nullable here, and a null string is passed to Java as a null
			// reference; both handles are local and freed below.
			IntPtr native_tokenOrCode = JNIEnv.NewString (tokenOrCode);
			IntPtr native_uid = JNIEnv.NewString (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tokenOrCode);
				// Slot order follows the signature: string, long, string.
				__args [1] = new JniArgumentValue (expiration);
				__args [2] = new JniArgumentValue (native_uid);
				// Calls the Java getProviderSessions and takes ownership of the returned local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, __args);
				// Converts the result and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even if the Java call throws, so the two string references are not left in
				// the JNI frame.
				JNIEnv.DeleteLocalRef (native_tokenOrCode);
				JNIEnv.DeleteLocalRef (native_uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='GoogleProvider']/method[@name='isAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isAvailable", "(Landroid/content/Context;)Z", "")]
		public unsafe static new bool IsAvailable (global::Android.Content.Context context)
		{
			// Static check taking an Android Context instead of the FileUtils used by
			// FacebookProvider; new hides the base Provider's IsAvailable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context is cast to Java.Lang.Object to read its handle; null becomes a null
				// reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Invokes the static Java method directly on the class, with no instance involved.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isAvailable.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Holds the Context until the Java call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed login calls, created once.
		/// </summary>
		static Delegate? cb_login_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Login_Ljava_util_Map_Ljava_lang_String_));
			return cb_login_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Builds a dictionary wrapper over the caller's Java map and reads the mode string, both
		/// without taking ownership, then calls the managed Login.
		/// </summary>
		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_loginMode)
		{
			var __this = global::Java.Lang.Object.GetObject<GoogleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer);
			var loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer);
			__this.Login (loginParams, loginMode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='GoogleProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (System.Collections.Generic.IDictionary<string, Java.Lang.Object>? loginParams, string? loginMode)
		{
			// Turns the dictionary into a local Map reference and the mode into a local string
			// reference; null values are passed as null references.
			IntPtr native_loginParams = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (loginParams);
			IntPtr native_loginMode = JNIEnv.NewString (loginMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_loginParams);
				__args [1] = new JniArgumentValue (native_loginMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees both local references even when login throws, and keeps loginParams
				// reachable until Java is done with it.
				JNIEnv.DeleteLocalRef (native_loginParams);
				JNIEnv.DeleteLocalRef (native_loginMode);
				global::System.GC.KeepAlive (loginParams);
			}
		}

		/// <summary>
		/// Delegate for Java calls to supportsTokenTracking, created on first use.
		/// </summary>
		static Delegate? cb_supportsTokenTracking;
		static Delegate GetSupportsTokenTrackingHandler ()
		{
			if (cb_supportsTokenTracking == null)
				cb_supportsTokenTracking = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_SupportsTokenTracking));
			return cb_supportsTokenTracking;
		}

		/// <summary>
		/// Forwards to the managed SupportsTokenTracking, which may be overridden.
		/// </summary>
		static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GoogleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SupportsTokenTracking ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='GoogleProvider']/method[@name='supportsTokenTracking' and count(parameter)=0]"
		[Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public override unsafe bool SupportsTokenTracking ()
		{
			// Calls Java supportsTokenTracking with no arguments and returns its boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsTokenTracking.()Z", this, null);
		}

		/// <summary>
		/// Delegate for Java calls to trackTokenChange, created on first use.
		/// </summary>
		static Delegate? cb_trackTokenChange;
		static Delegate GetTrackTokenChangeHandler ()
		{
			if (cb_trackTokenChange == null)
				cb_trackTokenChange = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_TrackTokenChange));
			return cb_trackTokenChange;
		}

		/// <summary>
		/// Routes a Java trackTokenChange call to the managed peer's implementation.
		/// </summary>
		static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GoogleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTokenChange ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='GoogleProvider']/method[@name='trackTokenChange' and count(parameter)=0]"
		[Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public override unsafe void TrackTokenChange ()
		{
			// Calls Java trackTokenChange with no arguments and no result; any Java exception
			// propagates to the managed caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("trackTokenChange.()V", this, null);
		}

	}
}
