/*
 * Wraps a Java login provider class so .NET code can create and call it through JNI, and lets Java
 * calls reach managed overrides. Every outgoing call goes through the static _members table bound
 * to the Java class name. Arguments are packed into a stack array of JNI values: object arguments
 * travel as raw handles kept reachable until the call returns, and strings and maps become local
 * references that are freed afterwards. For each overridable instance member, a lazily cached
 * delegate points at a static n_ method, which finds the managed peer and calls the matching
 * member. The public constructor must bind the Java object before any instance member is used.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Collections;
using Java.Interop;


namespace IxdaZa.Android.Providers.Providers {
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/FacebookProvider", DoNotGenerateAcw=true)]
	public partial class FacebookProvider : IxdaZa.Android.Providers.Providers.Provider {
		/// <summary>
		/// Shared by every instance. It resolves the method lookups for the signature strings below
		/// against the Java class named here, so that name must match the Java class exactly or
		/// every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/FacebookProvider", typeof (FacebookProvider));

		/// <summary>
		/// The handle of this class's Java class reference, hiding the value the base class exposes
		/// under the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this to learn which Java class and member table belong to this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class this wrapper stands
		/// for. When the object is really a managed subclass, calls through _members can then reach
		/// this class's Java implementation non-virtually instead of re-entering the subclass
		/// override.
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
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected FacebookProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/field[@name='LOGIN_BEHAVIOUR']"
		[Register ("LOGIN_BEHAVIOUR")]
		public const string LoginBehaviour = "facebookLoginBehavior";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/field[@name='PUBLISH_PERMISSIONS']"
		[Register ("PUBLISH_PERMISSIONS")]
		public const string PublishPermissions = "facebookPublishPermissions";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/field[@name='READ_PERMISSIONS']"
		[Register ("READ_PERMISSIONS")]
		public const string ReadPermissions = "facebookReadPermissions";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/constructor[@name='FacebookProvider' and count(parameter)=4]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe FacebookProvider (global::Android.Content.Context? context, IxdaZa.Android.Persistence.IPersistenceService? persistenceService, IxdaZa.Android.Api.IBusinessApiService? businessApiService, IProviderCallback? providerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this peer, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument order must match the parameter order of the JNI constructor
				// signature used below; the array lives on the stack only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument becomes a null Java reference. Non-null interface arguments are
				// cast to Java.Lang.Object, so an implementation that is not a Java-backed object
				// throws InvalidCastException here.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (persistenceService == null ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
				__args [2] = new JniArgumentValue (businessApiService == null ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [3] = new JniArgumentValue (providerCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);

				// Allocates the Java object for GetType(), so a managed subclass gets its own Java
				// counterpart rather than this class.
				JniObjectReference value = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", GetType (), __args);
				// The handle is stored before the Java constructor runs in the next call, so any
				// virtual call that constructor makes back into managed code finds this peer; the
				// wrapper takes over the local reference.
				SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments that were used
				// for allocation.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
			} finally {
				// Only raw handles went to Java, so the managed wrappers must stay reachable until
				// the call ends; otherwise a collection could release the Java objects mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (persistenceService);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (providerCallback);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed getName calls, built on first request by the
		/// connector named in the Register attribute on Name.
		/// </summary>
		static Delegate? cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetName));
			return cb_getName;
		}

		/// <summary>
		/// Entry point when Java calls getName on an object backed by a managed subclass. It
		/// borrows the reference to find the peer, reads Name (which may be overridden), and
		/// returns a new Java string local reference to the caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}

		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Calls the Java getName. TransferLocalRef frees the returned local reference once
				// it is copied into a .NET string, and a null Java result comes back as null
				// despite the non-nullable type.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate for Java calls to getProviderSessions, created once and then reused.
		/// </summary>
		static Delegate? cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJL_L (n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_));
			return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings without taking ownership, because the Java caller still owns
		/// them, and passes the long expiration through unchanged.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenOrCode, long expiration, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tokenOrCode = JNIEnv.GetString (native_tokenOrCode, JniHandleOwnership.DoNotTransfer);
			var uid = JNIEnv.GetString (native_uid, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string that is returned to the caller.
			return JNIEnv.NewString (__this.GetProviderSessions (tokenOrCode, expiration, uid));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string GetProviderSessions (string tokenOrCode, long expiration, string uid)
		{
			// Each string becomes a new JNI local reference that must be freed; the finally block
			// below frees them even if the Java method throws.
			IntPtr native_tokenOrCode = JNIEnv.NewString (tokenOrCode);
			IntPtr native_uid = JNIEnv.NewString (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tokenOrCode);
				// Passed as the Java long in the signature's J slot; no range check or unit
				// conversion happens here.
				__args [1] = new JniArgumentValue (expiration);
				__args [2] = new JniArgumentValue (native_uid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, __args);
				// The result's local reference is released after conversion; a null Java result
				// yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// JNI local references accumulate in the current frame, so without these deletes
				// they would pile up until control returns to Java.
				JNIEnv.DeleteLocalRef (native_tokenOrCode);
				JNIEnv.DeleteLocalRef (native_uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='isAvailable' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.utils.FileUtils']]"
		[Register ("isAvailable", "(Lcom/lanribex/android/sdk/utils/FileUtils;)Z", "")]
		public unsafe static new bool IsAvailable (IxdaZa.Android.Utils.FileUtils fileUtils)
		{
			// This is a static Java call, so no instance or handle is needed and a null fileUtils
			// goes to Java as a null reference. The new modifier hides the base IsAvailable, so
			// which check runs depends on the class named at the call site.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fileUtils == null ? IntPtr.Zero : fileUtils.Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isAvailable.(Lcom/lanribex/android/sdk/utils/FileUtils;)Z", __args);
				return __rm;
			} finally {
				// Keeps fileUtils reachable while Java uses its raw handle.
				global::System.GC.KeepAlive (fileUtils);
			}
		}

		/// <summary>
		/// Delegate for Java calls to login, created on first use.
		/// </summary>
		static Delegate? cb_login_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Login_Ljava_util_Map_Ljava_lang_String_));
			return cb_login_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the incoming Java map and string without taking ownership, so the managed Login
		/// sees a dictionary wrapping the caller's Java map.
		/// </summary>
		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_loginMode)
		{
			var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer);
			var loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer);
			__this.Login (loginParams, loginMode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (System.Collections.Generic.IDictionary<string, Java.Lang.Object>? loginParams, string? loginMode)
		{
			// Converts the dictionary to a local java.util.Map reference; a null dictionary gives
			// a null reference, which Java receives as null.
			IntPtr native_loginParams = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (loginParams);
			IntPtr native_loginMode = JNIEnv.NewString (loginMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_loginParams);
				__args [1] = new JniArgumentValue (native_loginMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references are freed whether or not login throws, and loginParams
				// stays reachable until this point while Java may still use a handle derived from
				// it.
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
		/// Returns the managed answer to the Java caller as a JNI boolean.
		/// </summary>
		static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SupportsTokenTracking ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='supportsTokenTracking' and count(parameter)=0]"
		[Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public override unsafe bool SupportsTokenTracking ()
		{
			// The method takes no arguments, so a null argument pointer is passed; the Java
			// boolean result is returned directly.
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
		/// Looks up the managed peer for the calling Java object and runs its TrackTokenChange,
		/// which may be overridden.
		/// </summary>
		static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FacebookProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTokenChange ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='FacebookProvider']/method[@name='trackTokenChange' and count(parameter)=0]"
		[Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public override unsafe void TrackTokenChange ()
		{
			// Runs the Java trackTokenChange synchronously and returns nothing; a Java exception
			// thrown there surfaces here as a managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("trackTokenChange.()V", this, null);
		}

	}
}
