/*
 * Declares the managed view of a Java service interface for account, login and session operations,
 * so C# code can call a Java object that implements it or implement it in C#. Every method returns
 * V in its JNI signature, so results come back only through the callback passed as the last or
 * next-to-last argument. Map-typed Java parameters appear as IDictionary<string, Java.Lang.Object>
 * and are marshalled across the bridge on each call. Calls from C# go through the invoker type
 * named in each Register attribute, and calls from Java into a C# implementation go through the
 * handler that attribute names.
 */
namespace IxdaZa.Android.Api
{
	/// <summary>
	/// The first argument is the JNI class name this type binds to, and the third names the invoker
	/// class that wraps a Java instance for managed callers. The Java interface is generic in A, as
	/// the next attribute records, but that type parameter is erased here, so no C# member carries
	/// A and the compiler cannot check it.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/IBusinessApiService", "", "IxdaZa.Android.Api.IBusinessApiServiceInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"A"})]
	public interface IBusinessApiService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Each Register attribute holds the Java method name, its JNI signature and a connector of
		// the form handler:type, assembly. Renaming a C# parameter is harmless, but a signature
		// string that no longer matches the Java side breaks the lookup at run time. Here (String,
		// LoginCallback) returning V means the outcome arrives only through p1.
		[global::Android.Runtime.Register ("addConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetAddConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void AddConnection ([global::Android.Runtime.StringDefAttribute (Type="IxdaZa.Android.LanribexDefinitions/Providers", Fields=new global::System.String [] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] string p0, global::IxdaZa.Android.LanribexLoginCallback p1);
		// Java takes a java.util.Map here; the dictionary's values must be Java.Lang.Object, so C#
		// strings or numbers have to be wrapped as Java objects before the call.
		[global::Android.Runtime.Register ("finalizeRegistration", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetFinalizeRegistration_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void FinalizeRegistration (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::IxdaZa.Android.LanribexLoginCallback p1);
		// Takes the plain callback type rather than the login callback type used by the
		// registration and login methods.
		[global::Android.Runtime.Register ("forgotPassword", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetForgotPassword_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void ForgotPassword (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::IxdaZa.Android.LanribexCallback p1);
		// Three GetAccount overloads share the Java name getAccount and differ only in JNI
		// signature: callback only, two string arrays plus callback, or a map plus callback. Each
		// connector name embeds its mangled signature, which keeps the three handlers distinct.
		[global::Android.Runtime.Register ("getAccount", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void GetAccount (global::IxdaZa.Android.LanribexCallback p0);
		// p0 and p1 are separate java String[] arguments; the binding gives no hint of how they
		// differ, so callers have to follow the Java contract.
		[global::Android.Runtime.Register ("getAccount", "([Ljava/lang/String;[Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void GetAccount (string[] p0, string[] p1, global::IxdaZa.Android.LanribexCallback p2);
		[global::Android.Runtime.Register ("getAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void GetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::IxdaZa.Android.LanribexCallback p1);
		[global::Android.Runtime.Register ("getConflictingAccounts", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetConflictingAccounts_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void GetConflictingAccounts (string p0, global::IxdaZa.Android.LanribexCallback p1);
		[global::Android.Runtime.Register ("getTFAProviders", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetGetTFAProviders_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void GetTFAProviders (string p0, global::IxdaZa.Android.LanribexCallback p1);
		// Login has two overloads: this one puts a string parameter, carrying a StringDef
		// annotation that refers to the Providers definitions type, before the map; the other
		// takes only the map and the callback.
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void Login ([global::Android.Runtime.StringDefAttribute (Type="IxdaZa.Android.LanribexDefinitions/Providers", Fields=new global::System.String [] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1, global::IxdaZa.Android.LanribexLoginCallback p2);
		[global::Android.Runtime.Register ("login", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void Login (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::IxdaZa.Android.LanribexLoginCallback p1);
		[global::Android.Runtime.Register ("logout", "(Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetLogout_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void Logout (global::IxdaZa.Android.LanribexCallback p0);
		// The only method with an argument after its callback, a java.lang.Runnable; a C#
		// implementation of IRunnable must derive from Java.Lang.Object so it can cross the
		// bridge.
		[global::Android.Runtime.Register ("notifyNativeSocialLogin", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;Ljava/lang/Runnable;)V", "GetNotifyNativeSocialLogin_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Ljava_lang_Runnable_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void NotifyNativeSocialLogin (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::IxdaZa.Android.LanribexLoginCallback p1, global::Java.Lang.IRunnable p2);
		// Reports back through IProviderPermissionsCallback instead of a login or plain callback,
		// so the result comes as one of that interface's cancelled, declined, failed, granted or
		// noAccess calls.
		[global::Android.Runtime.Register ("refreshNativeProviderSession", "(Ljava/util/Map;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V", "GetRefreshNativeProviderSession_Ljava_util_Map_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void RefreshNativeProviderSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::IxdaZa.Android.Providers.IProviderPermissionsCallback p1);
		[global::Android.Runtime.Register ("register", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetRegister_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void Register (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::IxdaZa.Android.LanribexLoginCallback p1);
		[global::Android.Runtime.Register ("removeConnection", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetRemoveConnection_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void RemoveConnection ([global::Android.Runtime.StringDefAttribute (Type="IxdaZa.Android.LanribexDefinitions/Providers", Fields=new global::System.String [] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] string p0, global::IxdaZa.Android.LanribexCallback p1);
		// p2 maps to a Java int (I), a 32-bit value. Send is generic in V on the Java side, as the
		// next attribute records; V is erased here, so p3 is passed as an untyped Java.Lang.Class
		// and nothing ties it to the callback at compile time.
		[global::Android.Runtime.Register ("send", "(Ljava/lang/String;Ljava/util/Map;ILjava/lang/Class;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSend_Ljava_lang_String_Ljava_util_Map_ILjava_lang_Class_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"V"})]
		void Send (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1, int p2, global::Java.Lang.Class p3, global::IxdaZa.Android.LanribexCallback p4);
		// The two SetAccount overloads differ only in the first parameter: any Java.Lang.Object
		// here, a map of string keys to Java objects in the next.
		[global::Android.Runtime.Register ("setAccount", "(Ljava/lang/Object;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Ljava_lang_Object_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void SetAccount (global::Java.Lang.Object p0, global::IxdaZa.Android.LanribexCallback p1);
		[global::Android.Runtime.Register ("setAccount", "(Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetSetAccount_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::IxdaZa.Android.LanribexCallback p1);
		[global::Android.Runtime.Register ("updateDevice", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetUpdateDevice_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void UpdateDevice (string p0, global::IxdaZa.Android.LanribexCallback p1);
		// Like the other string-plus-callback methods, its JNI signature returns V, so the outcome
		// is visible only through p1.
		[global::Android.Runtime.Register ("verifyLogin", "(Ljava/lang/String;Lcom/lanribex/android/sdk/LanribexCallback;)V", "GetVerifyLogin_Ljava_lang_String_Lcom_lanribex_android_sdk_LanribexCallback_Handler:IxdaZa.Android.Api.IBusinessApiServiceInvoker, LanribexBindings")]
		void VerifyLogin (string p0, global::IxdaZa.Android.LanribexCallback p1);
	}
}
