using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace IxdaZa.Android.Session {
	
	
	[global::Android.Runtime.Register("com/lanribex/android/sdk/session/ISessionService", DoNotGenerateAcw=true)]
	internal class ISessionServiceInvoker : global::Java.Lang.Object, IxdaZa.Android.Session.ISessionService {
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/session/ISessionService", typeof (ISessionServiceInvoker));
		
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		IntPtr class_ref;
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}
		
		public static new IxdaZa.Android.Session.ISessionService? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.lanribex.android.sdk.session.ISessionService'.", JNIEnv.GetClassNameFromInstance (handle)));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public ISessionServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate? cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}
		
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsValid;
		}
#pragma warning restore 0169
		
		IntPtr id_isValid;
		public bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod ( ((global::Java.Lang.Object) this).Handle, id_isValid);
			}
		}
		
		static Delegate? cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}
		
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Session);
		}
		
		static Delegate? cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_;
#pragma warning disable 0169
		static Delegate GetSetSession_Lcom_lanribex_android_sdk_session_SessionInfo_Handler ()
		{
			if (cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_ == null)
				cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSession_Lcom_lanribex_android_sdk_session_SessionInfo_);
			return cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_;
		}
		
		static void n_SetSession_Lcom_lanribex_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Session = p0;
		}
#pragma warning restore 0169
		IntPtr id_getSession;
		IntPtr id_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_;
		public unsafe IxdaZa.Android.Session.SessionInfo? Session {
			get {
				if (id_getSession == IntPtr.Zero)
					id_getSession = JNIEnv.GetMethodID (class_ref, "getSession", "()Lcom/lanribex/android/sdk/session/SessionInfo;");
				return global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSession), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_ == IntPtr.Zero)
					id_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNIEnv.GetMethodID (class_ref, "setSession", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_, __args);
			}
		}
		
		static Delegate? cb_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_;
#pragma warning disable 0169
		static Delegate GetAddInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_Handler ()
		{
			if (cb_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_ == null)
				cb_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_);
			return cb_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_;
		}
		
		static void n_AddInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.LanribexInterceptor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddInterceptor (p0);
		}
#pragma warning restore 0169
		IntPtr id_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_;
		public unsafe void AddInterceptor (IxdaZa.Android.LanribexInterceptor? p0)
		{
			if (id_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_ == IntPtr.Zero)
				id_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_ = JNIEnv.GetMethodID (class_ref, "addInterceptor", "(Lcom/lanribex/android/sdk/LanribexInterceptor;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_, __args);
		}

		static Delegate? cb_cancelSessionCountdownTimer;
#pragma warning disable 0169
		static Delegate GetCancelSessionCountdownTimerHandler ()
		{
			if (cb_cancelSessionCountdownTimer == null)
				cb_cancelSessionCountdownTimer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelSessionCountdownTimer);
			return cb_cancelSessionCountdownTimer;
		}
		
		static void n_CancelSessionCountdownTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CancelSessionCountdownTimer ();
		}
#pragma warning restore 0169
		IntPtr id_cancelSessionCountdownTimer;
		public void CancelSessionCountdownTimer ()
		{
			if (id_cancelSessionCountdownTimer == IntPtr.Zero)
				id_cancelSessionCountdownTimer = JNIEnv.GetMethodID (class_ref, "cancelSessionCountdownTimer", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelSessionCountdownTimer);
		}
		
		static Delegate? cb_clear_Z;
#pragma warning disable 0169
		static Delegate GetClear_ZHandler ()
		{
			if (cb_clear_Z == null)
				cb_clear_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Clear_Z);
			return cb_clear_Z;
		}
		
		static void n_Clear_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Clear (p0);
		}
#pragma warning restore 0169
		IntPtr id_clear_Z;
		public unsafe void Clear (bool p0)
		{
			if (id_clear_Z == IntPtr.Zero)
				id_clear_Z = JNIEnv.GetMethodID (class_ref, "clear", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clear_Z, __args);
		}
		
		static Delegate? cb_decryptSession_Ljava_lang_String_Ljava_security_Key_;
#pragma warning disable 0169
		static Delegate GetDecryptSession_Ljava_lang_String_Ljava_security_Key_Handler ()
		{
			if (cb_decryptSession_Ljava_lang_String_Ljava_security_Key_ == null)
				cb_decryptSession_Ljava_lang_String_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecryptSession_Ljava_lang_String_Ljava_security_Key_);
			return cb_decryptSession_Ljava_lang_String_Ljava_security_Key_;
		}
		
		static IntPtr n_DecryptSession_Ljava_lang_String_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Security.IKey> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.DecryptSession (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169
		IntPtr id_decryptSession_Ljava_lang_String_Ljava_security_Key_;
		public unsafe string? DecryptSession (string? p0, Java.Security.IKey? p1)
		{
			if (id_decryptSession_Ljava_lang_String_Ljava_security_Key_ == IntPtr.Zero)
				id_decryptSession_Ljava_lang_String_Ljava_security_Key_ = JNIEnv.GetMethodID (class_ref, "decryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_decryptSession_Ljava_lang_String_Ljava_security_Key_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		static Delegate? cb_encryptSession_Ljava_lang_String_Ljava_security_Key_;
#pragma warning disable 0169
		static Delegate GetEncryptSession_Ljava_lang_String_Ljava_security_Key_Handler ()
		{
			if (cb_encryptSession_Ljava_lang_String_Ljava_security_Key_ == null)
				cb_encryptSession_Ljava_lang_String_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncryptSession_Ljava_lang_String_Ljava_security_Key_);
			return cb_encryptSession_Ljava_lang_String_Ljava_security_Key_;
		}
		
		static IntPtr n_EncryptSession_Ljava_lang_String_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Security.IKey> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.EncryptSession (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169
		IntPtr id_encryptSession_Ljava_lang_String_Ljava_security_Key_;
		public unsafe string? EncryptSession (string? p0, Java.Security.IKey? p1)
		{
			if (id_encryptSession_Ljava_lang_String_Ljava_security_Key_ == IntPtr.Zero)
				id_encryptSession_Ljava_lang_String_Ljava_security_Key_ = JNIEnv.GetMethodID (class_ref, "encryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_encryptSession_Ljava_lang_String_Ljava_security_Key_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		static Delegate? cb_load;
#pragma warning disable 0169
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load;
		}
		
		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Load ();
		}
#pragma warning restore 0169
		IntPtr id_load;
		public void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_load);
		}
		
		static Delegate? cb_refreshSessionExpiration;
#pragma warning disable 0169
		static Delegate GetRefreshSessionExpirationHandler ()
		{
			if (cb_refreshSessionExpiration == null)
				cb_refreshSessionExpiration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshSessionExpiration);
			return cb_refreshSessionExpiration;
		}
		
		static void n_RefreshSessionExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RefreshSessionExpiration ();
		}
#pragma warning restore 0169
		IntPtr id_refreshSessionExpiration;
		public void RefreshSessionExpiration ()
		{
			if (id_refreshSessionExpiration == IntPtr.Zero)
				id_refreshSessionExpiration = JNIEnv.GetMethodID (class_ref, "refreshSessionExpiration", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_refreshSessionExpiration);
		}
		
		static Delegate? cb_save_Lcom_lanribex_android_sdk_session_SessionInfo_;
#pragma warning disable 0169
		static Delegate GetSave_Lcom_lanribex_android_sdk_session_SessionInfo_Handler ()
		{
			if (cb_save_Lcom_lanribex_android_sdk_session_SessionInfo_ == null)
				cb_save_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Lcom_lanribex_android_sdk_session_SessionInfo_);
			return cb_save_Lcom_lanribex_android_sdk_session_SessionInfo_;
		}
		
		static void n_Save_Lcom_lanribex_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Save (p0);
		}
#pragma warning restore 0169
		IntPtr id_save_Lcom_lanribex_android_sdk_session_SessionInfo_;
		public unsafe void Save (IxdaZa.Android.Session.SessionInfo? p0)
		{
			if (id_save_Lcom_lanribex_android_sdk_session_SessionInfo_ == IntPtr.Zero)
				id_save_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNIEnv.GetMethodID (class_ref, "save", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_save_Lcom_lanribex_android_sdk_session_SessionInfo_, __args);
		}
		
		static Delegate? cb_startSessionCountdownTimerIfNeeded;
#pragma warning disable 0169
		static Delegate GetStartSessionCountdownTimerIfNeededHandler ()
		{
			if (cb_startSessionCountdownTimerIfNeeded == null)
				cb_startSessionCountdownTimerIfNeeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSessionCountdownTimerIfNeeded);
			return cb_startSessionCountdownTimerIfNeeded;
		}
		
		static void n_StartSessionCountdownTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartSessionCountdownTimerIfNeeded ();
		}
#pragma warning restore 0169
		IntPtr id_startSessionCountdownTimerIfNeeded;
		public void StartSessionCountdownTimerIfNeeded ()
		{
			if (id_startSessionCountdownTimerIfNeeded == IntPtr.Zero)
				id_startSessionCountdownTimerIfNeeded = JNIEnv.GetMethodID (class_ref, "startSessionCountdownTimerIfNeeded", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startSessionCountdownTimerIfNeeded);
		}
		
	}
}

namespace IxdaZa.Android.Session {
	
	
	[global::Android.Runtime.Register("com/lanribex/android/sdk/session/ISessionVerificationService", DoNotGenerateAcw=true)]
	internal class ISessionVerificationServiceInvoker : global::Java.Lang.Object, IxdaZa.Android.Session.ISessionVerificationService {
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/session/ISessionVerificationService", typeof (ISessionVerificationServiceInvoker));
		
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		IntPtr class_ref;
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}
		
		public static new IxdaZa.Android.Session.ISessionVerificationService? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionVerificationService> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.lanribex.android.sdk.session.ISessionVerificationService'.", JNIEnv.GetClassNameFromInstance (handle)));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public ISessionVerificationServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate? cb_getInitialDelay;
#pragma warning disable 0169
		static Delegate GetGetInitialDelayHandler ()
		{
			if (cb_getInitialDelay == null)
				cb_getInitialDelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetInitialDelay);
			return cb_getInitialDelay;
		}
		
		static long n_GetInitialDelay (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionVerificationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InitialDelay;
		}
#pragma warning restore 0169
		
		IntPtr id_getInitialDelay;
		public long InitialDelay {
			get {
				if (id_getInitialDelay == IntPtr.Zero)
					id_getInitialDelay = JNIEnv.GetMethodID (class_ref, "getInitialDelay", "()J");
				return JNIEnv.CallLongMethod ( ((global::Java.Lang.Object) this).Handle, id_getInitialDelay);
			}
		}
		
		static Delegate? cb_registerActivityLifecycleCallbacks;
#pragma warning disable 0169
		static Delegate GetRegisterActivityLifecycleCallbacksHandler ()
		{
			if (cb_registerActivityLifecycleCallbacks == null)
				cb_registerActivityLifecycleCallbacks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterActivityLifecycleCallbacks);
			return cb_registerActivityLifecycleCallbacks;
		}
		
		static void n_RegisterActivityLifecycleCallbacks (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionVerificationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RegisterActivityLifecycleCallbacks ();
		}
#pragma warning restore 0169
		IntPtr id_registerActivityLifecycleCallbacks;
		public void RegisterActivityLifecycleCallbacks ()
		{
			if (id_registerActivityLifecycleCallbacks == IntPtr.Zero)
				id_registerActivityLifecycleCallbacks = JNIEnv.GetMethodID (class_ref, "registerActivityLifecycleCallbacks", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerActivityLifecycleCallbacks);
		}
		
		static Delegate? cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}
		
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionVerificationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Start ();
		}
#pragma warning restore 0169
		IntPtr id_start;
		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_start);
		}
		
		static Delegate? cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}
		
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionVerificationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Stop ();
		}
#pragma warning restore 0169
		IntPtr id_stop;
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
		}
		
		static Delegate? cb_updateInterval;
#pragma warning disable 0169
		static Delegate GetUpdateIntervalHandler ()
		{
			if (cb_updateInterval == null)
				cb_updateInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateInterval);
			return cb_updateInterval;
		}
		
		static void n_UpdateInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.ISessionVerificationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpdateInterval ();
		}
#pragma warning restore 0169
		IntPtr id_updateInterval;
		public void UpdateInterval ()
		{
			if (id_updateInterval == IntPtr.Zero)
				id_updateInterval = JNIEnv.GetMethodID (class_ref, "updateInterval", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateInterval);
		}
		
	}
}
