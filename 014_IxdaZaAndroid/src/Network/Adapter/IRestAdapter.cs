/*
 * Declares the C# view of a Java interface, so C# code can call a Java object that implements it
 * and C# classes can implement it for Java to call. Each member's Register attribute gives the
 * Java method name, its JNI type signature, and a connector naming a static handler on
 * IRestAdapterInvoker in the LanribexBindings assembly. When Java calls into a C# implementation,
 * the runtime uses that handler to reach the managed member. The Register on the interface names
 * IRestAdapterInvoker as the type that wraps Java objects returned as IRestAdapter. Because it
 * extends IJavaObject and IJavaPeerable, an implementation must be a Java peer, as the invoker is
 * through Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Network.Adapter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/IRestAdapter", "", "IxdaZa.Android.Network.Adapter.IRestAdapterInvoker")]
	public interface IRestAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Bound to getProviderType with descriptor ()Ljava/lang/String;, meaning no arguments and
		/// a java.lang.String result, which arrives as a C# string. In the send and sendBlocking
		/// descriptors below, the request and callback types have no type argument T, because JNI
		/// descriptors carry no generics. That is why the C# parameters use the non-generic
		/// LanribexApiRequest and IRestAdapterCallback. The Z in send's descriptor is the Java
		/// boolean that becomes p1.
		/// </summary>
		string ProviderType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='getProviderType' and count(parameter)=0]"
			[Register ("getProviderType", "()Ljava/lang/String;", "GetGetProviderTypeHandler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, LanribexBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='block' and count(parameter)=0]"
		[global::Android.Runtime.Register ("block", "()V", "GetBlockHandler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, LanribexBindings")]
		void Block ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='(String)']]"
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, LanribexBindings")]
		void Cancel (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, LanribexBindings")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='send' and count(parameter)=3 and parameter[1][@type='(LanribexApiRequest&lt;T&gt;)'] and parameter[2][@type='boolean'] and parameter[3][@type='(IRestAdapterCallback&lt;T&gt;)']]"
		[global::Android.Runtime.Register ("send", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, LanribexBindings")]
		void Send (global::IxdaZa.Android.Api.LanribexApiRequest p0, bool p1, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.network.adapter']/interface[@name='IRestAdapter']/method[@name='sendBlocking' and count(parameter)=2 and parameter[1][@type='(LanribexApiRequest&lt;T&gt;)'] and parameter[2][@type='(IRestAdapterCallback&lt;T&gt;)']]"
		[global::Android.Runtime.Register ("sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler:IxdaZa.Android.Network.Adapter.IRestAdapterInvoker, LanribexBindings")]
		void SendBlocking (global::IxdaZa.Android.Api.LanribexApiRequest p0, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback p1);

	}
}
