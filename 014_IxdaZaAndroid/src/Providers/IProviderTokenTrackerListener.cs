using System;
using Android.Runtime;

namespace IxdaZa.Android.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderTokenTrackerListener']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/IProviderTokenTrackerListener", "", "IxdaZa.Android.Providers.IProviderTokenTrackerListenerInvoker")]
	public interface IProviderTokenTrackerListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderTokenTrackerListener']/method[@name='onTokenChange' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.lanribex.android.sdk.providers.IProviderPermissionsCallback']]"
		[global::Android.Runtime.Register ("onTokenChange", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V", "GetOnTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler:IxdaZa.Android.Providers.IProviderTokenTrackerListenerInvoker, LanribexBindings")]
		void OnTokenChange (string p0, string p1, global::IxdaZa.Android.Providers.IProviderPermissionsCallback p2);

	}
}
