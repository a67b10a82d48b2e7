/*
 * Exposes two Java provider classes, WebLoginProvider and WeChatProvider, to managed code as peer
 * types derived from Provider, so that managed calls are forwarded over JNI to the Java object
 * behind Handle. On the outbound path, a member turns its arguments into JNI values and invokes
 * the Java method through the class's shared _members table, using a key built from the method
 * name and its JNI signature. It then converts the result back and releases any local references
 * it created. On the inbound path, each n_ method is what Java calls when a managed subclass
 * overrides a member: it finds the managed peer for the Java this and calls the managed virtual
 * member. The Get...Handler methods named in the Register attributes build those inbound delegates
 * on first request and keep them in static cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Providers.Providers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']"
	[global::Android.Runtime.Register("com/lanribex/android/sdk/providers/provider/WebLoginProvider", DoNotGenerateAcw=true)]
	public class WebLoginProvider : global::IxdaZa.Android.Providers.Providers.Provider
	{
		/// <summary>
		/// Every member of this class resolves Java methods through this one table, which finds the
		/// Java class by its JNI name and looks up method IDs by key. Pairing it with
		/// typeof(WebLoginProvider) lets the runtime tell this bound type apart from managed
		/// subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/WebLoginProvider", typeof (WebLoginProvider));

		/// <summary>
		/// Hides the base Provider's class_ref. It returns the handle of this class's own Java
		/// class reference, not of any Java object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returned so that base-class code resolves members against this class's table rather than
		/// Provider's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		/// <summary>
		/// The runtime compares the object's actual managed type with ThresholdType. For an
		/// instance of exactly this type, Invoke calls are virtual. For a managed subclass, they
		/// call this Java class's implementation non-virtually, so a managed override that calls
		/// base does not loop back into itself through Java.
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
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the new peer takes over javaReference.
		/// </summary>
		protected WebLoginProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/constructor[@name='WebLoginProvider' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.Config'] and parameter[3][@type='com.lanribex.android.sdk.session.ISessionService'] and parameter[4][@type='com.lanribex.android.sdk.account.IAccountService'] and parameter[5][@type='com.lanribex.android.sdk.persistence.IPersistenceService'] and parameter[6][@type='com.lanribex.android.sdk.api.IBusinessApiService'] and parameter[7][@type='com.lanribex.android.sdk.providers.provider.ProviderCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe WebLoginProvider (global::Android.Content.Context context, Config config, global::IxdaZa.Android.Session.ISessionService sessionService, global::IxdaZa.Android.Account.IAccountService accountService, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, global::IxdaZa.Android.Providers.Providers.IProviderCallback providerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when construction began on the Java side and the runtime is
			// binding this peer to that object. Creating a second Java object at that point would
			// leave the first without a peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Seven slots, one per Java constructor parameter, in signature order. They are
				// stack memory, so nothing has to be freed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// A null argument becomes IntPtr.Zero, which Java receives as null. The cast to
				// Java.Lang.Object reaches Handle on the Context and interface-typed parameters.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Config is a class type with its own Handle, so it needs no cast.
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : config.Handle);
				__args [2] = new JniArgumentValue ((sessionService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionService).Handle);
				__args [3] = new JniArgumentValue ((accountService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountService).Handle);
				__args [4] = new JniArgumentValue ((persistenceService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
				__args [5] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [6] = new JniArgumentValue ((providerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
				// Passing this.GetType() instead of a fixed type lets a managed subclass create
				// its own Java type, so that the Java object can call back into the overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this.GetType (), __args);
				// The handle must be stored before FinishCreateInstance so that any callback made
				// by the Java constructor already finds this peer. TransferLocalRef hands the
				// local reference over to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance started above, with the same argument
				// values.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
			} finally {
				// Keeps each argument reachable until the Java calls return, so that none is
				// collected and its Java reference released while only its raw handle sits in
				// __args. These calls run even when construction throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (sessionService);
				global::System.GC.KeepAlive (accountService);
				global::System.GC.KeepAlive (persistenceService);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (providerCallback);
			}
		}

		/// <summary>
		/// Holds the inbound getName delegate; it stays null until GetGetNameHandler first runs.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in Name's Register attribute. The first call wraps n_GetName with
		/// JNINativeWrapper, and later calls return the same instance.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java calls this through the delegate. It looks up the peer for native__this without
		/// taking over that reference, because the caller owns it.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed Name, which may be a subclass override, and returns a new local
			// Java string to the caller.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The key joins the Java method name and its JNI signature; _members resolves the
				// method ID from it.
				const string __id = "getName.()Ljava/lang/String;";
				try {
					// The argument pointer is null because getName takes no parameters. Whether
					// the call is virtual or non-virtual depends on ThresholdType.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a managed string and frees the local reference;
					// a null Java result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the inbound getProviderSessions delegate, built on first request by the handler
		/// below.
		/// </summary>
		static Delegate? cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetProviderSessions; it follows the same
		/// build-once pattern as GetGetNameHandler.
		/// </summary>
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
			return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// expiration arrives as a plain long (J in the signature), so only the two string
		/// references need converting.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenOrCode, long expiration, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are read with DoNotTransfer because the Java caller still owns them.
			// The ! only silences nullability warnings.
			var tokenOrCode = JNIEnv.GetString (native_tokenOrCode, JniHandleOwnership.DoNotTransfer)!;
			var uid = JNIEnv.GetString (native_uid, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to the Java caller as a new local string reference.
			return JNIEnv.NewString (__this.GetProviderSessions (tokenOrCode, expiration, uid));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string GetProviderSessions (string tokenOrCode, long expiration, string uid)
		{
			const string __id = "getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;";
			// Each managed string gets a new JNI local reference that this method owns and must
			// delete, which is why the deletes sit in the finally block.
			var native_tokenOrCode = JNIEnv.NewString (tokenOrCode);
			var native_uid = JNIEnv.NewString (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tokenOrCode);
				// The long is passed by value, so there is no reference to release for it.
				__args [1] = new JniArgumentValue (expiration);
				__args [2] = new JniArgumentValue (native_uid);
				// The slot order must match the signature: string, long, string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletion has to wait until Java has returned, because Java reads the strings
				// during the call. It runs even if the call throws, so a failed call leaks no
				// local references.
				JNIEnv.DeleteLocalRef (native_tokenOrCode);
				JNIEnv.DeleteLocalRef (native_uid);
			}
		}

		/// <summary>
		/// Holds the inbound login delegate, created lazily by the handler below.
		/// </summary>
		static Delegate? cb_login_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for login when a managed subclass overrides Login.
		/// </summary>
		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_loginMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java Map becomes a managed dictionary over native_loginParams without taking
			// over the reference. loginMode is copied to a managed string before the managed Login
			// runs.
			var loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer)!;
			var loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer)!;
			__this.Login (loginParams, loginMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? loginParams, string loginMode)
		{
			const string __id = "login.(Ljava/util/Map;Ljava/lang/String;)V";
			// Turns loginParams into a local java.util.Map reference, which the finally block
			// deletes after the call.
			var native_loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (loginParams);
			var native_loginMode = JNIEnv.NewString (loginMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_loginParams);
				__args [1] = new JniArgumentValue (native_loginMode);
				// This is a void call. A Java exception surfaces here, and the finally block still
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_loginParams);
				JNIEnv.DeleteLocalRef (native_loginMode);
				// Keeps loginParams reachable until the Java call has finished with the Map made
				// from it.
				global::System.GC.KeepAlive (loginParams);
			}
		}

		/// <summary>
		/// Holds the inbound supportsTokenTracking delegate, which stays null until first
		/// requested.
		/// </summary>
		static Delegate? cb_supportsTokenTracking;
#pragma warning disable 0169
		static Delegate GetSupportsTokenTrackingHandler ()
		{
			if (cb_supportsTokenTracking == null)
				cb_supportsTokenTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsTokenTracking);
			return cb_supportsTokenTracking;
		}

		/// <summary>
		/// A boolean result needs no reference conversion, so the managed value is returned as is.
		/// </summary>
		static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SupportsTokenTracking ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='supportsTokenTracking' and count(parameter)=0]"
		[Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public override unsafe bool SupportsTokenTracking ()
		{
			const string __id = "supportsTokenTracking.()Z";
			try {
				// The signature ()Z means no arguments and a boolean result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Holds the inbound trackTokenChange delegate, built by the handler below.
		/// </summary>
		static Delegate? cb_trackTokenChange;
#pragma warning disable 0169
		static Delegate GetTrackTokenChangeHandler ()
		{
			if (cb_trackTokenChange == null)
				cb_trackTokenChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackTokenChange);
			return cb_trackTokenChange;
		}

		/// <summary>
		/// There are no arguments and no result, so the callback only finds the peer and calls the
		/// managed TrackTokenChange.
		/// </summary>
		static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WebLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTokenChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WebLoginProvider']/method[@name='trackTokenChange' and count(parameter)=0]"
		[Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public override unsafe void TrackTokenChange ()
		{
			const string __id = "trackTokenChange.()V";
			try {
				// The argument pointer is null for a method with no parameters; only the object
				// and its method ID are passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/WeChatProvider", DoNotGenerateAcw=true)]
	public class WeChatProvider : global::IxdaZa.Android.Providers.Providers.Provider
	{
		/// <summary>
		/// This table is separate from WebLoginProvider's, so method IDs are resolved against the
		/// WeChatProvider Java class even where the keys are the same text.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/WeChatProvider", typeof (WeChatProvider));

		/// <summary>
		/// Hides the base Provider's class_ref and returns this Java class's reference handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returned so that base-class code resolves members through WeChatProvider's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		/// <summary>
		/// As in WebLoginProvider, these two values let calls on a managed subclass reach this Java
		/// class's implementation non-virtually instead of looping back into the override.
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
		/// The runtime uses this to wrap an existing Java WeChatProvider.
		/// </summary>
		protected WeChatProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/constructor[@name='WeChatProvider' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.utils.FileUtils'] and parameter[3][@type='com.lanribex.android.sdk.persistence.IPersistenceService'] and parameter[4][@type='com.lanribex.android.sdk.api.IBusinessApiService'] and parameter[5][@type='com.lanribex.android.sdk.providers.provider.ProviderCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe WeChatProvider (global::Android.Content.Context context, global::IxdaZa.Android.Utils.FileUtils fileUtils, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, global::IxdaZa.Android.Providers.Providers.IProviderCallback providerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the Java side started construction and only the
			// binding remains.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots in the order of the Java constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// FileUtils is a class type with its own Handle, so it needs no cast; null becomes
				// IntPtr.Zero.
				__args [1] = new JniArgumentValue ((fileUtils == null) ? IntPtr.Zero : fileUtils.Handle);
				__args [2] = new JniArgumentValue ((persistenceService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
				__args [3] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [4] = new JniArgumentValue ((providerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
				// Using the runtime type allows a managed subclass to get its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this.GetType (), __args);
				// Stored before FinishCreateInstance so that callbacks from the Java constructor
				// find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
			} finally {
				// Keeps all five arguments alive until the Java calls have used their handles,
				// including when construction fails.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (fileUtils);
				global::System.GC.KeepAlive (persistenceService);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (providerCallback);
			}
		}

		/// <summary>
		/// Holds the inbound getName delegate for WeChatProvider.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and then returns the cached instance.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Looks up the WeChatProvider peer without taking over native__this. It returns the
		/// managed Name as a new local Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The key pairs getName with its signature for the lookup in _members.
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string and frees the returned local reference; a null result
					// gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the inbound getProviderSessions delegate for this class.
		/// </summary>
		static Delegate? cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
			return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// The two strings are read without taking over the caller's references, and expiration is
		/// used as passed.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenOrCode, long expiration, IntPtr native_uid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tokenOrCode = JNIEnv.GetString (native_tokenOrCode, JniHandleOwnership.DoNotTransfer)!;
			var uid = JNIEnv.GetString (native_uid, JniHandleOwnership.DoNotTransfer)!;
			// The managed result returns to Java as a new local string.
			return JNIEnv.NewString (__this.GetProviderSessions (tokenOrCode, expiration, uid));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string GetProviderSessions (string tokenOrCode, long expiration, string uid)
		{
			const string __id = "getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;";
			// These local references belong to this method and are deleted in the finally block
			// after Java has used them.
			var native_tokenOrCode = JNIEnv.NewString (tokenOrCode);
			var native_uid = JNIEnv.NewString (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tokenOrCode);
				__args [1] = new JniArgumentValue (expiration);
				__args [2] = new JniArgumentValue (native_uid);
				// The arguments go in signature order: string, long, string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so no local reference is left behind.
				JNIEnv.DeleteLocalRef (native_tokenOrCode);
				JNIEnv.DeleteLocalRef (native_uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='isAvailable' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.utils.FileUtils']]"
		[Register ("isAvailable", "(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;)Z", "")]
		public static unsafe bool IsAvailable (global::Android.Content.Context context, global::IxdaZa.Android.Utils.FileUtils fileUtils)
		{
			// This is a static call with no instance, resolved through _members.StaticMethods. Its
			// Register attribute has an empty connector, so there is no inbound handler and a
			// subclass cannot override it.
			const string __id = "isAvailable.(Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context or FileUtils is passed to Java as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((fileUtils == null) ? IntPtr.Zero : fileUtils.Handle);
				// Returns the Java boolean result directly.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps both arguments reachable until the static call returns.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (fileUtils);
			}
		}

		/// <summary>
		/// Holds the inbound login delegate for WeChatProvider.
		/// </summary>
		static Delegate? cb_login_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the caller-owned Map and string into managed values, then calls the managed Login,
		/// which may be overridden.
		/// </summary>
		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_loginMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer)!;
			var loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer)!;
			__this.Login (loginParams, loginMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? loginParams, string loginMode)
		{
			const string __id = "login.(Ljava/util/Map;Ljava/lang/String;)V";
			// This Map reference is local and belongs to this method until the finally block
			// deletes it.
			var native_loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (loginParams);
			var native_loginMode = JNIEnv.NewString (loginMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_loginParams);
				__args [1] = new JniArgumentValue (native_loginMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletion comes after the call, because Java reads both references while the call
				// runs.
				JNIEnv.DeleteLocalRef (native_loginParams);
				JNIEnv.DeleteLocalRef (native_loginMode);
				// Keeps loginParams alive until the Java call is done with the Map made from it.
				global::System.GC.KeepAlive (loginParams);
			}
		}

		/// <summary>
		/// Holds the inbound supportsTokenTracking delegate for this class.
		/// </summary>
		static Delegate? cb_supportsTokenTracking;
#pragma warning disable 0169
		static Delegate GetSupportsTokenTrackingHandler ()
		{
			if (cb_supportsTokenTracking == null)
				cb_supportsTokenTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsTokenTracking);
			return cb_supportsTokenTracking;
		}

		/// <summary>
		/// Finds the peer and returns the managed boolean unchanged.
		/// </summary>
		static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SupportsTokenTracking ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='supportsTokenTracking' and count(parameter)=0]"
		[Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public override unsafe bool SupportsTokenTracking ()
		{
			const string __id = "supportsTokenTracking.()Z";
			try {
				// A call with no arguments whose boolean result needs no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Holds the inbound trackTokenChange delegate for this class.
		/// </summary>
		static Delegate? cb_trackTokenChange;
#pragma warning disable 0169
		static Delegate GetTrackTokenChangeHandler ()
		{
			if (cb_trackTokenChange == null)
				cb_trackTokenChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackTokenChange);
			return cb_trackTokenChange;
		}

		/// <summary>
		/// Finds the peer without taking over native__this, then calls the managed
		/// TrackTokenChange.
		/// </summary>
		static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.WeChatProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTokenChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='WeChatProvider']/method[@name='trackTokenChange' and count(parameter)=0]"
		[Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public override unsafe void TrackTokenChange ()
		{
			const string __id = "trackTokenChange.()V";
			try {
				// A void call with no arguments; any Java exception propagates to the caller.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
