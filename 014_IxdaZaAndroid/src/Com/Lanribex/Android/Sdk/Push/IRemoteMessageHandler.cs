/*
 * Lets managed code pass a string map and a customizer to a Java handler through the Invoker type
 * named in its Register attribute.
 */
using Android.Runtime;

namespace Com.Lanribex.Android.Sdk.Push {
	[Register ("com/lanribex/android/sdk/push/IRemoteMessageHandler", "", "Com.Lanribex.Android.Sdk.Push.IRemoteMessageHandlerInvoker")]
	public interface IRemoteMessageHandler : IJavaObject {

		/// <summary>
		/// The JNI signature takes a java.util.HashMap, so the managed dictionary crosses JNI as a
		/// Java map.
		/// </summary>
		[Register ("handleRemoteMessage", "(Ljava/util/HashMap;)V", "GetHandleRemoteMessage_Ljava_util_HashMap_Handler:Com.Lanribex.Android.Sdk.Push.IRemoteMessageHandlerInvoker, ZenteTor")]
		void HandleRemoteMessage (global::System.Collections.Generic.IDictionary<string, string> p0);

		[Register ("setPushCustomizer", "(Lcom/lanribex/android/sdk/push/ILanribexPushCustomizer;)V", "GetSetPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_Handler:Com.Lanribex.Android.Sdk.Push.IRemoteMessageHandlerInvoker, ZenteTor")]
		void SetPushCustomizer (global::Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizer p0);

	}
}
