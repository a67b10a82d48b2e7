/*
 * Exposes an existing Java web bridge class to C# as a managed peer object. Each public virtual
 * method packs its arguments into JNI values and calls the Java method with the same signature,
 * resolving the method through the shared static _members table. Each static n_ method does the
 * reverse: it turns a call arriving from Java into a call on the managed virtual, so a C# subclass
 * can override bridge behaviour. The seven-argument constructor creates the Java object; this code
 * only forwards calls and imposes no order on them. The nested Feature class wraps a Java enum and
 * reads its constants from Java static fields each time they are used.
 */
using Android.Runtime;
using IxdaZa.Android;
using IxdaZa.Android.Account;
using IxdaZa.Android.Api;
using IxdaZa.Android.Providers;
using IxdaZa.Android.Session;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace IxdaZa.Android.UI.Plugin
{
	/// <summary>
	/// Binds this type to an already existing Java class, so DoNotGenerateAcw stops the build from
	/// emitting a Java wrapper for it. JavaTypeParameters records that the Java class is generic
	/// over A bounded by LanribexAccount. The managed type is not generic, so any check on the
	/// account type happens on the Java side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/lanribex/android/sdk/ui/plugin/LanribexWebBridge", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters(new global::System.String[] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class LanribexWebBridge : global::Java.Lang.Object, global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge
	{

		// Raw JNI handle of the Java class, taken from the cached _members lookup so callers need
		// no class search of their own.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		// Used by the runtime to wrap a Java object that already exists, as GetObject does in the
		// n_ callbacks below; transfer says whether the new peer takes over the passed reference.
		protected LanribexWebBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Each service is passed to Java as its wrapper's Handle, so a non-null argument must
		// derive from Java.Lang.Object or the cast below throws InvalidCastException; a null
		// argument becomes Java null, and whether that is accepted is up to the Java constructor.
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/session/ISessionVerificationService;Lcom/lanribex/android/sdk/providers/IProviderFactory;)V", "")]
		public unsafe LanribexWebBridge (global::Android.Content.Context context, global::IxdaZa.Android.Config config, ISessionService sessionService, IBusinessApiService businessApiService, IAccountService accountService, ISessionVerificationService sessionVerificationService, IProviderFactory providerFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is already bound to a Java object, so
			// the constructor returns without allocating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Seven slots on the stack, filled in the same order as the parameter list in the
				// JNI signature; reordering them would pass services to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// IntPtr.Zero is how JNI expresses a Java null, so a null context reaches the Java
				// constructor as null rather than failing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue ((sessionService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionService).Handle);
				__args [3] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [4] = new JniArgumentValue ((accountService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountService).Handle);
				__args [5] = new JniArgumentValue ((sessionVerificationService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionVerificationService).Handle);
				__args [6] = new JniArgumentValue ((providerFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerFactory).Handle);
				// Allocates the Java object for GetType() rather than for this class, so a managed
				// subclass is created as its own registered Java type; the result is a local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/session/ISessionVerificationService;Lcom/lanribex/android/sdk/providers/IProviderFactory;)V", GetType (), __args);
				// The peer takes ownership of the local reference before the Java constructor
				// runs, so if that constructor calls back into an overridden method, the runtime
				// can already find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same arguments; the
				// signature string must match the one passed to StartCreateInstance and the one in
				// the Register attribute.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/api/IBusinessApiService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/session/ISessionVerificationService;Lcom/lanribex/android/sdk/providers/IProviderFactory;)V", this, __args);
			} finally {
				// The finally block keeps every wrapper reachable until the JNI calls have
				// returned, even if one throws, so no handle is released while Java is still using
				// it.
				GC.KeepAlive (context);
				GC.KeepAlive (config);
				GC.KeepAlive (sessionService);
				GC.KeepAlive (businessApiService);
				GC.KeepAlive (accountService);
				GC.KeepAlive (sessionVerificationService);
				GC.KeepAlive (providerFactory);
			}
		}

		// Cached delegate handed to JNI when Java's attachTo is bound to n_AttachTo; it stays null
		// until the runtime first asks for it.
		static Delegate cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_;
#pragma warning disable 0169
		// Named as the third argument of the Register attribute on AttachTo; the runtime calls it
		// when registering native methods for a managed subclass that overrides AttachTo.
		static Delegate GetAttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_Handler ()
		{
			// The lazy initialization takes no lock, so two threads could each build a delegate;
			// both wrap the same static method, so whichever write is kept behaves the same.
			if (cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ == null)
				cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_);
			return cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_;
		}

		// Entry point for calls made from Java: native__this is resolved to its managed peer and
		// each argument is wrapped with DoNotTransfer, because the references still belong to the
		// Java caller's frame.
		static void n_AttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView, IntPtr native_pluginCallback, IntPtr native_progressView)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView? webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.LanribexPluginCallback? pluginCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexPluginCallback> (native_pluginCallback, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? progressView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_progressView, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence nullable warnings, so a Java null reaches
			// the override as a C# null.
			__this.AttachTo (webView!, pluginCallback!, progressView!);
		}
#pragma warning restore 0169

		// Passes the three handles to the Java attachTo, looking up the method by its
		// "name.signature" id through _members. When this object is a managed subclass the call
		// goes to the Java implementation non-virtually, so base.AttachTo inside an override
		// reaches Java instead of looping back into the override.
		[global::Android.Runtime.Register ("attachTo", "(Landroid/webkit/WebView;Lcom/lanribex/android/sdk/LanribexPluginCallback;Landroid/view/View;)V", "GetAttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_Handler")]
		public virtual unsafe void AttachTo (global::Android.Webkit.WebView webView, global::IxdaZa.Android.LanribexPluginCallback pluginCallback, global::Android.Views.View progressView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [1] = new JniArgumentValue ((pluginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pluginCallback).Handle);
				__args [2] = new JniArgumentValue ((progressView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("attachTo.(Landroid/webkit/WebView;Lcom/lanribex/android/sdk/LanribexPluginCallback;Landroid/view/View;)V", this, __args);
			} finally {
				GC.KeepAlive (webView);
				GC.KeepAlive (pluginCallback);
				GC.KeepAlive (progressView);
			}
		}

		// Delegate cache for detachFrom; it follows the same pattern as the AttachTo cache, with a
		// single object argument.
		static Delegate cb_detachFrom_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetDetachFrom_Landroid_webkit_WebView_Handler ()
		{
			if (cb_detachFrom_Landroid_webkit_WebView_ == null)
				cb_detachFrom_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DetachFrom_Landroid_webkit_WebView_);
			return cb_detachFrom_Landroid_webkit_WebView_;
		}

		// Wraps the WebView reference from Java without taking ownership and calls the possibly
		// overridden DetachFrom.
		static void n_DetachFrom_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView? webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
			__this.DetachFrom (webView!);
		}
#pragma warning restore 0169

		// Forwards one WebView handle to the Java detachFrom; a null webView reaches Java as null.
		[global::Android.Runtime.Register ("detachFrom", "(Landroid/webkit/WebView;)V", "GetDetachFrom_Landroid_webkit_WebView_Handler")]
		public virtual unsafe void DetachFrom (global::Android.Webkit.WebView webView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("detachFrom.(Landroid/webkit/WebView;)V", this, __args);
			} finally {
				// Keeps the WebView wrapper alive until the Java call has returned.
				GC.KeepAlive (webView);
			}
		}

		// Delegate cache binding Java's getIds(String) to n_GetIds.
		static Delegate cb_getIds_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetIds_Ljava_lang_String_Handler ()
		{
			if (cb_getIds_Ljava_lang_String_ == null)
				cb_getIds_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetIds_Ljava_lang_String_);
			return cb_getIds_Ljava_lang_String_;
		}

		static void n_GetIds_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; DoNotTransfer leaves the local reference
			// for the Java caller to release.
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.GetIds (id!);
		}
#pragma warning restore 0169

		// The return type is void, so this call gives the caller no result directly.
		[global::Android.Runtime.Register ("getIds", "(Ljava/lang/String;)V", "GetGetIds_Ljava_lang_String_Handler")]
		public virtual unsafe void GetIds (string id)
		{
			// Creates a Java string as a local reference for the call.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getIds.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes that local reference in finally, so repeated calls, for example in a
				// loop, do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Delegate cache for the one-string invoke overload; its delegate type returns a boolean
		// to Java.
		static Delegate cb_invoke_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_String_Handler ()
		{
			if (cb_invoke_Ljava_lang_String_ == null)
				cb_invoke_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Invoke_Ljava_lang_String_);
			return cb_invoke_Ljava_lang_String_;
		}

		// Returns the override's boolean unchanged to the Java caller.
		static bool n_Invoke_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Invoke (url!);
			return __ret;
		}
#pragma warning restore 0169

		// Returns exactly the boolean the Java invoke(String) method returns; the method is found
		// by its full signature, so it is never confused with the three-string overload.
		[global::Android.Runtime.Register ("invoke", "(Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Handler")]
		public virtual unsafe bool Invoke (string url)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("invoke.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Delegate cache for the three-string invoke overload, kept separate from the one-string
		// cache because the JNI signatures differ.
		static Delegate cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		// Converts action, method and queryStringParams in signature order and returns the
		// override's boolean to Java.
		static bool n_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_method, IntPtr native_queryStringParams)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			string? method = JNIEnv.GetString (native_method, JniHandleOwnership.DoNotTransfer);
			string? queryStringParams = JNIEnv.GetString (native_queryStringParams, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Invoke (action!, method!, queryStringParams!);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("invoke", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Invoke (string action, string method, string queryStringParams)
		{
			// Three local Java strings are created before the try block; all three are deleted in
			// finally whichever way the call ends.
			IntPtr native_action = JNIEnv.NewString (action);
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_queryStringParams = JNIEnv.NewString (queryStringParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Argument order must stay action, method, queryStringParams to match the JNI
				// signature, because Java receives the strings by position only.
				__args [0] = new JniArgumentValue (native_action);
				__args [1] = new JniArgumentValue (native_method);
				__args [2] = new JniArgumentValue (native_queryStringParams);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("invoke.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_queryStringParams);
			}
		}

		// Delegate cache binding Java's invokeWebViewCallback(String, String) to its n_ method.
		static Delegate cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_);
			return cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
		}

		// Wraps id and baseInvocation from Java and calls the possibly overridden
		// InvokeWebViewCallback.
		static void n_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_baseInvocation)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? baseInvocation = JNIEnv.GetString (native_baseInvocation, JniHandleOwnership.DoNotTransfer);
			__this.InvokeWebViewCallback (id!, baseInvocation!);
		}
#pragma warning restore 0169

		// Sends an id and a base invocation string to Java; the Java method returns nothing.
		[global::Android.Runtime.Register ("invokeWebViewCallback", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void InvokeWebViewCallback (string id, string baseInvocation)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_baseInvocation = JNIEnv.NewString (baseInvocation);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_baseInvocation);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("invokeWebViewCallback.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_baseInvocation);
			}
		}

		// Delegate cache for isSessionValid; the Java method is void, so the handler returns
		// nothing to Java.
		static Delegate cb_isSessionValid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSessionValid_Ljava_lang_String_Handler ()
		{
			if (cb_isSessionValid_Ljava_lang_String_ == null)
				cb_isSessionValid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_IsSessionValid_Ljava_lang_String_);
			return cb_isSessionValid_Ljava_lang_String_;
		}

		// Converts the id and calls the overridable IsSessionValid on the managed peer.
		static void n_IsSessionValid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.IsSessionValid (id!);
		}
#pragma warning restore 0169

		// Despite its name this returns void per the JNI signature, so any result has to reach the
		// caller by some other route than this return value.
		[global::Android.Runtime.Register ("isSessionValid", "(Ljava/lang/String;)V", "GetIsSessionValid_Ljava_lang_String_Handler")]
		public virtual unsafe void IsSessionValid (string id)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("isSessionValid.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Delegate cache binding Java's onPluginEvent(Map) to n_OnPluginEvent.
		static Delegate cb_onPluginEvent_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnPluginEvent_Ljava_util_Map_Handler ()
		{
			if (cb_onPluginEvent_Ljava_util_Map_ == null)
				cb_onPluginEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPluginEvent_Ljava_util_Map_);
			return cb_onPluginEvent_Ljava_util_Map_;
		}

		static void n_OnPluginEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the Java map as an IDictionary keyed by string; DoNotTransfer
			// leaves the reference with the Java caller.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPluginEvent (@params!);
		}
#pragma warning restore 0169

		// Converts the dictionary to a Java Map handle and passes it to the Java onPluginEvent.
		[global::Android.Runtime.Register ("onPluginEvent", "(Ljava/util/Map;)V", "GetOnPluginEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void OnPluginEvent (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// ToLocalJniHandle yields a local reference to a Java map for @params; it is deleted
			// in finally once the call has returned.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPluginEvent.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the managed dictionary reachable until the Java call has finished with the
				// map derived from it.
				GC.KeepAlive (@params);
			}
		}

		// Delegate cache for sendOAuthRequest; the argument layout is the same as sendRequest's,
		// only the Java method name differs.
		static Delegate cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		// Converts the callback id, api name and parameter map from Java, then calls the
		// overridable SendOAuthRequest.
		static void n_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackId, IntPtr native_api, IntPtr native__params)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? callbackId = JNIEnv.GetString (native_callbackId, JniHandleOwnership.DoNotTransfer);
			string? api = JNIEnv.GetString (native_api, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			__this.SendOAuthRequest (callbackId!, api!, @params!);
		}
#pragma warning restore 0169

		// Marshals two strings and a map exactly as SendRequest does but targets the Java
		// sendOAuthRequest method.
		[global::Android.Runtime.Register ("sendOAuthRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void SendOAuthRequest (string callbackId, string api, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			IntPtr native_callbackId = JNIEnv.NewString (callbackId);
			IntPtr native_api = JNIEnv.NewString (api);
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_callbackId);
				__args [1] = new JniArgumentValue (native_api);
				__args [2] = new JniArgumentValue (native__params);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendOAuthRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				// All three local references are released in finally, followed by KeepAlive on the
				// dictionary.
				JNIEnv.DeleteLocalRef (native_callbackId);
				JNIEnv.DeleteLocalRef (native_api);
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
			}
		}

		// Delegate cache binding Java's sendRequest(String, String, Map) to its n_ method.
		static Delegate cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		// Same conversions as the OAuth variant, dispatched to the overridable SendRequest.
		static void n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackId, IntPtr native_api, IntPtr native__params)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? callbackId = JNIEnv.GetString (native_callbackId, JniHandleOwnership.DoNotTransfer);
			string? api = JNIEnv.GetString (native_api, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			__this.SendRequest (callbackId!, api!, @params!);
		}
#pragma warning restore 0169

		// Sends callbackId, api and the parameter map to the Java sendRequest; the Java method
		// returns void.
		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void SendRequest (string callbackId, string api, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			IntPtr native_callbackId = JNIEnv.NewString (callbackId);
			IntPtr native_api = JNIEnv.NewString (api);
			// The map handle is created last, after both strings; all three are freed in the
			// finally block below.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_callbackId);
				__args [1] = new JniArgumentValue (native_api);
				__args [2] = new JniArgumentValue (native__params);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbackId);
				JNIEnv.DeleteLocalRef (native_api);
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
			}
		}

		// Delegate cache for setInvocationCallback, whose parameter type is the nested
		// IBridgeCallbacks interface of LanribexPluginFragment.
		static Delegate cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_;
#pragma warning disable 0169
		static Delegate GetSetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_Handler ()
		{
			if (cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ == null)
				cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_);
			return cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_;
		}

		// Wraps the Java callback object as an IBridgeCallbacks peer and hands it to the
		// overridable SetInvocationCallback.
		static void n_SetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invocationCallback)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks? invocationCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks> (native_invocationCallback, JniHandleOwnership.DoNotTransfer);
			__this.SetInvocationCallback (invocationCallback!);
		}
#pragma warning restore 0169

		// Passes the callback's handle to Java; a non-null invocationCallback must derive from
		// Java.Lang.Object or the cast throws, and a null one reaches Java as null.
		[global::Android.Runtime.Register ("setInvocationCallback", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks;)V", "GetSetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_Handler")]
		public virtual unsafe void SetInvocationCallback (global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks invocationCallback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((invocationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) invocationCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setInvocationCallback.(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks;)V", this, __args);
			} finally {
				GC.KeepAlive (invocationCallback);
			}
		}

		// Delegate cache for the boolean-taking method below that returns an ILanribexWebBridge.
		static Delegate cb_withObfuscation_Z;
#pragma warning disable 0169
		static Delegate GetWithObfuscation_ZHandler ()
		{
			if (cb_withObfuscation_Z == null)
				cb_withObfuscation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithObfuscation_Z);
			return cb_withObfuscation_Z;
		}

		// Returns a new local reference to the managed result, which the Java caller receives as
		// the method's return value.
		static IntPtr n_WithObfuscation_Z (IntPtr jnienv, IntPtr native__this, bool obfuscation)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexWebBridge __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithObfuscation (obfuscation));
		}
#pragma warning restore 0169

		// The boolean goes into the argument slot directly, so there is no local reference to free
		// and no try/finally is needed.
		[global::Android.Runtime.Register ("withObfuscation", "(Z)Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;", "GetWithObfuscation_ZHandler")]
		public virtual unsafe global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge WithObfuscation (bool obfuscation)
		{
			const string __id = "withObfuscation.(Z)Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obfuscation);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the returned wrapper take over the local reference that Java
			// returned; the object is whatever bridge the Java method hands back.
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// One static table per class binding the JNI class name to the managed type; every method
		// id, field and class handle above is looked up and cached through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/LanribexWebBridge", typeof (LanribexWebBridge));

		// Wraps the Java enum nested in the bridge class; it is sealed, and instances only come
		// from Java through the members below.
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature", DoNotGenerateAcw=true)]
		public sealed class Feature : global::Java.Lang.Enum {

			/// <summary>
			/// Class handle for the Java enum type, cached by the enum's own _members table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Used by GetObject when wrapping constants read from Java static fields or returned
			/// by ValueOf and Values.
			/// </summary>
			internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Every read of this property fetches the Java static field through JNI and wraps the
			/// reference, so code that uses a constant repeatedly can read it once and keep it.
			/// </summary>
			[global::Android.Runtime.Register ("GET_IDS")]
			public static global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature GetIds {
				get {
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature> (_members.StaticFields.GetObjectValue ("GET_IDS.Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same pattern as GetIds; only the Java static field named in the Register attribute
			/// differs.
			/// </summary>
			[global::Android.Runtime.Register ("IS_SESSION_VALID")]
			public static global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature IsSessionValid {
				get {
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature> (_members.StaticFields.GetObjectValue ("IS_SESSION_VALID.Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("ON_CUSTOM_EVENT")]
			public static global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature OnCustomEvent {
				get {
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature> (_members.StaticFields.GetObjectValue ("ON_CUSTOM_EVENT.Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads the ON_JS_EXCEPTION constant from Java on each access.
			/// </summary>
			[global::Android.Runtime.Register ("ON_JS_EXCEPTION")]
			public static global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature OnJsException {
				get {
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature> (_members.StaticFields.GetObjectValue ("ON_JS_EXCEPTION.Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("ON_PLUGIN_EVENT")]
			public static global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature OnPluginEvent {
				get {
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature> (_members.StaticFields.GetObjectValue ("ON_PLUGIN_EVENT.Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("REGISTER_FOR_NAMESPACE_EVENTS")]
			public static global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature RegisterForNamespaceEvents {
				get {
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature> (_members.StaticFields.GetObjectValue ("REGISTER_FOR_NAMESPACE_EVENTS.Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The managed name SendOauthRequest maps to the Java field SEND_OAUTH_REQUEST.
			/// </summary>
			[global::Android.Runtime.Register ("SEND_OAUTH_REQUEST")]
			public static global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature SendOauthRequest {
				get {
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature> (_members.StaticFields.GetObjectValue ("SEND_OAUTH_REQUEST.Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads SEND_REQUEST on each access; that field name is also a valid argument to
			/// ValueOf.
			/// </summary>
			[global::Android.Runtime.Register ("SEND_REQUEST")]
			public static global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature SendRequest {
				get {
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature> (_members.StaticFields.GetObjectValue ("SEND_REQUEST.Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// getValue is called as an abstract method, so each Java constant supplies its own
			/// body; the returned Java string is converted and its local reference released through
			/// TransferLocalRef.
			/// </summary>
			public unsafe string Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getValue.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Looks up a constant by its Java field name, such as "SEND_REQUEST", and not by its
			/// Value string; as with any Java enum, an unknown name raises IllegalArgumentException
			/// and a null name NullPointerException, both surfacing as managed exceptions.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;", "")]
			public static unsafe global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns a new managed array with each constant wrapped, in the Java declaration
			/// order; each call goes through JNI and builds a fresh array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;", "")]
			public static unsafe global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature[] Values ()
			{
				const string __id = "values.()[Lcom/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IxdaZa.Android.UI.Plugin.LanribexWebBridge.Feature));
			}

			/// <summary>
			/// Per-class table for the enum, separate from the outer bridge's _members table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/LanribexWebBridge$Feature", typeof (Feature));
		}
	}
}
