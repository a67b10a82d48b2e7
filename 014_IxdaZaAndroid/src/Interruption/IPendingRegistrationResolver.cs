/*
 * Binds a Java resolver that exposes a registration token and accepts account fields as a map.
 * SetAccount returns void and takes no callback, so this interface reports no outcome of its own.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Interruption
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IPendingRegistrationResolver']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/IPendingRegistrationResolver", "", "IxdaZa.Android.Interruption.IPendingRegistrationResolverInvoker")]
	public interface IPendingRegistrationResolver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Read-only in C#: only getRegToken is bound, so there is no setter, and each read asks
		/// the Java object through the invoker.
		/// </summary>
		string RegToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IPendingRegistrationResolver']/method[@name='getRegToken' and count(parameter)=0]"
			[Register ("getRegToken", "()Ljava/lang/String;", "GetGetRegTokenHandler:IxdaZa.Android.Interruption.IPendingRegistrationResolverInvoker, LanribexBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption']/interface[@name='IPendingRegistrationResolver']/method[@name='setAccount' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("setAccount", "(Ljava/util/Map;)V", "GetSetAccount_Ljava_util_Map_Handler:IxdaZa.Android.Interruption.IPendingRegistrationResolverInvoker, LanribexBindings")]
		void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);

	}
}
