/*
 * Acts as the managed peer of a Java class. Each public method turns its managed arguments into
 * JNI values, calls the Java method of the same name through the shared _members table, and
 * releases the temporary local references in a finally block. Calls from Java come in the other
 * way through the static n_ methods. Java reaches these through delegates that the Get…Handler
 * methods build once and cache. The n_ methods turn JNI handles back into managed objects and call
 * the virtual managed method, so a managed subclass can override what Java sees. Every Java method
 * here returns void, so results come back only through the callback objects passed in, and the
 * constructor must create the Java instance before any other call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IxdaZa.Android.Api
{
	/// <summary>
	/// The Register attribute ties this managed type to the Java class with the given JNI name.
	/// DoNotGenerateAcw = true means no Java callable wrapper is produced for this exact type, so
	/// the Java class itself must already exist in the app. The same class name appears again in
	/// _members and must stay identical to this one.
	/// </summary>
	[Register ("com/lanribex/android/sdk/api/BusinessApiService", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters (new string [] { "A extends com.lanribex.android.sdk.account.models.LanribexAccount" })]
	public class BusinessApiService : global::Java.Lang.Object, IBusinessApiService
	{
		// Exposes the JNI class handle held by _members. The new modifier hides the inherited
		// member of the same name, so code in this assembly gets this class's handle rather than a
		// base class's. The handle belongs to _members, and callers must not delete it.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Used when a managed peer is needed for a Java object that already exists, for example
		// when Java hands over an instance for which no peer exists yet. transfer says whether
		// this peer takes over javaReference or only borrows it. No Java object is created here.
		protected BusinessApiService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates a new Java instance by calling the Java constructor with this six-argument
		// signature. Each argument must be null or a Java.Lang.Object subclass that implements the
		// interface, because its Handle is read through a cast. A managed class that implements
		// only the interface fails that cast with InvalidCastException.
		[Register (".ctor", "(Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IApiService;Lcom/lanribex/android/sdk/api/IApiRequestFactory;Lcom/lanribex/android/sdk/providers/IProviderFactory;Lcom/lanribex/android/sdk/interruption/IInterruptionResolverFactory;)V", "")]
		public unsafe BusinessApiService (global::IxdaZa.Android.Session.ISessionService sessionService, global::IxdaZa.Android.Account.IAccountService accountService, global::IxdaZa.Android.Api.IApiService apiService, global::IxdaZa.Android.Api.IApiRequestFactory requestFactory, global::IxdaZa.Android.Providers.IProviderFactory providerFactory, global::IxdaZa.Android.Interruption.IInterruptionResolverFactory interruptionsHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor's JNI signature, shared by StartCreateInstance and
			// FinishCreateInstance. It must match the Register string above and the order of the
			// six __args slots below.
			const string __id = "(Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IApiService;Lcom/lanribex/android/sdk/api/IApiRequestFactory;Lcom/lanribex/android/sdk/providers/IProviderFactory;Lcom/lanribex/android/sdk/interruption/IInterruptionResolverFactory;)V";

			// A non-zero Handle at this point means the Java object already exists and this
			// managed object is being attached to it, for instance when Java constructs a managed
			// subclass. Creating another Java instance here would leave two Java objects for one
			// peer, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Holds one JNI argument slot per Java constructor parameter, on the stack so
				// nothing needs freeing. Slot order is the parameter order in __id. A null managed
				// argument becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((sessionService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionService).Handle);
				__args [1] = new JniArgumentValue ((accountService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountService).Handle);
				__args [2] = new JniArgumentValue ((apiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiService).Handle);
				__args [3] = new JniArgumentValue ((requestFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestFactory).Handle);
				__args [4] = new JniArgumentValue ((providerFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerFactory).Handle);
				__args [5] = new JniArgumentValue ((interruptionsHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interruptionsHandler).Handle);
				// Passing this object's runtime type rather than typeof(BusinessApiService) lets a
				// managed subclass be created as its own Java class. The call returns a local
				// reference to the Java object it made.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The peer takes over the local reference from StartCreateInstance, and
				// TransferLocalRef means nobody else may delete it afterwards. Setting the handle
				// before FinishCreateInstance registers the peer first, so Java code that runs
				// during construction and calls back into managed code finds this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. Depending on the
				// runtime, either StartCreateInstance already ran the Java constructor and this
				// step adds nothing, or Start only allocated the object and this step runs the
				// constructor on it. Both calls are needed, in this order, around SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The JNI calls above received only raw handles. Without these calls, the managed
				// wrappers could be collected or finalized mid-call and their Java references
				// released while Java still uses them. Being in finally, they also hold when
				// construction throws.
				GC.KeepAlive (sessionService);
				GC.KeepAlive (accountService);
				GC.KeepAlive (apiService);
				GC.KeepAlive (requestFactory);
				GC.KeepAlive (providerFactory);
				GC.KeepAlive (interruptionsHandler);
			}
		}

		// Caches the delegate that Java's native addConnection entry point calls. It stays null
		// until the handler method below is first asked for it; after that the same delegate is
		// returned each time.
		static Delegate? cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		// Named as a string in the third argument of the Register attribute on AddConnection. The
		// runtime calls it when it registers native methods for a managed subclass that overrides
		// AddConnection. The delegate type name spells the native shape: two pointers for the JNI
		// environment and the Java this, two object references, void result.
		static Delegate GetAddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_AddConnection… so that a managed exception
			// thrown inside it is caught at the JNI boundary rather than unwinding through native
			// frames.
			if (cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			// The static field keeps the delegate reachable for as long as the type is loaded.
			// This matters because Java holds only a native function pointer to it, which does not
			// keep the delegate alive on its own.
			return cb_addConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Entry point Java calls for addConnection on a managed subclass. Every handle is borrowed
		// (DoNotTransfer) because the JNI arguments are local references owned by the Java call,
		// which frees them on return, so this method must not delete them.
		static void n_AddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socialProvider, IntPtr native_lanribexLoginCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null string arrives as IntPtr.Zero and yields null here. The ! below only
			// silences the nullable warning, so AddConnection can still receive null.
			string? socialProvider = JNIEnv.GetString (native_socialProvider, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing peer for this Java object or wraps it in a new one.
			// For a Java null it gives null despite the !.
			var lanribexLoginCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a managed override runs. If the override calls
			// base.AddConnection, the base method reaches the Java implementation rather than
			// looping back here. That works because InvokeVirtualVoidMethod makes a nonvirtual
			// call to the declared Java class when the object's type is a managed subclass.
			__this.AddConnection (socialProvider!, lanribexLoginCallback);
		}
#pragma warning restore 0169

		// The Register attribute names the Java method, its JNI signature and the static handler
		// method, all as strings. Renaming the handler or changing the parameters without updating
		// these strings breaks the link between Java and managed code.
		[Register ("addConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void AddConnection (string socialProvider, global::IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
		{
			// Java needs its own string object, so NewString returns a local reference that the
			// finally block deletes. A null socialProvider yields IntPtr.Zero, and Java receives
			// null.
			var native_socialProvider = JNIEnv.NewString (socialProvider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_socialProvider);
				__args [1] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				// The key is the Java method name, a dot, and its JNI signature. _members looks up
				// the method ID for this key and caches it, so the string must match the Register
				// signature exactly. Nothing is returned; any outcome reaches the caller only
				// through lanribexLoginCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addConnection.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
			} finally {
				// Local references are not freed until the thread returns to Java, and a managed
				// thread may never do so. Deleting the string here keeps repeated calls from
				// filling the local reference table, and the finally block ensures a Java
				// exception does not skip it.
				JNIEnv.DeleteLocalRef (native_socialProvider);
				// Keeps the callback's managed wrapper alive until Java has received its handle.
				// The string needs no KeepAlive because it is a plain managed string, not a peer.
				GC.KeepAlive (lanribexLoginCallback);
			}
		}

		// Caches the finalizeRegistration entry-point delegate, lazily, on the same scheme as the
		// addConnection cache.
		static Delegate? cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		// Handler looked up by name from the Register attribute on FinalizeRegistration. It builds
		// the delegate on first use and reuses it afterwards.
		static Delegate GetFinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_finalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Entry point for finalizeRegistration on a managed subclass. Its three borrowed handles
		// are the receiver, the Map and the login callback, in the Java parameter order.
		static void n_FinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaDictionary.FromJniHandle turns the borrowed java.util.Map reference into an
			// IDictionary the override can read, and with DoNotTransfer it does not take ownership
			// of the reference. _params is declared nullable and is passed on as it is.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var lanribexLoginCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.FinalizeRegistration (_params, lanribexLoginCallback);
		}
#pragma warning restore 0169

		// Passes a managed dictionary to Java as a java.util.Map along with the login callback.
		// Keys are strings and values are Java objects, so numbers or booleans must already be
		// Java.Lang wrapper objects when they are put in the dictionary.
		[Register ("finalizeRegistration", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetFinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void FinalizeRegistration (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, global::IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
		{
			// Produces a local Map reference for @params, which the finally block deletes. A null
			// dictionary gives IntPtr.Zero, so Java sees null.
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("finalizeRegistration.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the dictionary reachable until the Java call has returned, just as the
				// callback is kept alive on the next line.
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (lanribexLoginCallback);
			}
		}

		// Caches the forgotPassword entry-point delegate.
		static Delegate? cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// Handler named in the Register attribute on ForgotPassword. Like the others, it creates
		// the wrapper delegate once and reuses it.
		static Delegate GetForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_forgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Same unwrapping as for finalizeRegistration, except that the callback is a
		// LanribexCallback rather than a LanribexLoginCallback. The two handler pairs are not
		// interchangeable because their Java signatures differ.
		static void n_ForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.ForgotPassword (_params, callback);
		}
#pragma warning restore 0169

		// The request data goes to Java in @params as a Map. This wrapper neither inspects nor
		// checks the keys, so any validation happens only in the Java method it calls.
		[Register ("forgotPassword", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void ForgotPassword (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, global::IxdaZa.Android.LanribexCallback callback)
		{
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("forgotPassword.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (callback);
			}
		}

		// Caches the delegate for the one-argument getAccount entry point.
		static Delegate? cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// _JniMarshal_PPL_V describes the native shape: the environment, this, and a single object
		// reference for the callback.
		static Delegate GetGetAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetAccount_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_getAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for the callback-only getAccount. It borrows the callback handle and calls
		// the matching one-parameter GetAccount overload.
		static void n_GetAccount_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAccount (lanribexCallback);
		}
#pragma warning restore 0169

		// The simplest overload: its only argument is the callback, so there is no temporary Java
		// reference to release, only the callback to keep alive.
		[Register ("getAccount", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void GetAccount (global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getAccount.(Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Caches the delegate for the getAccount overload that takes two string arrays.
		static Delegate? cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// _JniMarshal_PPLLL_V has three object references, one for each string array and one for
		// the callback.
		static Delegate GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_getAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for the array overload of getAccount. Each array is borrowed as a handle and
		// turned into a managed copy before the call.
		static void n_GetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_include, IntPtr native_profileExtraFields, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetArray builds a managed string[] from the Java String[]; a Java null array
			// gives null.
			string[]? include = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_include, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[]? profileExtraFields = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_profileExtraFields, JniHandleOwnership.DoNotTransfer, typeof (string));
			var lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAccount (include!, profileExtraFields!, lanribexCallback);
			// After the managed call, each array is written back element by element into its Java
			// array. If an override changes include[0], the Java caller sees the change. A null
			// array has nothing to write back.
			if (include != null)
				global::Android.Runtime.JNIEnv.CopyArray (include, native_include);
			if (profileExtraFields != null)
				global::Android.Runtime.JNIEnv.CopyArray (profileExtraFields, native_profileExtraFields);
		}
#pragma warning restore 0169

		// Both arrays are handled as in-out: changes Java makes to their elements are copied back
		// into the managed arrays when the call returns. Either array may be null.
		[Register ("getAccount", "([Ljava/lang/String;[Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void GetAccount (string[]? include, string[]? profileExtraFields, global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			// NewArray creates a new Java String[] local reference holding the managed elements. A
			// null array gives IntPtr.Zero.
			var native_include = JNIEnv.NewArray (include);
			var native_profileExtraFields = JNIEnv.NewArray (profileExtraFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_include);
				__args [1] = new JniArgumentValue (native_profileExtraFields);
				__args [2] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getAccount.([Ljava/lang/String;[Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				// Copy-back and delete happen only for a non-null array, because a null one
				// produced no Java array. Example: with include = {"a", "b"}, if the Java method
				// sets element 1 to "c", include[1] is "c" after this block. The copy runs in
				// finally, so it also happens when the Java call throws.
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

		// Caches the delegate for the Map overload of getAccount.
		static Delegate? cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// Handler named in the Register attribute of the Map overload. It is separate from the two
		// other getAccount handlers because each JNI signature gets its own native registration.
		static Delegate GetGetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_getAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for getAccount with a Map. It converts the Map to an IDictionary view and
		// borrows the callback.
		static void n_GetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAccount (_params, lanribexCallback);
		}
#pragma warning restore 0169

		// The third GetAccount overload, told apart from the other two only by its JNI signature.
		// The Map goes to Java, and only the callback reports back.
		[Register ("getAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void GetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getAccount.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Caches the delegate for the getConflictingAccounts entry point.
		static Delegate? cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// Creates the getConflictingAccounts wrapper delegate once and hands back the cached one
		// after that.
		static Delegate GetGetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_getConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for getConflictingAccounts. It converts regToken to a managed string, which
		// is null for a Java null, and borrows the callback.
		static void n_GetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_regToken, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? regToken = JNIEnv.GetString (native_regToken, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetConflictingAccounts (regToken!, callback);
		}
#pragma warning restore 0169

		// regToken is sent to Java as a new string. Nothing here checks it for null or for its
		// format.
		[Register ("getConflictingAccounts", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void GetConflictingAccounts (string regToken, global::IxdaZa.Android.LanribexCallback callback)
		{
			var native_regToken = JNIEnv.NewString (regToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_regToken);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getConflictingAccounts.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_regToken);
				GC.KeepAlive (callback);
			}
		}

		// Caches the delegate for the getTFAProviders entry point.
		static Delegate? cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// Handler for getTFAProviders, with the same native shape as getConflictingAccounts: a
		// string and a callback.
		static Delegate GetGetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_getTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for getTFAProviders on a managed subclass. The string and callback handles
		// are borrowed and must not be deleted here.
		static void n_GetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_regToken, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? regToken = JNIEnv.GetString (native_regToken, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetTFAProviders (regToken!, callback);
		}
#pragma warning restore 0169

		// Sends regToken as a Java string. Its local reference is released in finally whether or
		// not the Java call throws.
		[Register ("getTFAProviders", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void GetTFAProviders (string regToken, global::IxdaZa.Android.LanribexCallback callback)
		{
			var native_regToken = JNIEnv.NewString (regToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_regToken);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getTFAProviders.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_regToken);
				GC.KeepAlive (callback);
			}
		}

		// Caches the delegate for the login overload that takes a provider string and a Map.
		static Delegate? cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		// _JniMarshal_PPLLL_V covers three object references: the provider string, the Map and the
		// login callback.
		static Delegate GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Unwraps the provider string, the Map and the login callback in Java's parameter order,
		// then calls the three-argument Login. A managed override of that overload receives these
		// calls.
		static void n_Login_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socialProvider, IntPtr native__params, IntPtr native_lanribexLoginCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? socialProvider = JNIEnv.GetString (native_socialProvider, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var lanribexLoginCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.Login (socialProvider!, _params, lanribexLoginCallback);
		}
#pragma warning restore 0169

		// The StringDef attribute is metadata carried over from the Java annotation on
		// socialProvider. This method does not check the value against it and passes the string as
		// given.
		[Register ("login", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Login ([global::Android.Runtime.StringDef (Type = "", Fields = new[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" })] string socialProvider, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, global::IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
		{
			// Two temporary references are created here, the string and the Map, and both are
			// deleted in finally once Java has returned.
			var native_socialProvider = JNIEnv.NewString (socialProvider);
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_socialProvider);
				__args [1] = new JniArgumentValue (native__params);
				__args [2] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_socialProvider);
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (lanribexLoginCallback);
			}
		}

		// Caches the delegate for the Map-only login overload.
		static Delegate? cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		// Handler for the Map-only login, registered under its own signature, separate from the
		// provider-string overload.
		static Delegate GetLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Entry point for the Map-only login. It converts the Map and borrows the login callback.
		static void n_Login_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var lanribexLoginCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.Login (_params, lanribexLoginCallback);
		}
#pragma warning restore 0169

		// This Login overload has no provider string. It is a separate Java method with its own
		// method ID, so overriding one Login overload does not affect calls to the other.
		[Register ("login", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, global::IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
		{
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (lanribexLoginCallback);
			}
		}

		// Caches the delegate for the logout entry point.
		static Delegate? cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// _JniMarshal_PPL_V means one object reference, the callback, after the environment and
		// this pointers.
		static Delegate GetLogout_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Logout_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_logout_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for logout. It borrows only the callback handle.
		static void n_Logout_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout (lanribexCallback);
		}
#pragma warning restore 0169

		// Has no data argument, only the callback, so the finally block just keeps the callback
		// alive and deletes nothing.
		[Register ("logout", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetLogout_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void Logout (global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logout.(Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Caches the delegate for notifyNativeSocialLogin.
		static Delegate? cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_;
#pragma warning disable 0169
		// Handler with three object references: the Map, the login callback and the Runnable.
		static Delegate GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_Handler ()
		{
			if (cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ == null)
				cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_);
			return cb_notifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_;
		}

		// The Runnable arrives as a Java handle, and GetObject returns an IRunnable for it. A Java
		// null gives null, which is passed on unchanged.
		static void n_NotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback, IntPtr native_optionalCompletionHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var lanribexLoginCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
			var optionalCompletionHandler = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_optionalCompletionHandler, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyNativeSocialLogin (_params, lanribexLoginCallback, optionalCompletionHandler);
		}
#pragma warning restore 0169

		// optionalCompletionHandler may be null; it then reaches Java as null under the same
		// null-to-IntPtr.Zero rule as the other reference arguments. A non-null IRunnable must be
		// a Java.Lang.Object subclass for the handle cast to work.
		[Register ("notifyNativeSocialLogin", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;Ljava/lang/Runnable;)V", "GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyNativeSocialLogin (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, global::IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback, global::Java.Lang.IRunnable optionalCompletionHandler)
		{
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				__args [2] = new JniArgumentValue ((optionalCompletionHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optionalCompletionHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("notifyNativeSocialLogin.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;Ljava/lang/Runnable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (lanribexLoginCallback);
				GC.KeepAlive (optionalCompletionHandler);
			}
		}

		// Caches the delegate for refreshNativeProviderSession.
		static Delegate? cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
#pragma warning disable 0169
		// Creates the wrapper delegate for refreshNativeProviderSession on first request and
		// reuses it afterwards.
		static Delegate GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler ()
		{
			if (cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ == null)
				cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_);
			return cb_refreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
		}

		// The callback here is an IProviderPermissionsCallback, a different interface from the
		// Lanribex callbacks used by the other methods.
		static void n_RefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_providerPermissionsCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var providerPermissionsCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.IProviderPermissionsCallback> (native_providerPermissionsCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshNativeProviderSession (_params, providerPermissionsCallback);
		}
#pragma warning restore 0169

		// Sends the Map and the permissions callback. As in the other Map methods, the temporary
		// Map reference is deleted in finally and both arguments are kept alive until Java
		// returns.
		[Register ("refreshNativeProviderSession", "(Ljava/util/Map;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V", "GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler")]
		public virtual unsafe void RefreshNativeProviderSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, global::IxdaZa.Android.Providers.IProviderPermissionsCallback providerPermissionsCallback)
		{
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((providerPermissionsCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerPermissionsCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refreshNativeProviderSession.(Ljava/util/Map;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (providerPermissionsCallback);
			}
		}

		// Caches the delegate for the register entry point.
		static Delegate? cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		// Handler named in the Register attribute on the Register method.
		static Delegate GetRegister_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Entry point for register. It converts the Map and borrows the login callback before
		// calling the virtual Register.
		static void n_Register_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexLoginCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var lanribexLoginCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.Register (_params, lanribexLoginCallback);
		}
#pragma warning restore 0169

		// Sends the registration data as a Map with a login callback. It follows the same
		// reference handling as FinalizeRegistration.
		[Register ("register", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetRegister_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Register (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, global::IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
		{
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexLoginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("register.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (lanribexLoginCallback);
			}
		}

		// Caches the delegate for removeConnection.
		static Delegate? cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// Handler for removeConnection, with one string and one callback reference.
		static Delegate GetRemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_removeConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for removeConnection. A Java null provider becomes a managed null string.
		static void n_RemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socialProvider, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? socialProvider = JNIEnv.GetString (native_socialProvider, JniHandleOwnership.DoNotTransfer);
			var lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveConnection (socialProvider!, lanribexCallback);
		}
#pragma warning restore 0169

		// Mirrors AddConnection but takes a LanribexCallback. The provider string is converted and
		// released in the same way.
		[Register ("removeConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetRemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void RemoveConnection (string socialProvider, global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			var native_socialProvider = JNIEnv.NewString (socialProvider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_socialProvider);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeConnection.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_socialProvider);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Caches the delegate for the five-argument send entry point.
		static Delegate? cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILL_V) n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// requestMethod arrives as a plain int and needs no conversion. clazz is wrapped as a
		// Java.Lang.Class peer.
		static void n_Send_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_api, IntPtr native__params, int requestMethod, IntPtr native_clazz, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? api = JNIEnv.GetString (native_api, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer)!;
			var lanribexCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.Send (api!, _params, requestMethod, clazz, lanribexCallback);
		}
#pragma warning restore 0169

		// Java's send is generic in V (see the JavaTypeParameters attribute). The managed form
		// drops the type parameter and takes the Class object directly as clazz. requestMethod is
		// passed through unchanged, and this wrapper gives it no meaning.
		[Register ("send", "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		[global::Java.Interop.JavaTypeParameters (new[] { "V" })]
		public virtual unsafe void Send (string api, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, int requestMethod, global::Java.Lang.Class clazz, global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			var native_api = JNIEnv.NewString (api);
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_api);
				__args [1] = new JniArgumentValue (native__params);
				// The int goes into its slot by value, so unlike the string and the Map there is
				// nothing to delete for it in finally.
				__args [2] = new JniArgumentValue (requestMethod);
				__args [3] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [4] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("send.(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_api);
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (clazz);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Caches the delegate for the setAccount overload that takes an account object.
		static Delegate? cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// Handler for setAccount with an account; it is distinct from the Map overload's handler
		// because the signatures differ.
		static Delegate GetSetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_setAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		static void n_SetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updatedAccount, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject<Java.Lang.Object> returns whatever peer is already registered for the
			// handle, or a plain Java.Lang.Object wrapper if there is none.
			var updatedAccount = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_updatedAccount, JniHandleOwnership.DoNotTransfer)!;
			var lanribexCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccount (updatedAccount, lanribexCallback);
		}
#pragma warning restore 0169

		// The Java setAccount takes a LanribexAccount, the bound of A. The managed parameter is
		// Java.Lang.Object, so nothing here checks that the argument is an instance of that Java
		// type.
		[Register ("setAccount", "(Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void SetAccount (global::Java.Lang.Object updatedAccount, global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			// The callback lends its Handle directly, but updatedAccount goes through
			// JNIEnv.ToLocalJniHandle, which yields a local reference that the finally block must
			// delete. A null account gives IntPtr.Zero.
			var native_updatedAccount = JNIEnv.ToLocalJniHandle (updatedAccount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_updatedAccount);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccount.(Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_updatedAccount);
				GC.KeepAlive (updatedAccount);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Caches the delegate for the Map overload of setAccount.
		static Delegate? cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// Handler for the Map overload of setAccount.
		static Delegate GetSetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_setAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for setAccount with a Map. It converts the Map and borrows the callback.
		static void n_SetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAccount (_params, lanribexCallback);
		}
#pragma warning restore 0169

		// The Map overload of setAccount has the same Java method name but a different signature,
		// so the two SetAccount overloads bind to distinct Java methods.
		[Register ("setAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> @params, global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			var native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccount.(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (@params);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Caches the delegate for updateDevice.
		static Delegate? cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// Handler for updateDevice, with one string and one callback reference.
		static Delegate GetUpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_updateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for updateDevice. The push token string is converted, and a Java null
		// becomes a managed null.
		static void n_UpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushToken, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pushToken = JNIEnv.GetString (native_pushToken, JniHandleOwnership.DoNotTransfer);
			var lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateDevice (pushToken!, lanribexCallback);
		}
#pragma warning restore 0169

		// Sends pushToken to Java as a new local string reference, which is deleted in finally.
		[Register ("updateDevice", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetUpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void UpdateDevice (string pushToken, global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			var native_pushToken = JNIEnv.NewString (pushToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pushToken);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateDevice.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pushToken);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Caches the delegate for verifyLogin.
		static Delegate? cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
#pragma warning disable 0169
		// Handler for verifyLogin, built on first request and cached in the field above.
		static Delegate GetVerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler ()
		{
			if (cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ == null)
				cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_);
			return cb_verifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_;
		}

		// Entry point for verifyLogin. It converts the UID string and borrows the callback.
		static void n_VerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_UID, IntPtr native_lanribexCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.BusinessApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? UID = JNIEnv.GetString (native_UID, JniHandleOwnership.DoNotTransfer);
			var lanribexCallback = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexCallback> (native_lanribexCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.VerifyLogin (UID!, lanribexCallback);
		}
#pragma warning restore 0169

		// Sends UID as a Java string with the callback. The string is released in finally once the
		// Java call returns.
		[Register ("verifyLogin", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetVerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler")]
		public virtual unsafe void VerifyLogin (string UID, global::IxdaZa.Android.LanribexCallback lanribexCallback)
		{
			var native_UID = JNIEnv.NewString (UID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_UID);
				__args [1] = new JniArgumentValue ((lanribexCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("verifyLogin.(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_UID);
				GC.KeepAlive (lanribexCallback);
			}
		}

		// Binds the Java instance field _sessionService as a property. Every get and set goes
		// through JNI, so nothing is cached on the managed side, and a change made by Java code
		// shows up on the next read.
		[Register ("_sessionService")]
		protected global::IxdaZa.Android.Session.ISessionService? SessionService {
			get {
				const string __id = "_sessionService.Lcom/lanribex/android/sdk/session/ISessionService;";
				// GetObjectValue returns a local reference to the field's current value.
				// TransferLocalRef lets GetObject take that reference over and release it, so no
				// DeleteLocalRef is needed here. A null field gives null.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_sessionService.Lcom/lanribex/android/sdk/session/ISessionService;";
				// Once SetValue returns, the field holds its own reference to the object, so the
				// temporary local reference can be deleted right away. A null value sets the field
				// to null.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// The single shared table through which every constructor, method and field access in this
		// class looks up its Java IDs. It is static, so it is built once for the type, and its
		// class name must equal the one in the Register attribute on the class.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/BusinessApiService", typeof (BusinessApiService));

		// Returns the shared table so that base Java.Lang.Object code uses this class's member
		// lookups for this object.
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType mark this binding's level in the class hierarchy.
		// Runtime code compares them with the object's actual type to decide whether a Java call
		// needs nonvirtual dispatch for a managed subclass.
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
