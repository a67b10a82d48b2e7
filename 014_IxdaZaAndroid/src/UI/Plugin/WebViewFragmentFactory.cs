/*
 * Binds a Java factory class that is built from a config and a web bridge and shows either a
 * plugin fragment or a provider fragment inside an AppCompat activity. Each show method has two
 * paths. In the managed path, arguments are marshalled to JNI values and the Java method is
 * invoked. In the reverse path, a static callback reached through the handler named in the
 * Register attribute turns Java arguments back into managed objects. It then calls the virtual
 * managed method, so an override in a subclass runs. All paths share one static peer-members
 * object for the Java class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='WebViewFragmentFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/WebViewFragmentFactory", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class WebViewFragmentFactory : global::Java.Lang.Object, IWebViewFragmentFactory {

		// Peer members keyed by the Java class name; constructor creation, virtual method calls,
		// class_ref and the threshold properties all go through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/WebViewFragmentFactory", typeof (WebViewFragmentFactory));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Activation constructor that wraps a Java object that already exists; it creates nothing
		// on the Java side.
		protected WebViewFragmentFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='WebViewFragmentFactory']/constructor[@name='WebViewFragmentFactory' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.Config'] and parameter[2][@type='com.lanribex.android.sdk.ui.plugin.ILanribexWebBridge']]"
		[Register (".ctor", "(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;)V", "")]
		public unsafe WebViewFragmentFactory (Config config, ILanribexWebBridge lanribexWebBridge) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the Java constructor must not run a second time,
			// so construction stops here with the existing handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null config or bridge is passed to Java as a null reference; otherwise the
				// existing peer's handle is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((lanribexWebBridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexWebBridge).Handle);
				// This starts creating the Java object with the Config and ILanribexWebBridge
				// constructor, using the argument array built above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;)V", GetType (), __args);
				// SetHandle takes over the local reference from StartCreateInstance. After that,
				// FinishCreateInstance runs the Java constructor with the same signature and
				// arguments, so the signature string must match the Register attribute.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;)V", this, __args);
			} finally {
				// KeepAlive holds the managed wrappers reachable until the Java constructor has
				// returned, since only their raw handles were placed in the argument array.
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (lanribexWebBridge);
			}
		}

		// Cached delegate for the Java-to-managed callback of showPluginFragment, built on first
		// request.
		static Delegate cb_showPluginFragment_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
#pragma warning disable 0169
		// The Register attribute on ShowPluginFragment names this method as its connector. The
		// runtime calls it to get the delegate it registers for the Java method, and the cast
		// fixes the marshal shape to the env and this pointers, five object references and a void
		// return.
		static Delegate GetShowPluginFragment_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler ()
		{
			if (cb_showPluginFragment_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == null)
				cb_showPluginFragment_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_ShowPluginFragment_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_);
			return cb_showPluginFragment_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		}

		// Entry from Java: every argument is wrapped with DoNotTransfer because Java keeps
		// ownership for the call. The plugin string is copied into a managed string and the map is
		// wrapped as a dictionary. The call then goes to the virtual ShowPluginFragment, so a
		// managed override is reached.
		static void n_ShowPluginFragment_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_plugin, IntPtr native__params, IntPtr native_args, IntPtr native_lanribexPluginCallback)
		{
			global::IxdaZa.Android.UI.Plugin.WebViewFragmentFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.WebViewFragmentFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.AppCompat.App.AppCompatActivity p0 = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_plugin, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			LanribexPluginCallback p4 = global::Java.Lang.Object.GetObject<LanribexPluginCallback> (native_lanribexPluginCallback, JniHandleOwnership.DoNotTransfer);
			__this.ShowPluginFragment (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='WebViewFragmentFactory']/method[@name='showPluginFragment' and count(parameter)=5 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='android.os.Bundle'] and parameter[5][@type='com.lanribex.android.sdk.LanribexPluginCallback&lt;A&gt;']]"
		[Register ("showPluginFragment", "(Landroidx/appcompat/app/AppCompatActivity;Ljava/lang/String;Ljava/util/Map;Landroid/os/Bundle;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetShowPluginFragment_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler")]
		public virtual unsafe void ShowPluginFragment (global::AndroidX.AppCompat.App.AppCompatActivity activity, string plugin, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, global::Android.OS.Bundle args, LanribexPluginCallback lanribexPluginCallback)
		{
			// The plugin name and the params each need a new Java object: NewString makes a Java
			// string, and ToLocalJniHandle turns the dictionary into a Java map local reference.
			// The finally block deletes both local references whatever the call does.
			IntPtr native_plugin = JNIEnv.NewString (plugin);
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Peers that already exist are passed by their handle, and a null argument becomes
				// a Java null; only the string and map above were newly created.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_plugin);
				__args [2] = new JniArgumentValue (native__params);
				__args [3] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				__args [4] = new JniArgumentValue ((lanribexPluginCallback == null) ? IntPtr.Zero : lanribexPluginCallback.Handle);
				// The key joins the Java method name and its JNI signature with a dot.
				// InvokeVirtualVoidMethod chooses between a virtual and a non-virtual Java call
				// from this object's runtime type. As a result, a managed override that calls the
				// base method reaches the Java code rather than calling itself again.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showPluginFragment.(Landroidx/appcompat/app/AppCompatActivity;Ljava/lang/String;Ljava/util/Map;Landroid/os/Bundle;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_plugin);
				JNIEnv.DeleteLocalRef (native__params);
				// Each managed argument stays reachable until the Java call has returned, because
				// only raw handles were placed in the argument array.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (args);
				global::System.GC.KeepAlive (lanribexPluginCallback);
			}
		}

		// Cached delegate for the Java-to-managed callback of showProviderFragment, created on
		// first request.
		static Delegate cb_showProviderFragment_Landroid_support_v7_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		// Connector named by the Register attribute on ShowProviderFragment; it has the same
		// marshal shape as the plugin handler.
		static Delegate GetShowProviderFragment_Landroid_support_v7_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_showProviderFragment_Landroid_support_v7_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_showProviderFragment_Landroid_support_v7_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_ShowProviderFragment_Landroid_support_v7_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_showProviderFragment_Landroid_support_v7_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		// Same conversion as the plugin callback, except that the second argument is a service
		// object wrapped as a peer rather than a copied string, and the last is a login callback.
		static void n_ShowProviderFragment_Landroid_support_v7_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_businessApiService, IntPtr native__params, IntPtr native_args, IntPtr native_lanribexLoginCallback)
		{
			global::IxdaZa.Android.UI.Plugin.WebViewFragmentFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.WebViewFragmentFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.AppCompat.App.AppCompatActivity p0 = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Api.IBusinessApiService p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.IBusinessApiService> (native_businessApiService, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, JniHandleOwnership.DoNotTransfer);
			LanribexLoginCallback p4 = global::Java.Lang.Object.GetObject<LanribexLoginCallback> (native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer);
			__this.ShowProviderFragment (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='WebViewFragmentFactory']/method[@name='showProviderFragment' and count(parameter)=5 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='com.lanribex.android.sdk.api.IBusinessApiService'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='android.os.Bundle'] and parameter[5][@type='com.lanribex.android.sdk.LanribexLoginCallback&lt;A&gt;']]"
		[Register ("showProviderFragment", "(Landroidx/appcompat/app/AppCompatActivity;Lcom/lanribex/android/sdk/api/IBusinessApiService;Ljava/util/Map;Landroid/os/Bundle;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetShowProviderFragment_Landroid_support_v7_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void ShowProviderFragment (global::AndroidX.AppCompat.App.AppCompatActivity activity, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, global::Android.OS.Bundle args, LanribexLoginCallback lanribexLoginCallback)
		{
			// Only the params map needs a new Java object here; the service is an existing peer
			// passed by its handle, so the finally block deletes just one local reference.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				__args [2] = new JniArgumentValue (native__params);
				__args [3] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
				__args [4] = new JniArgumentValue ((lanribexLoginCallback == null) ? IntPtr.Zero : lanribexLoginCallback.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showProviderFragment.(Landroidx/appcompat/app/AppCompatActivity;Lcom/lanribex/android/sdk/api/IBusinessApiService;Ljava/util/Map;Landroid/os/Bundle;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (businessApiService);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (args);
				global::System.GC.KeepAlive (lanribexLoginCallback);
			}
		}

	}
}
