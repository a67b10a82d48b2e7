/*
 * Binds a Java interface that takes an API response together with a login callback and exposes an
 * on/off switch. Callers read or set Enabled and pass responses to Resolve, which returns void, so
 * any outcome reaches them only through the callback. Both calls go to the Java object through the
 * invoker named in the Register attributes.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Interruption
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/IInterruptionResolverFactory", "", "IxdaZa.Android.Interruption.IInterruptionResolverFactoryInvoker")]
	public interface IInterruptionResolverFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// One C# property covers two Java methods: isEnabled, signature ()Z, for the getter and
		/// setEnabled, (Z)V, for the setter, where Z is Java boolean. The Java metadata types
		/// Resolve's callback as a login callback parameterised with an account model, but the C#
		/// parameter is the non-generic binding type, so that type argument is not checked.
		/// </summary>
		bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:IxdaZa.Android.Interruption.IInterruptionResolverFactoryInvoker, LanribexBindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler:IxdaZa.Android.Interruption.IInterruptionResolverFactoryInvoker, LanribexBindings")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IInterruptionResolverFactory']/method[@name='resolve' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback&lt;com.lanribex.android.sdk.account.models.LanribexAccount&gt;']]"
		[global::Android.Runtime.Register ("resolve", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetResolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Interruption.IInterruptionResolverFactoryInvoker, LanribexBindings")]
		void Resolve (global::IxdaZa.Android.Api.LanribexApiResponse p0, global::IxdaZa.Android.LanribexLoginCallback p1);

	}
}
