using System;
using Android.Runtime;

namespace IxdaZa.Android.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/IProviderFactory", "", "IxdaZa.Android.Providers.IProviderFactoryInvoker")]
	public interface IProviderFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderFactory']/method[@name='logoutFromUsedSocialProviders' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logoutFromUsedSocialProviders", "()V", "GetLogoutFromUsedSocialProvidersHandler:IxdaZa.Android.Providers.IProviderFactoryInvoker, LanribexBindings")]
		void LogoutFromUsedSocialProviders ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderFactory']/method[@name='providerFor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.android.sdk.providers.provider.ProviderCallback']]"
		[global::Android.Runtime.Register ("providerFor", "(Ljava/lang/String;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)Lcom/lanribex/android/sdk/providers/provider/Provider;", "GetProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_Handler:IxdaZa.Android.Providers.IProviderFactoryInvoker, LanribexBindings")]
		global::IxdaZa.Android.Providers.Providers.Provider ProviderFor (string p0, global::IxdaZa.Android.Providers.Providers.IProviderCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderFactory']/method[@name='usedProviderFor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("usedProviderFor", "(Ljava/lang/String;)Lcom/lanribex/android/sdk/providers/provider/Provider;", "GetUsedProviderFor_Ljava_lang_String_Handler:IxdaZa.Android.Providers.IProviderFactoryInvoker, LanribexBindings")]
		global::IxdaZa.Android.Providers.Providers.Provider UsedProviderFor (string p0);

	}
}
