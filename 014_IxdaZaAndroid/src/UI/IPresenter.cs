/*
 * Binds the Java IPresenter interface, whose calls pass Java collections and SDK callback objects.
 * The binding maps java.util.Map to IDictionary<string, Java.Lang.Object> and java.util.List to
 * IList<string>. Every call goes through IPresenterInvoker when the implementation is a Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/interface[@name='IPresenter']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/IPresenter", "", "IxdaZa.Android.UI.IPresenterInvoker")]
	public interface IPresenter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("clearOnLogout", "()V", "GetClearOnLogoutHandler:IxdaZa.Android.UI.IPresenterInvoker, LanribexBindings")]
		void ClearOnLogout ();

		/// <summary>
		/// The map comes first and the string second, matching the JNI signature. The Java String
		/// result comes back as a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("getPresentationUrl", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetGetPresentationUrl_Ljava_util_Map_Ljava_lang_String_Handler:IxdaZa.Android.UI.IPresenterInvoker, LanribexBindings")]
		string GetPresentationUrl (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, string p1);

		[global::Android.Runtime.Register ("showNativeLoginProviders", "(Ljava/util/List;Lcom/lanribex/android/sdk/api/IBusinessApiService;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetShowNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.UI.IPresenterInvoker, LanribexBindings")]
		void ShowNativeLoginProviders (global::System.Collections.Generic.IList<string> p0, global::IxdaZa.Android.Api.IBusinessApiService p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2, global::IxdaZa.Android.LanribexLoginCallback p3);

		/// <summary>
		/// The two boolean parameters sit first and third, around the string. Swapping them still
		/// compiles but changes the Java call.
		/// </summary>
		[global::Android.Runtime.Register ("showPlugin", "(ZLjava/lang/String;ZLjava/util/Map;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler:IxdaZa.Android.UI.IPresenterInvoker, LanribexBindings")]
		void ShowPlugin (bool p0, string p1, bool p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3, global::IxdaZa.Android.LanribexPluginCallback p4);
	}
}
