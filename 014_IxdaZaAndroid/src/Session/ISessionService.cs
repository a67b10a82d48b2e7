/*
 * Binds the Java ISessionService interface. Session state is exposed as the IsValid and Session
 * properties. The void and string-returning methods take SessionInfo, boolean, string, Key and
 * LanribexInterceptor arguments. Each member's connector points at ISessionServiceInvoker, which
 * makes the call when the implementation is a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Session
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.session']/interface[@name='ISessionService']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/session/ISessionService", "", "IxdaZa.Android.Session.ISessionServiceInvoker")]
	public interface ISessionService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The Java getter isValid has no matching setter, so the binding exposes a read-only
		/// property.
		/// </summary>
		bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")] get;
		}

		/// <summary>
		/// The getSession and setSession pair is merged into one read-write property. Each accessor
		/// carries its own Register attribute because each maps to a different Java method.
		/// </summary>
		global::IxdaZa.Android.Session.SessionInfo Session {
			[global::Android.Runtime.Register ("getSession", "()Lcom/lanribex/android/sdk/session/SessionInfo;", "GetGetSessionHandler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")] get;
			[global::Android.Runtime.Register ("setSession", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetSetSession_Lcom_lanribex_android_sdk_session_SessionInfo_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")] set;
		}

		[global::Android.Runtime.Register ("addInterceptor", "(Lcom/lanribex/android/sdk/LanribexInterceptor;)V", "GetAddInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")]
		void AddInterceptor (global::IxdaZa.Android.LanribexInterceptor p0);

		[global::Android.Runtime.Register ("cancelSessionCountdownTimer", "()V", "GetCancelSessionCountdownTimerHandler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")]
		void CancelSessionCountdownTimer ();

		/// <summary>
		/// The Java parameter is a primitive boolean (Z) and maps to a C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("clear", "(Z)V", "GetClear_ZHandler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")]
		void Clear (bool p0);

		/// <summary>
		/// Takes a string and a java.security.Key and returns a string. EncryptSession below has
		/// the identical signature, so only the Java method name separates the two.
		/// </summary>
		[global::Android.Runtime.Register ("decryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetDecryptSession_Ljava_lang_String_Ljava_security_Key_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")]
		string DecryptSession (string p0, global::Java.Security.IKey p1);

		[global::Android.Runtime.Register ("encryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetEncryptSession_Ljava_lang_String_Ljava_security_Key_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")]
		string EncryptSession (string p0, global::Java.Security.IKey p1);

		[global::Android.Runtime.Register ("load", "()V", "GetLoadHandler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")]
		void Load ();

		[global::Android.Runtime.Register ("refreshSessionExpiration", "()V", "GetRefreshSessionExpirationHandler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")]
		void RefreshSessionExpiration ();

		/// <summary>
		/// This reaches the Java method save, not setSession, even though both take a SessionInfo.
		/// </summary>
		[global::Android.Runtime.Register ("save", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetSave_Lcom_lanribex_android_sdk_session_SessionInfo_Handler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")]
		void Save (global::IxdaZa.Android.Session.SessionInfo p0);

		[global::Android.Runtime.Register ("startSessionCountdownTimerIfNeeded", "()V", "GetStartSessionCountdownTimerIfNeededHandler:IxdaZa.Android.Session.ISessionServiceInvoker, LanribexBindings")]
		void StartSessionCountdownTimerIfNeeded ();
	}
}
