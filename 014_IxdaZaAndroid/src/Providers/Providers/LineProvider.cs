/*
 * Managed peer of the Java LineProvider class, a subclass of Provider, which exposes its name,
 * session lookup, login and token tracking to managed code. Managed calls go through _members with
 * "name.signature" keys and are invoked virtually. Java overrides therefore apply, and the static
 * n_ handlers route Java-side calls back into managed overrides. The public constructor creates
 * the Java object from five collaborators, one of them an IProviderCallback; the protected one
 * wraps an existing handle. String and Map arguments become Java local references that finally
 * blocks delete, and GC.KeepAlive holds managed arguments reachable until each call returns.
 */
using Android.Runtime;

using Java.Interop;
using System;

namespace IxdaZa.Android.Providers.Providers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/LineProvider", DoNotGenerateAcw=true)]
	public class LineProvider : global::IxdaZa.Android.Providers.Providers.Provider {
		/// <summary>
		/// Peer metadata for the Java class; its InstanceMethods and StaticMethods resolve and
		/// cache method IDs from the "name.signature" strings below, so those strings must match
		/// the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/providers/provider/LineProvider", typeof (LineProvider));

		/// <summary>
		/// Hides the base class_ref so code in this type resolves against the LineProvider class
		/// rather than Provider.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			// Unlike an invoker, this returns the declared Java class from _members, not the
			// runtime class of the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer states whether this peer takes over the
		/// reference in javaReference.
		/// </summary>
		protected LineProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call passes IntPtr.Zero, so no Java object exists until the body creates one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", "")]
		public unsafe LineProvider (global::Android.Content.Context? context, global::IxdaZa.Android.Persistence.IPersistenceService? persistenceService, global::IxdaZa.Android.Api.IBusinessApiService? businessApiService, global::IxdaZa.Android.Utils.FileUtils? fileUtils, global::IxdaZa.Android.Providers.Providers.IProviderCallback? providerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The five arguments are placed in the same order as the JNI constructor
				// signature; a different order would pass objects to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (persistenceService);
				__args [2] = new JniArgumentValue (businessApiService);
				__args [3] = new JniArgumentValue (fileUtils);
				__args [4] = new JniArgumentValue (providerCallback);
				// StartCreateInstance creates the Java object for GetType(), so a managed subclass
				// gets its matching Java type. SetHandle takes ownership of the returned local
				// reference before FinishCreateInstance completes construction, so this peer is
				// registered for the handle by then.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)V", this, __args);
			} finally {
				// After __args is built, only raw handles point at these wrappers, so KeepAlive
				// stops them from being collected, with their Java references released, before
				// construction finishes.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (persistenceService);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (fileUtils);
				global::System.GC.KeepAlive (providerCallback);
			}
		}

		/// <summary>
		/// Built once and cached so Java can call getName on a managed subclass that overrides
		/// Name.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Runs when Java calls getName; the managed Name result is returned as a new Java string
		/// local reference, which becomes the JNI return value.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Providers.LineProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.LineProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// TransferLocalRef lets GetString free the local reference that the Java call
				// returned after copying it into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_);
			return cb_getProviderSessions_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// The long expiration arrives as a JNI "J" value and needs no conversion; only the two
		/// strings are converted to managed form and the result back to a Java string.
		/// </summary>
		static IntPtr n_GetProviderSessions_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenOrCode, long expiration, IntPtr native_uid)
		{
			global::IxdaZa.Android.Providers.Providers.LineProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.LineProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tokenOrCode = JNIEnv.GetString (native_tokenOrCode, JniHandleOwnership.DoNotTransfer)!;
			string? uid = JNIEnv.GetString (native_uid, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetProviderSessions (tokenOrCode, expiration, uid));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='getProviderSessions' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getProviderSessions", "(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", "GetGetProviderSessions_Ljava_lang_String_JLjava_lang_String_Handler")]
		public override unsafe string GetProviderSessions (string? tokenOrCode, long expiration, string? uid)
		{
			// Both strings are converted before the try block, so the finally block can delete
			// both local references even when the Java method throws.
			IntPtr native_tokenOrCode = JNIEnv.NewString (tokenOrCode);
			IntPtr native_uid = JNIEnv.NewString (uid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tokenOrCode);
				__args [1] = new JniArgumentValue (expiration);
				__args [2] = new JniArgumentValue (native_uid);
				// Invoked virtually, so a Java override of getProviderSessions runs; the returned
				// local reference is freed by GetString.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderSessions.(Ljava/lang/String;JLjava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_tokenOrCode);
				JNIEnv.DeleteLocalRef (native_uid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='isAvailable' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.utils.FileUtils']]"
		[global::Android.Runtime.Register ("isAvailable", "(Lcom/lanribex/android/sdk/utils/FileUtils;)Z", "")]
		public static unsafe bool IsAvailable (global::IxdaZa.Android.Utils.FileUtils? fileUtils)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fileUtils);
				return _members.StaticMethods.InvokeBooleanMethod ("isAvailable.(Lcom/lanribex/android/sdk/utils/FileUtils;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (fileUtils);
			}
		}

		/// <summary>
		/// Cached handler so Java calls to login reach a managed override of Login.
		/// </summary>
		static Delegate? cb_login_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_login_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Login_Ljava_util_Map_Ljava_lang_String_);
			return cb_login_Ljava_util_Map_Ljava_lang_String_;
		}

		static void n_Login_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginParams, IntPtr native_loginMode)
		{
			global::IxdaZa.Android.Providers.Providers.LineProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.LineProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java Map is wrapped as an IDictionary keyed by string and the mode as a managed
			// string; neither takes ownership of the caller's references.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_loginParams, JniHandleOwnership.DoNotTransfer)!;
			string? loginMode = JNIEnv.GetString (native_loginMode, JniHandleOwnership.DoNotTransfer)!;
			__this.Login (loginParams, loginMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Ljava/lang/String;)V", "GetLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
		public override unsafe void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? loginParams, string? loginMode)
		{
			// The dictionary is turned into a new Java Map local reference; the finally block
			// deletes it and the mode string, and KeepAlive holds loginParams reachable until the
			// Java call ends.
			IntPtr native_loginParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (loginParams);
			IntPtr native_loginMode = JNIEnv.NewString (loginMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_loginParams);
				__args [1] = new JniArgumentValue (native_loginMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_loginParams);
				JNIEnv.DeleteLocalRef (native_loginMode);
				global::System.GC.KeepAlive (loginParams);
			}
		}

		/// <summary>
		/// Cached handler so Java calls to supportsTokenTracking reach a managed override.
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
		/// The managed result is returned directly as the JNI boolean, matching "Z" in the
		/// signature.
		/// </summary>
		static bool n_SupportsTokenTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Providers.LineProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.LineProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SupportsTokenTracking ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='supportsTokenTracking' and count(parameter)=0]"
		[global::Android.Runtime.Register ("supportsTokenTracking", "()Z", "GetSupportsTokenTrackingHandler")]
		public override unsafe bool SupportsTokenTracking ()
		{
			// No arguments, so a null argument pointer is passed; the virtual call lets a Java
			// subclass override decide the result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("supportsTokenTracking.()Z", this, null);
		}

		static Delegate? cb_trackTokenChange;
#pragma warning disable 0169
		static Delegate GetTrackTokenChangeHandler ()
		{
			if (cb_trackTokenChange == null)
				cb_trackTokenChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackTokenChange);
			return cb_trackTokenChange;
		}

		/// <summary>
		/// Runs when Java calls trackTokenChange, dispatching to the managed peer without taking
		/// ownership of native__this.
		/// </summary>
		static void n_TrackTokenChange (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Providers.Providers.LineProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Providers.Providers.LineProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackTokenChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/class[@name='LineProvider']/method[@name='trackTokenChange' and count(parameter)=0]"
		[global::Android.Runtime.Register ("trackTokenChange", "()V", "GetTrackTokenChangeHandler")]
		public override unsafe void TrackTokenChange ()
		{
			// Void virtual call with no arguments; any exception thrown by the Java method
			// surfaces here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("trackTokenChange.()V", this, null);
		}

	}
}
