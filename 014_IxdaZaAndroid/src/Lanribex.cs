/*
 * Exposes a Java account and session class to C# code. Each member turns its managed arguments
 * into JNI values, calls the matching Java method through the shared _members table, and wraps any
 * returned Java reference in a managed peer. Calls also run the other way: every instance member
 * is virtual and has an n_ entry point, which Java reaches when a managed subclass overrides that
 * member; the entry point rebuilds managed arguments from JNI handles and calls the override.
 * Local references made for strings, maps, lists and arrays are released in finally blocks, and
 * GC.KeepAlive holds argument wrappers until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Account;
using IxdaZa.Android.Api;
using IxdaZa.Android.Containers;
using IxdaZa.Android.Interruption;
using IxdaZa.Android.Providers;
using IxdaZa.Android.Providers.Providers;
using IxdaZa.Android.Session;
using IxdaZa.Android.UI;
using IxdaZa.Android.UI.Plugin;

namespace IxdaZa.Android
{
    /// <summary>
    /// Maps this managed class onto an existing Java class. DoNotGenerateAcw stops a Java wrapper
    /// class from being produced for this type itself, while managed subclasses still get their
    /// own. The Java class is generic over T bounded by LanribexAccount, but the managed class is
    /// not generic, so account-typed values appear here as Java.Lang.Object or Java.Lang.Class.
    /// </summary>
    [Register("com/lanribex/android/sdk/Lanribex", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
    public class Lanribex : Java.Lang.Object
    {
        // A C# const is copied into every caller at build time, so callers keep this value even if
        // the Java library loaded at run time reports a different VERSION field.
        [Register("VERSION")]
        public const string Version = "4.1.0";

		// One table per class caches the Java class reference and the resolved method and
		// constructor IDs, keyed by strings of the form "name.signature". Every call in this class
		// goes through it, so a wrong name or signature string fails only when that member is
		// first used, not at build time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/Lanribex", typeof (Lanribex));

		// Raw JNI handle of the Java class, read from the cached peer type, for code that needs
		// the class reference directly rather than through _members.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this class's table makes the base Java.Lang.Object resolve peer members
		// against this Java class. The two attributes only hide the property from the debugger and
		// editor completion.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The Java class the base Object uses as its threshold when deciding how far up the
		// hierarchy a call should dispatch; it is the same handle class_ref returns.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The managed type paired with the Java class. When the runtime type of this is a subclass
		// rather than this type, the InvokeVirtual calls below dispatch nonvirtually to the Java
		// method of this class, so an override that calls its base member reaches Java instead of
		// re-entering itself.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap a Java object that already exists. The transfer value tells
		// the base class whether to take over, copy or leave the given reference, and no Java
		// constructor runs here.
		protected Lanribex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates a new Java instance from eleven collaborators. Any of them may be null and is
		// passed to Java as null; what the Java constructor does with a null is decided on the
		// Java side.
		[Register (".ctor", "(Landroid/app/Application;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/ConfigFactory;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/session/ISessionVerificationService;Lcom/lanribex/android/sdk/interruption/IInterruptionResolverFactory;Lcom/lanribex/android/sdk/ui/IPresenter;Lcom/lanribex/android/sdk/providers/IProviderFactory;Lcom/lanribex/android/sdk/containers/IoCContainer;)V", "")]
        protected unsafe Lanribex(global::Android.App.Application context, IxdaZa.Android.Config config, IxdaZa.Android.ConfigFactory configFactory, IxdaZa.Android.Session.ISessionService sessionService, IxdaZa.Android.Account.IAccountService accountService, IxdaZa.Android.Api.IBusinessApiService businessApiService, IxdaZa.Android.Session.ISessionVerificationService sessionVerificationService, IxdaZa.Android.Interruption.IInterruptionResolverFactory interruptionsHandler, IxdaZa.Android.UI.IPresenter presenter, IxdaZa.Android.Providers.IProviderFactory providerFactory, IxdaZa.Android.Containers.IoCContainer container) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed
			// constructor is running to back it, as happens when Java creates an instance of a
			// managed subclass. Creating a second Java object would orphan one of them, so the
			// constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Eleven slots, one per parameter, filled in the exact order of the JNI signature
				// below. A missing or reordered slot would hand Java a value of the wrong type for
				// that position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				// The cast to Java.Lang.Object is needed to read Handle. For interface-typed
				// parameters it throws InvalidCastException if the argument is a plain managed
				// implementation that does not derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue ((configFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configFactory).Handle);
				__args [3] = new JniArgumentValue ((sessionService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionService).Handle);
				__args [4] = new JniArgumentValue ((accountService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountService).Handle);
				__args [5] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [6] = new JniArgumentValue ((sessionVerificationService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionVerificationService).Handle);
				__args [7] = new JniArgumentValue ((interruptionsHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interruptionsHandler).Handle);
				__args [8] = new JniArgumentValue ((presenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) presenter).Handle);
				__args [9] = new JniArgumentValue ((providerFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerFactory).Handle);
				__args [10] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				// GetType() is passed instead of typeof(Lanribex), so a managed subclass is created
				// as its own Java type. Overridden members then get called back from Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Application;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/ConfigFactory;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/session/ISessionVerificationService;Lcom/lanribex/android/sdk/interruption/IInterruptionResolverFactory;Lcom/lanribex/android/sdk/ui/IPresenter;Lcom/lanribex/android/sdk/providers/IProviderFactory;Lcom/lanribex/android/sdk/containers/IoCContainer;)V", GetType (), __args);
				// StartCreateInstance allocates the Java object before its constructor runs.
				// SetHandle with TransferLocalRef lets this peer take over that local reference,
				// which is what lets Java callbacks made during construction find this managed
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object bound to this peer, using the same
				// signature and argument block. If it throws, the exception reaches the caller
				// after the finally block below has run.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Application;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/ConfigFactory;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/session/ISessionVerificationService;Lcom/lanribex/android/sdk/interruption/IInterruptionResolverFactory;Lcom/lanribex/android/sdk/ui/IPresenter;Lcom/lanribex/android/sdk/providers/IProviderFactory;Lcom/lanribex/android/sdk/containers/IoCContainer;)V", this, __args);
			} finally {
				// Only raw handles went into the argument block, so nothing else keeps these
				// wrappers reachable. KeepAlive stops the collector from finalizing one and
				// releasing its Java reference while the constructor call is still using the
				// handle.
				GC.KeepAlive (context);
				GC.KeepAlive (config);
				GC.KeepAlive (configFactory);
				GC.KeepAlive (sessionService);
				GC.KeepAlive (accountService);
				GC.KeepAlive (businessApiService);
				GC.KeepAlive (sessionVerificationService);
				GC.KeepAlive (interruptionsHandler);
				GC.KeepAlive (presenter);
				GC.KeepAlive (providerFactory);
				GC.KeepAlive (container);
			}
		}

		// Delegate Java calls into when a managed subclass overrides AccountSchema. It is kept in
		// a static field so one instance exists per process and is not collected while native code
		// may still call it.
		static Delegate cb_getAccountSchema;
		// Named in the Register attribute on the getter below; the runtime calls it by that name
		// when it registers native methods for a managed subclass. The delegate is made on the
		// first request and reused after that.
		static Delegate GetGetAccountSchemaHandler ()
		{
			if (cb_getAccountSchema == null)
				cb_getAccountSchema = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountSchema);
			return cb_getAccountSchema;
		}

		// Reads getAccountSchema on the Java object. The returned local reference is handed to
		// GetObject with TransferLocalRef, so the wrapper takes ownership and nothing is left to
		// delete; a null Java result gives null.
		public virtual unsafe Java.Lang.Class AccountSchema {
			[global::Android.Runtime.Register("getAccountSchema", "()Ljava/lang/Class;", "GetGetAccountSchemaHandler")]
			get  {
				return Java.Lang.Object.GetObject<Java.Lang.Class>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getAccountSchema.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Entry point from Java for a subclass override. GetObject with DoNotTransfer finds the
		// managed peer of native__this without taking over the reference, which JNI still owns for
		// the length of the call.
		static IntPtr n_GetAccountSchema (IntPtr jnienv, IntPtr native__this)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to return, or zero when the
			// property is null, so the managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.AccountSchema);
		}

		// Static Java call with no arguments, so no argument block is built. The result is wrapped
		// with TransferLocalRef, and a null from Java gives null. Being static, it has no callback
		// and cannot be overridden.
		public static unsafe IxdaZa.Android.Containers.IoCContainer Container {
			[Register ("getContainer", "()Lcom/lanribex/android/sdk/containers/IoCContainer;", "")]
			get {
				return Java.Lang.Object.GetObject<IxdaZa.Android.Containers.IoCContainer> (_members.StaticMethods.InvokeObjectMethod ("getContainer.()Lcom/lanribex/android/sdk/containers/IoCContainer;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Callback delegate for subclass overrides of Context, made once on first request and then
		// reused.
		static Delegate cb_getContext;
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		// Reads getContext on the Java object and wraps the result, taking ownership of the
		// returned local reference.
		public virtual unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get  {
				return Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Called from Java for a subclass override of Context. The value the override returns goes
		// back as a new local reference, or zero for null.
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}

		// Static lookup of the Java instance, wrapped with TransferLocalRef. If Java returns null
		// the property is null, and any setup the Java side expects before this call is not
		// checked here.
		public static unsafe Lanribex Instance {
			[Register ("getInstance", "()Lcom/lanribex/android/sdk/Lanribex;", "")]
			get {
				return Java.Lang.Object.GetObject<Lanribex> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/lanribex/android/sdk/Lanribex;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Callback delegate for subclass overrides of IsLoggedIn; the marshal type ending in Z
		// reflects the jboolean return.
		static Delegate cb_isLoggedIn;
		static Delegate GetIsLoggedInHandler ()
		{
			if (cb_isLoggedIn == null)
				cb_isLoggedIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoggedIn);
			return cb_isLoggedIn;
		}

		// A jboolean comes back as a C# bool, so there is no reference to wrap or release and no
		// try/finally is needed.
		public virtual unsafe bool IsLoggedIn {
			[global::Android.Runtime.Register("isLoggedIn", "()Z", "GetIsLoggedInHandler")]
			get  {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLoggedIn.()Z", this, null);
			}
		}

		// Java entry point for an override. The bool result goes back to Java as a primitive, with
		// no handle conversion.
		static bool n_IsLoggedIn (IntPtr jnienv, IntPtr native__this)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoggedIn;
		}

		// Callback delegate for overrides of the Session getter; the setter has its own delegate
		// below, because Java sees getSession and setSession as two separate methods.
		static Delegate cb_getSession;
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		// Callback delegate for overrides of the Session setter, made on first request.
		static Delegate cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_;
		static Delegate GetSetSession_Lcom_lanribex_android_sdk_session_SessionInfo_Handler ()
		{
			if (cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_ == null)
				cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSession_Lcom_lanribex_android_sdk_session_SessionInfo_);
			return cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_;
		}

		// Both accessors of this property map to separate Java methods, each with its own
		// registered handler, so a subclass can override them independently.
		public virtual unsafe IxdaZa.Android.Session.SessionInfo Session {
			[global::Android.Runtime.Register("getSession", "()Lcom/lanribex/android/sdk/session/SessionInfo;", "GetGetSessionHandler")]
			get  {
				return Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getSession.()Lcom/lanribex/android/sdk/session/SessionInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register("setSession", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetSetSession_Lcom_lanribex_android_sdk_session_SessionInfo_Handler")]
			set  {
				// The id combines the Java method name and its signature; _members resolves and
				// caches the method ID from it on first use.
				const string __id = "setSession.(Lcom/lanribex/android/sdk/session/SessionInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so setting Session to null passes
					// Java null to setSession.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the SessionInfo wrapper alive until setSession has returned, because
					// only its handle was stored in the argument block.
					GC.KeepAlive (value);
				}
			}
		}

		// Java entry point for a getter override; the returned SessionInfo becomes a new local
		// reference, or zero for null.
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}

		// Java entry point for a setter override. A zero native_session gives a null session,
		// which is passed on to the setter unchanged.
		static void n_SetSession_Lcom_lanribex_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IxdaZa.Android.Session.SessionInfo? session = Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.Session = session;
		}

		// Callback delegate for overrides of AddConnection, made on first request.
		static Delegate cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		static Delegate GetAddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// The StringDef attribute on socialProvider carries no values in its field list, so it
		// restricts nothing at compile time; the string is passed to Java as given.
		[global::Android.Runtime.Register("addConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void AddConnection ([global::Android.Runtime.StringDefAttribute(Type = "", Fields = new string [] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] string socialProvider, IxdaZa.Android.LanribexLoginCallback loginCallback)
		{
			const string __id = "addConnection.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
			// NewString creates a Java string and returns a local reference, or zero for a null
			// string. Local references come from a table of limited size, so each one made here is
			// deleted in the finally block.
			IntPtr native_socialProvider = JNIEnv.NewString (socialProvider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_socialProvider);
				__args [1] = new JniArgumentValue ((loginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCallback).Handle);
				// If the Java method throws, the exception is raised as a managed exception from
				// this call, and the finally block still frees the string and keeps the callback
				// alive until this point.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_socialProvider);
				GC.KeepAlive (loginCallback);
			}
		}

		// Java entry point for an AddConnection override. GetString with DoNotTransfer reads the
		// text without deleting the Java reference, which belongs to the caller.
		static void n_AddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socialProvider, IntPtr native_loginCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? socialProvider = JNIEnv.GetString (native_socialProvider, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexLoginCallback? loginCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native_loginCallback, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence compiler warnings; a null that arrives
			// from Java is passed to the override as null.
			__this.AddConnection (socialProvider!, loginCallback!);
		}

		// Callback delegate for overrides of CreateWebBridge, made on first request.
		static Delegate cb_createWebBridge;
		static Delegate GetCreateWebBridgeHandler ()
		{
			if (cb_createWebBridge == null)
				cb_createWebBridge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateWebBridge);
			return cb_createWebBridge;
		}

		// Calls createWebBridge and wraps the returned interface reference, taking ownership of
		// the local reference; a null result gives null.
		[global::Android.Runtime.Register("createWebBridge", "()Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;", "GetCreateWebBridgeHandler")]
		public virtual unsafe IxdaZa.Android.UI.Plugin.ILanribexWebBridge CreateWebBridge ()
		{
			return Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge>(_members.InstanceMethods.InvokeVirtualObjectMethod ("createWebBridge.()Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Java entry point for an override; the bridge the override returns is handed back as a
		// new local reference, or zero for null.
		static IntPtr n_CreateWebBridge (IntPtr jnienv, IntPtr native__this)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateWebBridge ());
		}

		// Callback delegate for the string overload of ForgotPassword. Each Java overload has its
		// own field, because handlers are looked up by the exact signature in the Register
		// attribute.
		static Delegate cb_forgotPassword_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetForgotPassword_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_forgotPassword_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_forgotPassword_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ForgotPassword_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_forgotPassword_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Sends loginId as a new Java string and the callback by handle. The result is reported
		// through the callback, as the method itself returns nothing.
		[global::Android.Runtime.Register("forgotPassword", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetForgotPassword_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void ForgotPassword (string loginId, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "forgotPassword.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			IntPtr native_loginId = JNIEnv.NewString (loginId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_loginId);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string made before the call, whether the call returned or threw, so
				// repeated calls do not use up local reference slots.
				JNIEnv.DeleteLocalRef (native_loginId);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override of the string overload; loginId is read without taking
		// over the Java reference.
		static void n_ForgotPassword_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginId, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? loginId = JNIEnv.GetString (native_loginId, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.ForgotPassword (loginId!, lanribexCallback!);
		}

		// Callback delegate for the map overload of ForgotPassword.
		static Delegate cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Same Java method name as the overload above, told apart by signature; this one sends a
		// java.util.Map of parameters in place of a single login string.
		[global::Android.Runtime.Register("forgotPassword", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void ForgotPassword (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "forgotPassword.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			// ToLocalJniHandle gives a local reference to a Java map holding the dictionary's
			// entries, or zero for a null dictionary. The reference is deleted in the finally
			// block once the Java call is done.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override of the map overload. FromJniHandle returns null for a
		// zero handle, and DoNotTransfer leaves the caller's reference in place.
		static void n_ForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.ForgotPassword (@params!, lanribexCallback!);
		}

		// Callback delegate for the GetAccount overload that takes a bool before the callback.
		static Delegate cb_getAccount_ZLcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetGetAccount_ZLcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_getAccount_ZLcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_ZLcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_GetAccount_ZLcom_lanribex_android_sdk_LanribexCallback_);
			return cb_getAccount_ZLcom_lanribex_android_sdk_LanribexCallback_;
		}

		// invalidateCache goes to Java as a jboolean. There is no string or collection to convert,
		// so the finally block only has to keep the callback wrapper alive.
		[global::Android.Runtime.Register("getAccount", "(ZLcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_ZLcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void GetAccount (bool invalidateCache, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "getAccount.(ZLcom/lanribex/android/sdk/LanribexCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (invalidateCache);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override; the bool arrives as a primitive and needs no
		// conversion.
		static void n_GetAccount_ZLcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, bool invalidateCache, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.GetAccount (invalidateCache, lanribexCallback!);
		}

		// Callback delegate for the GetAccount overload that takes only a callback.
		static Delegate cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetGetAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetAccount_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Single-argument overload; the callback is the only value, sent as a handle or as zero
		// for null.
		[global::Android.Runtime.Register("getAccount", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void GetAccount (IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "getAccount.(Lcom/lanribex/android/sdk/LanribexCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override of the callback-only overload.
		static void n_GetAccount_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.GetAccount (lanribexCallback!);
		}

		// Callback delegate for the GetAccount overload that takes two string arrays and a
		// callback.
		static Delegate cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Both arrays are copied into new Java String arrays for the call and copied back
		// afterward, so element changes Java makes during the call show up in the caller's managed
		// arrays.
		[global::Android.Runtime.Register("getAccount", "([Ljava/lang/String;[Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void GetAccount (string[] include, string[] profileExtraFields, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "getAccount.([Ljava/lang/String;[Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			// NewArray builds a Java array with the same elements and returns a local reference.
			// Both arrays are built before the try block, and each is released only in its own
			// null check below.
			IntPtr native_include = JNIEnv.NewArray (include);
			IntPtr native_profileExtraFields = JNIEnv.NewArray (profileExtraFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_include);
				__args [1] = new JniArgumentValue (native_profileExtraFields);
				__args [2] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back runs in finally, so it happens even when Java throws. Example: include
				// = {"a", "b"}; if Java sets element 1 to "c", include[1] is "c" after the call.
				// Null arrays skip both the copy and the delete.
				if (include != null) {
					JNIEnv.CopyArray (native_include, include);
					JNIEnv.DeleteLocalRef (native_include);
				}
				if (profileExtraFields != null) {
					JNIEnv.CopyArray (native_profileExtraFields, profileExtraFields);
					JNIEnv.DeleteLocalRef (native_profileExtraFields);
				}
				GC.KeepAlive (include);
				GC.KeepAlive (profileExtraFields);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override. GetArray makes managed string arrays from the Java
		// arrays, and a zero handle gives null.
		static void n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_include, IntPtr native_profileExtraFields, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? include = (string[]?) JNIEnv.GetArray (native_include, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[]? profileExtraFields = (string[]?) JNIEnv.GetArray (native_profileExtraFields, JniHandleOwnership.DoNotTransfer, typeof (string));
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.GetAccount (include!, profileExtraFields!, lanribexCallback!);
			// After the override returns, its changes to the managed arrays are written back into
			// the Java arrays, so the Java caller sees them. A null array skips the copy.
			if (include != null)
				JNIEnv.CopyArray (include, native_include);
			if (profileExtraFields != null)
				JNIEnv.CopyArray (profileExtraFields, native_profileExtraFields);
		}

		// Callback delegate for the GetAccount overload that takes a parameter map.
		static Delegate cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetGetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Map overload of getAccount; the dictionary goes to Java as a Map through a local
		// reference that is freed after the call.
		[global::Android.Runtime.Register("getAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void GetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "getAccount.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override; the map is rebuilt from its handle, and a zero handle
		// gives null.
		static void n_GetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.GetAccount (@params!, lanribexCallback!);
		}

		// This is a static Java generic method. Its type parameter must extend LanribexAccount, and
		// accountClazz selects it at run time.
		[Register ("getInstance", "(Ljava/lang/Class;)Lcom/lanribex/android/sdk/Lanribex;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"V extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
		public static unsafe Lanribex GetInstance (Java.Lang.Class accountClazz)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((accountClazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountClazz).Handle);
				// Static call, so no instance is needed; accountClazz goes as a Class handle, and
				// the returned Lanribex reference is wrapped with TransferLocalRef.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Ljava/lang/Class;)Lcom/lanribex/android/sdk/Lanribex;", __args);
				return Java.Lang.Object.GetObject<Lanribex> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (accountClazz);
			}
		}

		// Callback delegate for overrides of GetUsedSocialProvider, made on first request.
		static Delegate cb_getUsedSocialProvider_Ljava_lang_String_;
		static Delegate GetGetUsedSocialProvider_Ljava_lang_String_Handler ()
		{
			if (cb_getUsedSocialProvider_Ljava_lang_String_ == null)
				cb_getUsedSocialProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUsedSocialProvider_Ljava_lang_String_);
			return cb_getUsedSocialProvider_Ljava_lang_String_;
		}

		// Looks up a Provider by name on the Java side. The result is wrapped and owned by the
		// returned object, and null comes back if Java returns null.
		[global::Android.Runtime.Register("getUsedSocialProvider", "(Ljava/lang/String;)Lcom/lanribex/android/sdk/providers/provider/Provider;", "GetGetUsedSocialProvider_Ljava_lang_String_Handler")]
		public virtual unsafe IxdaZa.Android.Providers.Providers.Provider GetUsedSocialProvider (string name)
		{
			const string __id = "getUsedSocialProvider.(Ljava/lang/String;)Lcom/lanribex/android/sdk/providers/provider/Provider;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the name string needs freeing. The returned reference was already handed to
				// the wrapper, so it must not be deleted here.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Java entry point for an override; the Provider the override returns goes back as a new
		// local reference, or zero for null.
		static IntPtr n_GetUsedSocialProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUsedSocialProvider (name!));
		}

		// Callback delegate for overrides of HandleInterruptions; the marshal type takes one bool
		// and returns void.
		static Delegate cb_handleInterruptions_Z;
		static Delegate GetHandleInterruptions_ZHandler ()
		{
			if (cb_handleInterruptions_Z == null)
				cb_handleInterruptions_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_HandleInterruptions_Z);
			return cb_handleInterruptions_Z;
		}

		// sdkHandles is the only argument and it is a primitive, so nothing needs releasing or
		// keeping alive and there is no try/finally.
		[global::Android.Runtime.Register("handleInterruptions", "(Z)V", "GetHandleInterruptions_ZHandler")]
		public virtual unsafe void HandleInterruptions (bool sdkHandles)
		{
			const string __id = "handleInterruptions.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sdkHandles);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Java entry point for an override; passes the bool straight through.
		static void n_HandleInterruptions_Z (IntPtr jnienv, IntPtr native__this, bool sdkHandles)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleInterruptions (sdkHandles);
		}

		// Callback delegate for the one-string overload of Init.
		static Delegate cb_init_Ljava_lang_String_;
		static Delegate GetInit_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_;
		}

		// Sends apiKey to Java's init as a new string; a null key becomes a zero handle, that is,
		// Java null.
		[global::Android.Runtime.Register("init", "(Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (string apiKey)
		{
			const string __id = "init.(Ljava/lang/String;)V";
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the key string whether init returned or threw.
				JNIEnv.DeleteLocalRef (native_apiKey);
			}
		}

		// Java entry point for an override of the one-string Init; the key is read without taking
		// over Java's reference.
		static void n_Init_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer);
			__this.Init (apiKey!);
		}

		// Callback delegate for the two-string overload of Init.
		static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Init_Ljava_lang_String_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_Ljava_lang_String_;
		}

		// Two-string overload; both strings are created before the call and both are deleted in
		// the finally block.
		[global::Android.Runtime.Register("init", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (string apiKey, string apiDomain)
		{
			const string __id = "init.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_apiDomain = JNIEnv.NewString (apiDomain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apiKey);
				__args [1] = new JniArgumentValue (native_apiDomain);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_apiDomain);
			}
		}

		// Java entry point for an override of the two-string Init; both strings are read with
		// DoNotTransfer.
		static void n_Init_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, IntPtr native_apiDomain)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer);
			string? apiDomain = JNIEnv.GetString (native_apiDomain, JniHandleOwnership.DoNotTransfer);
			__this.Init (apiKey!, apiDomain!);
		}

		// Callback delegate for overrides of InterruptionsEnabled.
		static Delegate cb_interruptionsEnabled;
		static Delegate GetInterruptionsEnabledHandler ()
		{
			if (cb_interruptionsEnabled == null)
				cb_interruptionsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InterruptionsEnabled);
			return cb_interruptionsEnabled;
		}

		// Returns the jboolean from interruptionsEnabled directly; no arguments, so the argument
		// pointer is null.
		[global::Android.Runtime.Register("interruptionsEnabled", "()Z", "GetInterruptionsEnabledHandler")]
		public virtual unsafe bool InterruptionsEnabled ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("interruptionsEnabled.()Z", this, null);
		}

		// Java entry point for an override; returns its bool result unconverted.
		static bool n_InterruptionsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InterruptionsEnabled ();
		}

		// Callback delegate for the login overload that takes an id, a password and a login
		// callback.
		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Both strings become Java strings for the call and are freed right after it, so no local
		// reference to the password outlives this method on the JNI side.
		[global::Android.Runtime.Register("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Login (string loginId, string password, IxdaZa.Android.LanribexLoginCallback lanribexCallback)
		{
			const string __id = "login.(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
			IntPtr native_loginId = JNIEnv.NewString (loginId);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_loginId);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_loginId);
				JNIEnv.DeleteLocalRef (native_password);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override; both strings are read without deleting the caller's
		// references.
		static void n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginId, IntPtr native_password, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? loginId = JNIEnv.GetString (native_loginId, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexLoginCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.Login (loginId!, password!, lanribexCallback!);
		}

		// Callback delegate for the login overload that takes a provider name and a parameter map.
		static Delegate cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		static Delegate GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Provider-name overload: the name becomes a Java string and the dictionary a Java map,
		// and both local references are deleted once Java returns.
		[global::Android.Runtime.Register("login", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Login ([global::Android.Runtime.StringDefAttribute(Type = "", Fields = new string [] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] string socialProvider, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
		{
			const string __id = "login.(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
			IntPtr native_socialProvider = JNIEnv.NewString (socialProvider);
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_socialProvider);
				__args [1] = new JniArgumentValue (native__params);
				__args [2] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_socialProvider);
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexLoginCallback);
			}
		}

		// Java entry point for an override of the provider-name overload; arguments are rebuilt in
		// signature order: string, map, callback.
		static void n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socialProvider, IntPtr native__params, IntPtr native_lanribexLoginCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? socialProvider = JNIEnv.GetString (native_socialProvider, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexLoginCallback? lanribexLoginCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer);
			__this.Login (socialProvider!, @params!, lanribexLoginCallback!);
		}

		// Callback delegate for the login overload that takes only a parameter map.
		static Delegate cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		static Delegate GetLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Map-only overload; all login input travels in the dictionary, which is converted to a
		// Java map for the call.
		[global::Android.Runtime.Register("login", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
		{
			const string __id = "login.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexLoginCallback);
			}
		}

		// Java entry point for an override of the map-only overload.
		static void n_Login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexLoginCallback? lanribexLoginCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer);
			__this.Login (@params!, lanribexLoginCallback!);
		}

		// Callback delegate for the no-argument Logout.
		static Delegate cb_logout;
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Logout);
			return cb_logout;
		}

		// No arguments, so a null argument pointer is passed and there is nothing to free. Any
		// result reaches the caller only through Java side effects.
		[global::Android.Runtime.Register("logout", "()V", "GetLogoutHandler")]
		public virtual unsafe void Logout ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("logout.()V", this, null);
		}

		// Java entry point for an override of the no-argument Logout.
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout ();
		}

		// Callback delegate for the Logout overload that takes a callback.
		static Delegate cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetLogout_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Logout_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Callback overload of logout; the callback handle is the only argument and its wrapper is
		// kept alive until the call returns.
		[global::Android.Runtime.Register("logout", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetLogout_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void Logout (IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "logout.(Lcom/lanribex/android/sdk/LanribexCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override of the callback overload of Logout.
		static void n_Logout_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.Logout (lanribexCallback!);
		}

		// Callback delegate for overrides of NotifySocialLogin.
		static Delegate cb_notifySocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		static Delegate GetNotifySocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_notifySocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_notifySocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_NotifySocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_notifySocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Sends a parameter map and a login callback to notifySocialLogin; the map's local
		// reference is freed after the call.
		[global::Android.Runtime.Register("notifySocialLogin", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetNotifySocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void NotifySocialLogin (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
		{
			const string __id = "notifySocialLogin.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexLoginCallback);
			}
		}

		// Java entry point for an override; the map and callback are rebuilt from handles, and
		// zero handles give nulls.
		static void n_NotifySocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexLoginCallback? lanribexLoginCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer);
			__this.NotifySocialLogin (@params!, lanribexLoginCallback!);
		}

		// Callback delegate for the three-argument Register overload.
		static Delegate cb_register_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_register_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_register_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Register_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_register_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Sends email and password as two Java strings plus the callback; both strings are deleted
		// in the finally block.
		[global::Android.Runtime.Register("register", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetRegister_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Register (string email, string password, IxdaZa.Android.LanribexLoginCallback callback)
		{
			const string __id = "register.(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_email);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_password);
				GC.KeepAlive (callback);
			}
		}

		// Java entry point for an override of the three-argument Register.
		static void n_Register_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email, IntPtr native_password, IntPtr native__callback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexLoginCallback? callback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Register (email!, password!, callback!);
		}

		// Callback delegate for the Register overload with an extra parameter map; its marshal
		// type lists four reference arguments.
		static Delegate cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Like the overload above with a parameter map inserted before the callback; three local
		// references are made and all three are freed.
		[global::Android.Runtime.Register("register", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Register (string email, string password, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback callback)
		{
			const string __id = "register.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_password = JNIEnv.NewString (password);
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				// Four slots in signature order: email, password, map, callback. Swapping email
				// and password would compile and still call Java, with the values exchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_email);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue (native__params);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (callback);
			}
		}

		// Java entry point for an override of the four-argument Register.
		static void n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email, IntPtr native_password, IntPtr native__params, IntPtr native__callback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexLoginCallback? callback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Register (email!, password!, @params!, callback!);
		}

		// Callback delegate for overrides of RemoveConnection.
		static Delegate cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetRemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// As with AddConnection, the empty StringDef list leaves socialProvider unchecked; the
		// name goes to Java as a new string that is freed afterward.
		[global::Android.Runtime.Register("removeConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetRemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void RemoveConnection ([global::Android.Runtime.StringDefAttribute(Type = "", Fields = new string [] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] string socialProvider, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "removeConnection.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			IntPtr native_socialProvider = JNIEnv.NewString (socialProvider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_socialProvider);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_socialProvider);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override of RemoveConnection.
		static void n_RemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socialProvider, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? socialProvider = JNIEnv.GetString (native_socialProvider, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.RemoveConnection (socialProvider!, lanribexCallback!);
		}

		// Callback delegate for the three-argument Send.
		static Delegate cb_send_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_send_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_send_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Send_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_send_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Sends a method name string and a parameter map to Java's send, with the result delivered
		// to the callback.
		[global::Android.Runtime.Register("send", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void Send (string api, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "send.(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			IntPtr native_api = JNIEnv.NewString (api);
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_api);
				__args [1] = new JniArgumentValue (native__params);
				__args [2] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_api);
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override of the three-argument Send.
		static void n_Send_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api, IntPtr native__params, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? api = JNIEnv.GetString (native_api, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.Send (api!, @params!, lanribexCallback!);
		}

		// Callback delegate for the five-argument Send; its marshal type includes an int slot
		// between the map and the class.
		static Delegate cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILL_V) n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Java send is generic over V here; the managed method receives V's Class object as clazz
		// and passes it to Java as a handle.
		[global::Android.Runtime.Register("send", "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"V"})]
		public virtual unsafe void Send (string api, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, int requestMethod, Java.Lang.Class clazz, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "send.(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			IntPtr native_api = JNIEnv.NewString (api);
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_api);
				__args [1] = new JniArgumentValue (native__params);
				// requestMethod is passed unchanged as a jint; which values Java accepts is
				// decided on the Java side.
				__args [2] = new JniArgumentValue (requestMethod);
				__args [3] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [4] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_api);
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (clazz);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override; the int arrives as a primitive, and the remaining
		// handles are converted in signature order.
		static void n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api, IntPtr native__params, int requestMethod, IntPtr native_clazz, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? api = JNIEnv.GetString (native_api, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Class? clazz = Java.Lang.Object.GetObject<Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.Send (api!, @params!, requestMethod, clazz!, lanribexCallback!);
		}

		// Callback delegate for the map overload of SetAccount.
		static Delegate cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetSetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Sends account fields as a Java map; the map's local reference is deleted after the call.
		[global::Android.Runtime.Register("setAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "setAccount.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override of the map overload of SetAccount.
		static void n_SetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.SetAccount (@params!, lanribexCallback!);
		}

		// Callback delegate for the SetAccount overload that takes an account object.
		static Delegate cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetSetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// The Java side requires a LanribexAccount. The managed parameter is typed as Object, so a
		// wrong type fails only inside Java.
		[global::Android.Runtime.Register("setAccount", "(Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void SetAccount (Java.Lang.Object account, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "setAccount.(Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			// ToLocalJniHandle makes a new local reference to the account's Java object, or zero
			// for null; it is deleted after the call, while the wrapper keeps its own reference.
			IntPtr native_account = JNIEnv.ToLocalJniHandle (account);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_account);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
				GC.KeepAlive (account);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override; the account is wrapped as a plain Java.Lang.Object,
		// matching the managed parameter type.
		static void n_SetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Java.Lang.Object? account = Java.Lang.Object.GetObject<Java.Lang.Object> (native_account, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.SetAccount (account!, lanribexCallback!);
		}

		// Static call that hands the Application to Java; it has no callback handler and cannot be
		// overridden.
		[Register ("setApplication", "(Landroid/app/Application;)V", "")]
		public static unsafe void SetApplication (global::Android.App.Application appContext)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setApplication.(Landroid/app/Application;)V", __args);
			} finally {
				GC.KeepAlive (appContext);
			}
		}

		// Callback delegate for the ShowScreenSet overload with two bools; its marshal type lists
		// a string, two bools and two references.
		static Delegate cb_showScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		static Delegate GetShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler ()
		{
			if (cb_showScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == null)
				cb_showScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZLL_V) n_ShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_);
			return cb_showScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		}

		// Shows a screen set with the given name. The string and map become local references that
		// are freed after the call, and results come back through the plugin callback.
		[global::Android.Runtime.Register("showScreenSet", "(Ljava/lang/String;ZZLjava/util/Map;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler")]
		public virtual unsafe void ShowScreenSet (string screensSet, bool obfuscate, bool fullScreen, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexPluginCallback lanribexPluginCallback)
		{
			const string __id = "showScreenSet.(Ljava/lang/String;ZZLjava/util/Map;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V";
			IntPtr native_screensSet = JNIEnv.NewString (screensSet);
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_screensSet);
				// The two bools sit in positions 1 and 2, in the order of the Z Z signature; both
				// are bool, so swapping them would compile and reach Java with their meanings
				// exchanged.
				__args [1] = new JniArgumentValue (obfuscate);
				__args [2] = new JniArgumentValue (fullScreen);
				__args [3] = new JniArgumentValue (native__params);
				__args [4] = new JniArgumentValue ((lanribexPluginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexPluginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_screensSet);
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexPluginCallback);
			}
		}

		// Java entry point for an override of the two-bool overload; both bools arrive as
		// primitives in signature order.
		static void n_ShowScreenSet_Ljava_lang_String_ZZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screensSet, bool obfuscate, bool fullScreen, IntPtr native__params, IntPtr native_lanribexPluginCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? screensSet = JNIEnv.GetString (native_screensSet, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexPluginCallback? lanribexPluginCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (native_lanribexPluginCallback, JniHandleOwnership.DoNotTransfer);
			__this.ShowScreenSet (screensSet!, obfuscate, fullScreen, @params!, lanribexPluginCallback!);
		}

		// Callback delegate for the ShowScreenSet overload with one bool.
		static Delegate cb_showScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		static Delegate GetShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler ()
		{
			if (cb_showScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == null)
				cb_showScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLL_V) n_ShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_);
			return cb_showScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		}

		// One-bool overload: it has only the fullScreen flag, so it needs four argument slots
		// instead of five.
		[global::Android.Runtime.Register("showScreenSet", "(Ljava/lang/String;ZLjava/util/Map;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler")]
		public virtual unsafe void ShowScreenSet (string screensSet, bool fullScreen, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexPluginCallback lanribexPluginCallback)
		{
			const string __id = "showScreenSet.(Ljava/lang/String;ZLjava/util/Map;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V";
			IntPtr native_screensSet = JNIEnv.NewString (screensSet);
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_screensSet);
				__args [1] = new JniArgumentValue (fullScreen);
				__args [2] = new JniArgumentValue (native__params);
				__args [3] = new JniArgumentValue ((lanribexPluginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexPluginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_screensSet);
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexPluginCallback);
			}
		}

		// Java entry point for an override of the one-bool overload.
		static void n_ShowScreenSet_Ljava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screensSet, bool fullScreen, IntPtr native__params, IntPtr native_lanribexPluginCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? screensSet = JNIEnv.GetString (native_screensSet, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexPluginCallback? lanribexPluginCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexPluginCallback> (native_lanribexPluginCallback, JniHandleOwnership.DoNotTransfer);
			__this.ShowScreenSet (screensSet!, fullScreen, @params!, lanribexPluginCallback!);
		}

		// Callback delegate for overrides of SocialLoginWith.
		static Delegate cb_socialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		static Delegate GetSocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_socialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_socialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_socialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// The empty StringDef field list puts no limit on the provider names; the list is passed
		// to Java as a java.util.List.
		[global::Android.Runtime.Register("socialLoginWith", "(Ljava/util/List;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetSocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void SocialLoginWith ([global::Android.Runtime.StringDefAttribute(Type = "", Fields = new string [] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] global::System.Collections.Generic.IList<string> providers, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
		{
			const string __id = "socialLoginWith.(Ljava/util/List;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
			// JavaList.ToLocalJniHandle gives a local reference to a Java list holding the
			// provider names, or zero for a null list; it is deleted together with the map
			// reference after the call.
			IntPtr native_providers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (providers);
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_providers);
				__args [1] = new JniArgumentValue (native__params);
				__args [2] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_providers);
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (providers);
				GC.KeepAlive (@params);
				GC.KeepAlive (lanribexLoginCallback);
			}
		}

		// Java entry point for an override; the list and map are rebuilt from handles, and zero
		// handles give nulls.
		static void n_SocialLoginWith_Ljava_util_List_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providers, IntPtr native__params, IntPtr native_lanribexLoginCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? providers = global::Android.Runtime.JavaList<string>.FromJniHandle (native_providers, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexLoginCallback? lanribexLoginCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer);
			__this.SocialLoginWith (providers!, @params!, lanribexLoginCallback!);
		}

		// Callback delegate for overrides of UpdateDeviceInfo.
		static Delegate cb_updateDeviceInfo_Ljava_lang_String_;
		static Delegate GetUpdateDeviceInfo_Ljava_lang_String_Handler ()
		{
			if (cb_updateDeviceInfo_Ljava_lang_String_ == null)
				cb_updateDeviceInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateDeviceInfo_Ljava_lang_String_);
			return cb_updateDeviceInfo_Ljava_lang_String_;
		}

		// Sends the token as a new Java string and frees it afterward; there is no callback, so
		// this call returns nothing to the caller.
		[global::Android.Runtime.Register("updateDeviceInfo", "(Ljava/lang/String;)V", "GetUpdateDeviceInfo_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateDeviceInfo (string newPushToken)
		{
			const string __id = "updateDeviceInfo.(Ljava/lang/String;)V";
			IntPtr native_newPushToken = JNIEnv.NewString (newPushToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newPushToken);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_newPushToken);
			}
		}

		// Java entry point for an override; the token is read without taking over the Java
		// reference.
		static void n_UpdateDeviceInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newPushToken)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? newPushToken = JNIEnv.GetString (native_newPushToken, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDeviceInfo (newPushToken!);
		}

		// Callback delegate for overrides of VerifyLogin.
		static Delegate cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		static Delegate GetVerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Sends UID as a Java string with a callback for the outcome; the string is freed and the
		// callback kept alive until Java returns.
		[global::Android.Runtime.Register("verifyLogin", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetVerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void VerifyLogin (string UID, IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			const string __id = "verifyLogin.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V";
			IntPtr native_UID = JNIEnv.NewString (UID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_UID);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_UID);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Java entry point for an override of VerifyLogin; a zero UID handle gives a null string
		// passed on unchanged.
		static void n_VerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_UID, IntPtr native_lanribexCallback)
		{
			Lanribex __this = Java.Lang.Object.GetObject<Lanribex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? UID = JNIEnv.GetString (native_UID, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.LanribexCallback? lanribexCallback = Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer);
			__this.VerifyLogin (UID!, lanribexCallback!);
		}

	}
}
