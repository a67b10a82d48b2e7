/*
 * Binds the Java ILanribexWebBridge interface, which works with an Android WebView and a
 * LanribexPluginCallback. Most calls carry strings and maps between the two sides. AttachTo
 * receives the WebView, the callback and a View, and DetachFrom takes that WebView again. Every
 * member is routed through ILanribexWebBridgeInvoker when the implementation is a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexWebBridge']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/ILanribexWebBridge", "", "IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker")]
	public interface ILanribexWebBridge : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The parameter order follows the JNI signature: WebView, then callback, then a plain
		/// View.
		/// </summary>
		[global::Android.Runtime.Register ("attachTo", "(Landroid/webkit/WebView;Lcom/lanribex/android/sdk/LanribexPluginCallback;Landroid/view/View;)V", "GetAttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		void AttachTo (global::Android.Webkit.WebView p0, global::IxdaZa.Android.LanribexPluginCallback p1, global::Android.Views.View p2);

		[global::Android.Runtime.Register ("detachFrom", "(Landroid/webkit/WebView;)V", "GetDetachFrom_Landroid_webkit_WebView_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		void DetachFrom (global::Android.Webkit.WebView p0);

		/// <summary>
		/// This stays a method rather than a property because the Java method takes an argument and
		/// returns void. Nothing comes back through this call.
		/// </summary>
		[global::Android.Runtime.Register ("getIds", "(Ljava/lang/String;)V", "GetGetIds_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		void GetIds (string p0);

		/// <summary>
		/// Both Invoke overloads map to the Java method invoke and differ only in their JNI
		/// signatures: one string here, three strings below. Each returns a Java boolean as a C#
		/// bool.
		/// </summary>
		[global::Android.Runtime.Register ("invoke", "(Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		bool Invoke (string p0);

		[global::Android.Runtime.Register ("invoke", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetInvoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		bool Invoke (string p0, string p1, string p2);

		[global::Android.Runtime.Register ("invokeWebViewCallback", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		void InvokeWebViewCallback (string p0, string p1);

		/// <summary>
		/// It returns void, so this call itself hands no validity result back to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("isSessionValid", "(Ljava/lang/String;)V", "GetIsSessionValid_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		void IsSessionValid (string p0);

		[global::Android.Runtime.Register ("onPluginEvent", "(Ljava/util/Map;)V", "GetOnPluginEvent_Ljava_util_Map_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		void OnPluginEvent (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);

		/// <summary>
		/// SendOAuthRequest and SendRequest share one signature, two strings followed by a map.
		/// They differ only in the Java method they reach.
		/// </summary>
		[global::Android.Runtime.Register ("sendOAuthRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		void SendOAuthRequest (string p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2);

		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		void SendRequest (string p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2);

		/// <summary>
		/// The $ in the JNI type name marks a nested Java type. It is bound here as the nested
		/// LanribexPluginFragment.IBridgeCallbacks interface.
		/// </summary>
		[global::Android.Runtime.Register ("setInvocationCallback", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks;)V", "GetSetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_Handler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		void SetInvocationCallback (global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks p0);

		/// <summary>
		/// Returns an ILanribexWebBridge, so further calls can be chained on the result.
		/// </summary>
		[global::Android.Runtime.Register ("withObfuscation", "(Z)Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;", "GetWithObfuscation_ZHandler:IxdaZa.Android.UI.Plugin.ILanribexWebBridgeInvoker, LanribexBindings")]
		global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge WithObfuscation (bool p0);
	}
}
