using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Providers.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers.provider']/interface[@name='ProviderCallback']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/provider/ProviderCallback", "", "IxdaZa.Android.Providers.Providers.IProviderCallbackInvoker")]
	public interface IProviderCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("onCanceled", "()V", "GetOnCanceledHandler:IxdaZa.Android.Providers.Providers.IProviderCallbackInvoker, LanribexBindings")]
		void OnCanceled ();

		[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", "GetOnError_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler:IxdaZa.Android.Providers.Providers.IProviderCallbackInvoker, LanribexBindings")]
		void OnError (global::IxdaZa.Android.Api.LanribexApiResponse p0);

		[global::Android.Runtime.Register ("onProviderSession", "(Ljava/lang/String;Lcom/lanribex/android/sdk/session/SessionInfo;Ljava/lang/Runnable;)V", "GetOnProviderSession_Ljava_lang_String_Lcom_lanribex_android_sdk_session_SessionInfo_Ljava_lang_Runnable_Handler:IxdaZa.Android.Providers.Providers.IProviderCallbackInvoker, LanribexBindings")]
		void OnProviderSession (string p0, global::IxdaZa.Android.Session.SessionInfo p1, global::Java.Lang.IRunnable p2);

		/// <summary>
		/// The Java Map arrives as an IDictionary with string keys, while its values stay Java
		/// objects. Implementations must cast or convert each value themselves.
		/// </summary>
		[global::Android.Runtime.Register ("onProviderSessions", "(Ljava/util/Map;Ljava/lang/Runnable;)V", "GetOnProviderSessions_Ljava_util_Map_Ljava_lang_Runnable_Handler:IxdaZa.Android.Providers.Providers.IProviderCallbackInvoker, LanribexBindings")]
		void OnProviderSessions (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::Java.Lang.IRunnable p1);
	}
}
