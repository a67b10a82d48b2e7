/*
 * Bridges an abstract Java class into managed code so that managed code can call it and subclass
 * it. Calls from managed code turn their arguments into JNI handles and invoke the Java method by
 * name and signature through the shared `_members` table. Calls from Java go the other way: each
 * `Get…Handler` method hands the runtime a delegate to a static `n_…` callback. That callback
 * finds the managed peer and calls the virtual or abstract member, so a managed override runs.
 * `ProviderInvoker` wraps Java instances that have no managed subclass and sends the abstract
 * members to Java. Every local reference created while marshalling is deleted in a `finally`
 * block, and managed arguments are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using IxdaZa.Android.Api;
using IxdaZa.Android.Persistence;
using IxdaZa.Android.Session;
using Java.Interop;
using Java.Lang;

namespace IxdaZa.Android.Providers.Providers {
	/// <summary>
	/// Base class provider holds shared methods and members for all child provider implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/Provider", DoNotGenerateAcw=true)]
	public abstract class Provider : Java.Lang.Object, IProvider {
		/// <summary>
		/// Reads and writes the Java instance field `_businessApiService` directly by name and JNI
		/// type, with no Java getter or setter in between.
		/// </summary>
		[global::Android.Runtime.Register ("_businessApiService")]
		protected IxdaZa.Android.Api.IBusinessApiService BusinessApiService {
			get {
				// `GetObjectValue` returns a new local reference, and `TransferLocalRef` gives it
				// to `GetObject`, which releases it after finding or creating the managed wrapper.
				return global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.IBusinessApiService> (_members.InstanceFields.GetObjectValue ("_businessApiService.Lcom/lanribex/android/sdk/api/IBusinessApiService;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a fresh local reference only for the duration of the field
				// write.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The field write takes its own reference on the Java side, which is why the
					// local one below can be dropped straight away.
					_members.InstanceFields.SetValue ("_businessApiService.Lcom/lanribex/android/sdk/api/IBusinessApiService;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in `finally` frees the local reference even if the field write
					// throws, so repeated sets do not fill the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Backs the Java instance field `_context`, following the same get and set pattern as
		/// `BusinessApiService`.
		/// </summary>
		[global::Android.Runtime.Register ("_context")]
		protected global::Android.Content.Context Context {
			get {
				// The local reference from the field read is handed over with `TransferLocalRef`
				// and released once it is wrapped.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("_context.Landroid/content/Context;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value is turned into a local handle only for the field write.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The JNI signature string must match the Java field's declared type, or the
					// field lookup fails at runtime.
					_members.InstanceFields.SetValue ("_context.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary local reference whether or not the write succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer-member table as every other
		/// lookup here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's `_members` makes the base `Java.Lang.Object` resolve methods
			// and fields against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java class handle the runtime compares against when choosing between virtual and
			// non-virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type that pairs with `ThresholdClass`; a runtime type other than this
			// one means a managed subclass is involved.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; `transfer` says whether this wrapper takes over the
		/// reference passed in `javaReference`.
		/// </summary>
		protected Provider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table for the type that caches method and field IDs looked up by name and signature;
		/// every call in `Provider` goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/Provider", typeof (Provider));

		/// <summary>
		/// Cached delegate for the Java `logout` callback, created once and then reused.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on `Logout`; the runtime calls it when binding natives
		/// for a managed subclass, so Java calls to `logout` land in `n_Logout`.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			// The delegate is built on first request only, and later requests return the same
			// instance.
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// JNI entry point: `DoNotTransfer` leaves the reference owned by the JNI frame, and the
		/// call is virtual so a managed override of `Logout` runs.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			// The `!` assumes the Java object already has a managed peer.
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Logout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java `onCanceled` callback.
		/// </summary>
		static Delegate cb_onCanceled;
#pragma warning disable 0169
		/// <summary>
		/// The runtime resolves this method through the name given in the `Register` attribute on
		/// `OnCanceled`.
		/// </summary>
		static Delegate GetOnCanceledHandler ()
		{
			// The delegate is created lazily on the first lookup.
			if (cb_onCanceled == null)
				cb_onCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCanceled);
			return cb_onCanceled;
		}

		/// <summary>
		/// Java-to-managed entry point that sends `onCanceled` to the managed peer's virtual
		/// `OnCanceled`.
		/// </summary>
		static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the JNI frame still owns `native__this`.
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnCanceled ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the `onLoginFailed` overload that takes a response object.
		/// </summary>
		static Delegate cb_onLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Kept separate from the string overload's handler because the two Java overloads have
		/// different signatures.
		/// </summary>
		static Delegate GetOnLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler ()
		{
			// Built once with the pointer, pointer, pointer signature that matches one object
			// argument.
			if (cb_onLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ == null)
				cb_onLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_);
			return cb_onLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
		}

		/// <summary>
		/// Turns the Java response into its managed wrapper before calling the virtual
		/// `OnLoginFailed`.
		/// </summary>
		static void n_OnLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null arrives as `IntPtr.Zero` and becomes a null `response`.
			global::IxdaZa.Android.Api.LanribexApiResponse? response = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the response overload here because `response` is typed as
			// `LanribexApiResponse?`.
			__this.OnLoginFailed (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the `onLoginFailed(String)` overload.
		/// </summary>
		static Delegate cb_onLoginFailed_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on the string overload of `OnLoginFailed`.
		/// </summary>
		static Delegate GetOnLoginFailed_Ljava_lang_String_Handler ()
		{
			// Created lazily with the single-object-argument marshaller.
			if (cb_onLoginFailed_Ljava_lang_String_ == null)
				cb_onLoginFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoginFailed_Ljava_lang_String_);
			return cb_onLoginFailed_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string and calls the string overload.
		/// </summary>
		static void n_OnLoginFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `GetString` returns null for a null handle, so a null Java error stays null.
			string? error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginFailed (error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for `onLoginSuccess(String, SessionInfo)`.
		/// </summary>
		static Delegate cb_onLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Each `onLoginSuccess` overload has its own handler because their JNI signatures differ.
		/// </summary>
		static Delegate GetOnLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Handler ()
		{
			// Uses the two-object-argument marshaller.
			if (cb_onLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_ == null)
				cb_onLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_);
			return cb_onLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_;
		}

		/// <summary>
		/// Converts the provider name and the session object, then calls the two-argument
		/// `OnLoginSuccess`.
		/// </summary>
		static void n_OnLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName, IntPtr native_sessionInfo)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			// A null session handle gives a null `sessionInfo`.
			global::IxdaZa.Android.Session.SessionInfo? sessionInfo = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Session.SessionInfo> (native_sessionInfo, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginSuccess (providerName, sessionInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for `onLoginSuccess(Map, String, String)`.
		/// </summary>
		static Delegate cb_onLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on the three-argument `OnLoginSuccess`.
		/// </summary>
		static Delegate GetOnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Uses the three-object-argument marshaller.
			if (cb_onLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_);
			return cb_onLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java map as a managed dictionary and copies both strings before calling the
		/// managed override.
		/// </summary>
		static void n_OnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_providerSessions, IntPtr native_loginMode)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `FromJniHandle` gives a managed `IDictionary` view over the Java map.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer);
			string? providerSessions = JNIEnv.GetString (native_providerSessions, JniHandleOwnership.DoNotTransfer);
			string? loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer);
			// The `!` operators only silence nullability warnings; null Java arguments still reach
			// the override as null.
			__this.OnLoginSuccess (loginParams!, providerSessions!, loginMode!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for `setRegToken`.
		/// </summary>
		static Delegate cb_setRegToken_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the handler name in the `Register` attribute on
		/// `SetRegToken`.
		/// </summary>
		static Delegate GetSetRegToken_Ljava_lang_String_Handler ()
		{
			// The delegate is created on first request.
			if (cb_setRegToken_Ljava_lang_String_ == null)
				cb_setRegToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRegToken_Ljava_lang_String_);
			return cb_setRegToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java token string and calls the virtual `SetRegToken`.
		/// </summary>
		static void n_SetRegToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_regToken)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null token handle gives a null `regToken`.
			string? regToken = JNIEnv.GetString (native_regToken, JniHandleOwnership.DoNotTransfer);
			__this.SetRegToken (regToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the abstract `getProviderSessions`, so Java can reach a managed
		/// implementation.
		/// </summary>
		static Delegate cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The single `J` in the signature is the primitive `long` argument.
		/// </summary>
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			// The `PPLJL_L` marshaller takes an object, a long and an object, and returns an
			// object.
			if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
			return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// The `long` argument `p1` arrives as a primitive and needs no conversion; the two strings
		/// are copied from their handles.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whichever subclass implements the abstract method.
			string? __ret = __this.GetProviderSessions (p0, p1, p2);
			// The managed result becomes a new Java string handed back to the caller; a null
			// result returns `IntPtr.Zero`, which Java sees as null.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the abstract `login`.
		/// </summary>
		static Delegate cb_login_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on the abstract `Login`.
		/// </summary>
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			// Uses the two-object-argument marshaller.
			if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java map and copies the string, then calls the subclass's `Login`.
		/// </summary>
		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The `!` does not guard against null; a null map or mode is passed through as is.
			__this.Login (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the abstract `supportsTokenTracking`.
		/// </summary>
		static Delegate cb_supportsTokenTracking;
#pragma warning disable 0169
		/// <summary>
		/// The runtime resolves this method through the `Register` attribute on
		/// `SupportsTokenTracking`.
		/// </summary>
		static Delegate GetSupportsTokenTrackingHandler ()
		{
			// The `_Z` marshaller returns a JNI boolean.
			if (cb_supportsTokenTracking == null)
				cb_supportsTokenTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SupportsTokenTracking);
			return cb_supportsTokenTracking;
		}

		/// <summary>
		/// The boolean result goes back to Java unchanged.
		/// </summary>
		static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SupportsTokenTracking ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the abstract `trackTokenChange`.
		/// </summary>
		static Delegate cb_trackTokenChange;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on `TrackTokenChange`.
		/// </summary>
		static Delegate GetTrackTokenChangeHandler ()
		{
			// Uses the marshaller for a call with no arguments and no return value.
			if (cb_trackTokenChange == null)
				cb_trackTokenChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackTokenChange);
			return cb_trackTokenChange;
		}

		/// <summary>
		/// Sends the Java call to the subclass's `TrackTokenChange`.
		/// </summary>
		static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTokenChange ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the `getName` getter behind the `Name` property.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the `Register` attribute on the `Name` getter.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			// Uses the marshaller with no arguments that returns an object.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Reads the managed `Name` and returns it to Java as a new string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Providers.Provider __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/constructor[@name='Provider' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.persistence.IPersistenceService'] and parameter[3][@type='com.lanribex.android.sdk.api.IBusinessApiService'] and parameter[4][@type='com.lanribex.android.sdk.providers.provider.ProviderCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe Provider (global::Android.Content.Context context, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, IProviderCallback providerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already exists for this instance, because Java
			// created it and is now activating the managed peer, so a second Java object must not
			// be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The four constructor arguments sit on the stack for the length of the JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Null arguments become `IntPtr.Zero`, which Java sees as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The casts to `Java.Lang.Object` expect each interface argument to be a
				// Java-backed object; any other implementation throws `InvalidCastException`.
				__args [1] = new JniArgumentValue ((persistenceService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
				__args [2] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [3] = new JniArgumentValue ((providerCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerCallback).Handle);
				// Passing `GetType()` lets a managed subclass create an instance of its own Java
				// class rather than of the abstract Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this.GetType (), __args);
				// The handle is attached before the Java constructor runs, so callbacks from
				// inside that constructor can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This step actually runs the Java constructor with the marshalled arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
			} finally {
				// Keeps the managed arguments reachable until the Java call is done, so their
				// handles stay valid while raw pointers are in use.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (persistenceService);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (providerCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='logout' and count(parameter)=0"
		[Register ("logout", "()V", "GetLogoutHandler")]
		public virtual unsafe void Logout ()
		{
			// If a managed subclass overrides `Logout` and calls `base.Logout()`, the runtime type
			// differs from the threshold type, so this call goes non-virtually to the Java body
			// instead of back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("logout.()V", this, null);
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onCanceled' and count(parameter)=0"
		[Register ("onCanceled", "()V", "GetOnCanceledHandler")]
		public virtual unsafe void OnCanceled ()
		{
			// Runs the Java `onCanceled`, with the same rule for virtual and non-virtual dispatch
			// as `Logout`.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCanceled.()V", this, null);
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onLoginFailed' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse']]"
		[Register ("onLoginFailed", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", "GetOnLoginFailed_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler")]
		public virtual unsafe void OnLoginFailed (global::IxdaZa.Android.Api.LanribexApiResponse? response)
		{
			// Only the object handle is borrowed here, so no local reference needs deleting
			// afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `response` is passed to Java as null.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginFailed.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", this, __args);
			} finally {
				// Keeps `response` alive so its handle stays valid through the call.
				global::System.GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onLoginFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onLoginFailed", "(Ljava/lang/String;)V", "GetOnLoginFailed_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoginFailed (string? error)
		{
			// `NewString` creates a local reference, or `IntPtr.Zero` for a null `error`.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginFailed.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary Java string even if the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_error);
			}
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onLoginSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.android.sdk.session.SessionInfo']]"
		[Register ("onLoginSuccess", "(Ljava/lang/String;Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetOnLoginSuccess_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Handler")]
		public virtual unsafe void OnLoginSuccess (string? providerName, global::IxdaZa.Android.Session.SessionInfo? sessionInfo)
		{
			// Only the name needs a new local reference, because the session object already has a
			// handle.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_providerName);
				// A null `sessionInfo` is passed to Java as null.
				__args [1] = new JniArgumentValue ((sessionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginSuccess.(Ljava/lang/String;Lcom/lanribex/android/sdk/session/SessionInfo;)V", this, __args);
			} finally {
				// The string reference is deleted, while `sessionInfo` is only kept alive, since
				// its handle belongs to its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_providerName);
				global::System.GC.KeepAlive (sessionInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='onLoginSuccess' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onLoginSuccess", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", "GetOnLoginSuccess_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoginSuccess (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> loginParams, string providerSessions, string loginMode)
		{
			// Turns the managed dictionary into a local reference to a Java map.
			IntPtr native_loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (loginParams);
			IntPtr native_providerSessions = JNIEnv.NewString (providerSessions);
			IntPtr native_loginMode = JNIEnv.NewString (loginMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_loginParams);
				__args [1] = new JniArgumentValue (native_providerSessions);
				__args [2] = new JniArgumentValue (native_loginMode);
				// All three arguments are local references made just above, and each is deleted in
				// the `finally` block.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLoginSuccess.(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_loginParams);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_providerSessions);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_loginMode);
				// Keeps the dictionary reachable until Java has finished with the map handle.
				global::System.GC.KeepAlive (loginParams);
			}
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='setRegToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRegToken", "(Ljava/lang/String;)V", "GetSetRegToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRegToken (string? regToken)
		{
			// A null token is passed to Java as null.
			IntPtr native_regToken = JNIEnv.NewString (regToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_regToken);
				// Virtual or non-virtual dispatch is chosen against the threshold type, as in
				// `Logout`.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRegToken.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary Java string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_regToken);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public abstract string? GetProviderSessions (string? p0, long p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public abstract void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='supportsTokenTracking' and count(parameter)=0"
		[Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public abstract bool SupportsTokenTracking ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='trackTokenChange' and count(parameter)=0"
		[Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public abstract void TrackTokenChange ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='Provider']/method[@name='getName' and count(parameter)=0"
		public abstract string? Name {
			// The `Register` attribute sits on the accessor because the Java `getName` method maps
			// onto a managed property getter.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get;
		}

	}

	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/Provider", DoNotGenerateAcw=true)]
	internal class ProviderInvoker : Provider {
		/// <summary>
		/// Used by the runtime to wrap an existing Java handle; there is no constructor that
		/// creates a new Java object.
		/// </summary>
		public ProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The invoker's own table is keyed to `ProviderInvoker`, so calls through it treat it
			// as the declaring type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Matches the invoker type, so dispatch from this wrapper counts as non-derived.
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Looks up the same Java class as `Provider` but is registered against `ProviderInvoker`.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/Provider", typeof (ProviderInvoker));

		[global::Android.Runtime.Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string? GetProviderSessions (string? p0, long p1, string? p2)
		{
			// Both strings become local references, or `IntPtr.Zero` when null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The `long` is passed straight through as a JNI primitive.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Abstract methods have no Java body in the base class, so the call always
				// dispatches virtually to the object's real Java class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, __args);
				// `TransferLocalRef` lets `GetString` free the returned reference after copying
				// it; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument strings are freed, including when the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, string? p1)
		{
			// Makes a local Java map reference for the dictionary argument.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Dispatched virtually to the Java object's own `login`.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("login.(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps `p0` reachable until Java has finished with the map handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public override unsafe bool SupportsTokenTracking ()
		{
			// The boolean comes back directly, with no references to free.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("supportsTokenTracking.()Z", this, null);
		}

		[global::Android.Runtime.Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public override unsafe void TrackTokenChange ()
		{
			// There are no arguments, so nothing needs to be marshalled or freed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("trackTokenChange.()V", this, null);
		}

		public override unsafe string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The returned string reference is handed to `GetString`, which frees it after
				// copying the value.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
