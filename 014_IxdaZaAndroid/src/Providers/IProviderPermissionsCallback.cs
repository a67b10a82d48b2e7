using System;
using Android.Runtime;

namespace IxdaZa.Android.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/IProviderPermissionsCallback", "", "IxdaZa.Android.Providers.IProviderPermissionsCallbackInvoker")]
	public interface IProviderPermissionsCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='cancelled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelled", "()V", "GetCancelledHandler:IxdaZa.Android.Providers.IProviderPermissionsCallbackInvoker, LanribexBindings")]
		void Cancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='declined' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("declined", "(Ljava/util/List;)V", "GetDeclined_Ljava_util_List_Handler:IxdaZa.Android.Providers.IProviderPermissionsCallbackInvoker, LanribexBindings")]
		void Declined (global::System.Collections.Generic.IList<string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='failed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("failed", "(Ljava/lang/String;)V", "GetFailed_Ljava_lang_String_Handler:IxdaZa.Android.Providers.IProviderPermissionsCallbackInvoker, LanribexBindings")]
		void Failed (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='granted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("granted", "()V", "GetGrantedHandler:IxdaZa.Android.Providers.IProviderPermissionsCallbackInvoker, LanribexBindings")]
		void Granted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.providers']/interface[@name='IProviderPermissionsCallback']/method[@name='noAccess' and count(parameter)=0]"
		[global::Android.Runtime.Register ("noAccess", "()V", "GetNoAccessHandler:IxdaZa.Android.Providers.IProviderPermissionsCallbackInvoker, LanribexBindings")]
		void NoAccess ();

	}
}
