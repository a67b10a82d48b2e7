/*
 * Binds a Java notification interface so managed code can call it and managed classes can
 * implement it. Each Register attribute pairs a member with a Java method name and a JNI
 * signature, and the Invoker type named in the type-level attribute forwards managed calls to the
 * Java object.
 */
using System;
using Android.Runtime;

namespace Com.Lanribex.Android.Sdk.Push {

	[Register ("com/lanribex/android/sdk/push/ILanribexNotificationManager", "", "Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManagerInvoker")]
	public interface ILanribexNotificationManager : IJavaObject {

		/// <summary>
		/// Connectors name Invoker handlers in assembly ZenteTor; renaming that assembly or editing
		/// a JNI signature breaks the Java binding.
		/// </summary>
		[Register ("createNotificationChannelIfNeeded", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManagerInvoker, ZenteTor")]
		void CreateNotificationChannelIfNeeded (global::Android.Content.Context p0, string p1, string p2, string p3);

		/// <summary>
		/// The signature (Ljava/lang/String;)Ljava/lang/String; takes one Java string and returns
		/// one, marshalled to and from managed strings.
		/// </summary>
		[Register ("getDeviceInfo", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDeviceInfo_Ljava_lang_String_Handler:Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManagerInvoker, ZenteTor")]
		string GetDeviceInfo (string p0);

		/// <summary>
		/// Takes the same arguments as the channel method, a Context and three strings, and returns
		/// void (V).
		/// </summary>
		[Register ("notifyWith", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetNotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManagerInvoker, ZenteTor")]
		void NotifyWith (global::Android.Content.Context p0, string p1, string p2, string p3);

	}
}
