/*
 * Gives managed code a proxy for a Java session service object and routes Java calls back into
 * managed overrides. The constructor creates the Java instance from a context, a config, a
 * persistence service and a secure key, passing each one as its Java handle. After that, every
 * property and method forwards by JNI name and signature through the shared _members table, so no
 * session, timer, storage or encryption logic runs in managed code. The n_ methods are the reverse
 * path: a cached delegate from the matching Get...Handler finds the managed peer and calls its
 * virtual member, so a subclass override runs.
 */
using System;
using Android.Content;
using Android.Runtime;
using IxdaZa.Android.Encryption;
using IxdaZa.Android.Persistence;
using Java.Interop;
using Java.Security;

namespace IxdaZa.Android.Session
{
    [global::Android.Runtime.Register("com/lanribex/android/sdk/session/SessionService", DoNotGenerateAcw = true)]
    public class SessionService
        : global::Java.Lang.Object, ISessionService
    {
        /// <summary>
        /// One table per type, shared by all instances. It holds the Java class lookup and the
        /// method lookups, keyed by the name-and-signature strings used below.
        /// </summary>
        static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/session/SessionService", typeof (SessionService));

        /// <summary>
        /// Callback delegates, one for each overridable member. Each is created by its handler on
        /// the first request and then reused. The suffixes encode the Java parameter types, so
        /// overloads would keep separate slots.
        /// </summary>
        static Delegate? cb_isValid;
        static Delegate? cb_getSession;
        static Delegate? cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_;
        static Delegate? cb_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_;
        static Delegate? cb_cancelSessionCountdownTimer;
        static Delegate? cb_clear_Z;
        static Delegate? cb_decryptSession_Ljava_lang_String_Ljava_security_Key_;
        static Delegate? cb_encryptSession_Ljava_lang_String_Ljava_security_Key_;
        static Delegate? cb_load;
        static Delegate? cb_refreshSessionExpiration;
        static Delegate? cb_save_Lcom_lanribex_android_sdk_session_SessionInfo_;
        static Delegate? cb_startSessionCountdownTimerIfNeeded;
        /// <summary>
        /// Hides the base class_ref, so users of this type get this Java class's handle.
        /// </summary>
        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding level's Java class handle and managed type, which the runtime uses
        /// to decide how to dispatch calls on managed subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java service object, such as one returned from Java; no Java
        /// constructor runs.
        /// </summary>
        protected SessionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The Java constructor receives the handles of the four managed peers. A null argument is
        /// sent as a Java null.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/encryption/ISecureKey;)V", "")]
        public unsafe SessionService (global::Android.Content.Context? context, Config? config, global::IxdaZa.Android.Persistence.IPersistenceService? psService, global::IxdaZa.Android.Encryption.ISecureKey? secureKey)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, as when construction began
            // from Java for a managed subclass.
            if (Handle != IntPtr.Zero) {
                return;
            }

            try {
                var __args = stackalloc JniArgumentValue [4];
                // Each non-null argument is cast to Java.Lang.Object to read its handle. An
                // interface argument must therefore be implemented by a Java.Lang.Object subclass,
                // or the cast throws InvalidCastException before any Java object is made.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                __args [2] = new JniArgumentValue ((psService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) psService).Handle);
                __args [3] = new JniArgumentValue ((secureKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secureKey).Handle);
                // Runs the same order as SessionInfo: allocate for GetType(), take over the
                // reference with SetHandle, then complete the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/encryption/ISecureKey;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/persistence/IPersistenceService;Lcom/lanribex/android/sdk/encryption/ISecureKey;)V", this, __args);
            } finally {
                // Only raw handles were passed, so the managed wrappers must stay reachable until
                // the Java call returns. Otherwise a collection could release a handle while the
                // constructor is still using it. No local references were created here, so none
                // are deleted.
                GC.KeepAlive (context);
                GC.KeepAlive (config);
                GC.KeepAlive (psService);
                GC.KeepAlive (secureKey);
            }
        }

        /// <summary>
        /// Connects Java calls to isValid on a managed subclass. It builds the delegate once and
        /// caches it in cb_isValid.
        /// </summary>
        static Delegate GetIsValidHandler ()
        {
            if (cb_isValid == null)
                cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
            return cb_isValid;
        }

        /// <summary>
        /// Finds the managed peer without owning the reference, then reads the virtual IsValid, so
        /// a managed override decides the result.
        /// </summary>
        static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsValid;
        }

        /// <summary>
        /// A virtual call to the Java isValid. The validity rule lives wholly in the Java object.
        /// </summary>
        public unsafe virtual bool IsValid {
            [global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
            get {
                const string __id = "isValid.()Z";
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Builds the getSession callback delegate on first use and reuses it afterward.
        /// </summary>
        static Delegate GetGetSessionHandler ()
        {
            if (cb_getSession == null)
                cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
            return cb_getSession;
        }

        static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands Java a new local reference to the Java object behind the managed Session
            // value; Java owns and releases it.
            return JNIEnv.ToLocalJniHandle (__this.Session);
        }

        static Delegate GetSetSession_Lcom_lanribex_android_sdk_session_SessionInfo_Handler ()
        {
            if (cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_ == null)
                cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSession_Lcom_lanribex_android_sdk_session_SessionInfo_);
            return cb_setSession_Lcom_lanribex_android_sdk_session_SessionInfo_;
        }

        /// <summary>
        /// On the Java-to-managed setter path, both the service and the incoming session are looked
        /// up without taking over Java's references.
        /// </summary>
        static void n_SetSession_Lcom_lanribex_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The ! only silences the nullable warning. A Java null arrives as a null session and
            // passes to the setter unchanged.
            var sessionInfo = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (native_sessionInfo, JniHandleOwnership.DoNotTransfer)!;
            __this.Session = sessionInfo;
        }

        /// <summary>
        /// Both accessors go straight to the Java getSession and setSession, so the managed
        /// property holds no copy and every read asks the Java object.
        /// </summary>
        public unsafe virtual SessionInfo? Session {
            [global::Android.Runtime.Register ("getSession", "()Lcom/lanribex/android/sdk/session/SessionInfo;", "GetGetSessionHandler")]
            get {
                const string __id = "getSession.()Lcom/lanribex/android/sdk/session/SessionInfo;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Takes over the returned local reference. If a managed peer is already registered
                // for that Java object, it is returned; otherwise a new SessionInfo wrapper is
                // made around the reference.
                return global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setSession", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetSetSession_Lcom_lanribex_android_sdk_session_SessionInfo_Handler")]
            set {
                const string __id = "setSession.(Lcom/lanribex/android/sdk/session/SessionInfo;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a Java null. A non-null value passes only its
                    // handle, which is why value is kept alive in the finally block.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Connects Java calls to addInterceptor on a managed subclass; the delegate is cached
        /// after first use.
        /// </summary>
        static Delegate GetAddInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_Handler ()
        {
            if (cb_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_ == null)
                cb_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_);
            return cb_addInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_;
        }

        static void n_AddInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interceptor)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The interceptor is resolved as a managed LanribexInterceptor peer. The shown code
            // does not show whether duplicates are filtered or how ordering works.
            var interceptor = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexInterceptor> (native_interceptor, JniHandleOwnership.DoNotTransfer)!;
            __this.AddInterceptor (interceptor);
        }

        /// <summary>
        /// Passes the interceptor's handle to the Java addInterceptor, with null sent as a Java
        /// null. GC.KeepAlive keeps the wrapper, and so its handle, alive until the call returns.
        /// </summary>
        [global::Android.Runtime.Register ("addInterceptor", "(Lcom/lanribex/android/sdk/LanribexInterceptor;)V", "GetAddInterceptor_Lcom_lanribex_android_sdk_LanribexInterceptor_Handler")]
        public unsafe virtual void AddInterceptor (global::IxdaZa.Android.LanribexInterceptor? interceptor)
        {
            const string __id = "addInterceptor.(Lcom/lanribex/android/sdk/LanribexInterceptor;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((interceptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interceptor).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (interceptor);
            }
        }

        /// <summary>
        /// Builds and caches the cancelSessionCountdownTimer callback delegate.
        /// </summary>
        static Delegate GetCancelSessionCountdownTimerHandler ()
        {
            if (cb_cancelSessionCountdownTimer == null)
                cb_cancelSessionCountdownTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelSessionCountdownTimer);
            return cb_cancelSessionCountdownTimer;
        }

        static void n_CancelSessionCountdownTimer (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CancelSessionCountdownTimer ();
        }

        /// <summary>
        /// A call with no arguments. Which timer is cancelled, and what state changes, is handled
        /// on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("cancelSessionCountdownTimer", "()V", "GetCancelSessionCountdownTimerHandler")]
        public unsafe virtual void CancelSessionCountdownTimer ()
        {
            const string __id = "cancelSessionCountdownTimer.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate GetClear_ZHandler ()
        {
            if (cb_clear_Z == null)
                cb_clear_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Clear_Z);
            return cb_clear_Z;
        }

        /// <summary>
        /// The Java boolean arrives already marshalled to bool, so clearStorage passes straight to
        /// the virtual Clear.
        /// </summary>
        static void n_Clear_Z (IntPtr jnienv, IntPtr native__this, bool clearStorage)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Clear (clearStorage);
        }

        [global::Android.Runtime.Register ("clear", "(Z)V", "GetClear_ZHandler")]
        public unsafe virtual void Clear (bool clearStorage)
        {
            const string __id = "clear.(Z)V";
            // A boolean is a JNI primitive, so there is no reference to keep alive or free, and no
            // try/finally is needed.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (clearStorage);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate GetDecryptSession_Ljava_lang_String_Ljava_security_Key_Handler ()
        {
            if (cb_decryptSession_Ljava_lang_String_Ljava_security_Key_ == null)
                cb_decryptSession_Ljava_lang_String_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecryptSession_Ljava_lang_String_Ljava_security_Key_);
            return cb_decryptSession_Ljava_lang_String_Ljava_security_Key_;
        }

        /// <summary>
        /// On the Java-to-managed decryptSession path, both Java arguments are read without taking
        /// ownership because the caller still owns them.
        /// </summary>
        static IntPtr n_DecryptSession_Ljava_lang_String_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encrypted, IntPtr native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed one; DoNotTransfer leaves the caller's
            // reference untouched.
            var encrypted = JNIEnv.GetString (native_encrypted, JniHandleOwnership.DoNotTransfer);
            // There is no ! here, so a null Java key reaches DecryptSession as null.
            var key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a new local string reference.
            return JNIEnv.NewString (__this.DecryptSession (encrypted, key));
        }

        /// <summary>
        /// Forwards the encrypted text and the key to the Java decryptSession and returns its
        /// string. The decryption itself runs on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("decryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetDecryptSession_Ljava_lang_String_Ljava_security_Key_Handler")]
        public unsafe virtual string? DecryptSession (string? encrypted, global::Java.Security.IKey? key)
        {
            const string __id = "decryptSession.(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;";
            // The text becomes a local reference owned by this method. It is deleted in finally
            // even if the Java call throws.
            IntPtr native_encrypted = JNIEnv.NewString (encrypted);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_encrypted);
                __args [1] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef converts the result and frees its local reference in one step.
                // A null Java result becomes null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_encrypted);
                // The key was passed only as a raw handle, so its wrapper is kept reachable until
                // the Java call has finished.
                GC.KeepAlive (key);
            }
        }

        static Delegate GetEncryptSession_Ljava_lang_String_Ljava_security_Key_Handler ()
        {
            if (cb_encryptSession_Ljava_lang_String_Ljava_security_Key_ == null)
                cb_encryptSession_Ljava_lang_String_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EncryptSession_Ljava_lang_String_Ljava_security_Key_);
            return cb_encryptSession_Ljava_lang_String_Ljava_security_Key_;
        }

        /// <summary>
        /// Mirrors the decrypt callback with the plain text in place of the encrypted text, under
        /// the same ownership rules.
        /// </summary>
        static IntPtr n_EncryptSession_Ljava_lang_String_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plain, IntPtr native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var plain = JNIEnv.GetString (native_plain, JniHandleOwnership.DoNotTransfer);
            var key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.EncryptSession (plain, key));
        }

        /// <summary>
        /// Mirrors DecryptSession: the text goes in as a local reference freed in finally, the
        /// key's wrapper is kept alive, and the result is converted with TransferLocalRef.
        /// </summary>
        [global::Android.Runtime.Register ("encryptSession", "(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;", "GetEncryptSession_Ljava_lang_String_Ljava_security_Key_Handler")]
        public unsafe virtual string? EncryptSession (string? plain, global::Java.Security.IKey? key)
        {
            const string __id = "encryptSession.(Ljava/lang/String;Ljava/security/Key;)Ljava/lang/String;";
            IntPtr native_plain = JNIEnv.NewString (plain);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_plain);
                __args [1] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_plain);
                GC.KeepAlive (key);
            }
        }

        /// <summary>
        /// Builds and caches the load callback delegate.
        /// </summary>
        static Delegate GetLoadHandler ()
        {
            if (cb_load == null)
                cb_load = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Load);
            return cb_load;
        }

        static void n_Load (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Load ();
        }

        /// <summary>
        /// Runs load on the Java object. This wrapper passes no arguments and receives nothing
        /// back.
        /// </summary>
        [global::Android.Runtime.Register ("load", "()V", "GetLoadHandler")]
        public unsafe virtual void Load ()
        {
            const string __id = "load.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Builds and caches the refreshSessionExpiration callback delegate.
        /// </summary>
        static Delegate GetRefreshSessionExpirationHandler ()
        {
            if (cb_refreshSessionExpiration == null)
                cb_refreshSessionExpiration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshSessionExpiration);
            return cb_refreshSessionExpiration;
        }

        static void n_RefreshSessionExpiration (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RefreshSessionExpiration ();
        }

        /// <summary>
        /// A call with no arguments. How the expiration changes is decided entirely by the Java
        /// object.
        /// </summary>
        [global::Android.Runtime.Register ("refreshSessionExpiration", "()V", "GetRefreshSessionExpirationHandler")]
        public unsafe virtual void RefreshSessionExpiration ()
        {
            const string __id = "refreshSessionExpiration.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate GetSave_Lcom_lanribex_android_sdk_session_SessionInfo_Handler ()
        {
            if (cb_save_Lcom_lanribex_android_sdk_session_SessionInfo_ == null)
                cb_save_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Save_Lcom_lanribex_android_sdk_session_SessionInfo_);
            return cb_save_Lcom_lanribex_android_sdk_session_SessionInfo_;
        }

        /// <summary>
        /// Finds the service and the session to save without taking ownership. A Java null session
        /// arrives as null.
        /// </summary>
        static void n_Save_Lcom_lanribex_android_sdk_session_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var sessionInfo = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (native_sessionInfo, JniHandleOwnership.DoNotTransfer)!;
            __this.Save (sessionInfo);
        }

        /// <summary>
        /// Passes the session's handle to the Java save, or a Java null, and keeps the wrapper
        /// alive until the call returns.
        /// </summary>
        [global::Android.Runtime.Register ("save", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetSave_Lcom_lanribex_android_sdk_session_SessionInfo_Handler")]
        public unsafe virtual void Save (global::IxdaZa.Android.Session.SessionInfo? sessionInfo)
        {
            const string __id = "save.(Lcom/lanribex/android/sdk/session/SessionInfo;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((sessionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionInfo).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (sessionInfo);
            }
        }

        /// <summary>
        /// Builds and caches the startSessionCountdownTimerIfNeeded callback delegate.
        /// </summary>
        static Delegate GetStartSessionCountdownTimerIfNeededHandler ()
        {
            if (cb_startSessionCountdownTimerIfNeeded == null)
                cb_startSessionCountdownTimerIfNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartSessionCountdownTimerIfNeeded);
            return cb_startSessionCountdownTimerIfNeeded;
        }

        static void n_StartSessionCountdownTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartSessionCountdownTimerIfNeeded ();
        }

        /// <summary>
        /// A call with no arguments. Whether a timer actually starts is decided by the Java object.
        /// </summary>
        [global::Android.Runtime.Register ("startSessionCountdownTimerIfNeeded", "()V", "GetStartSessionCountdownTimerIfNeededHandler")]
        public unsafe virtual void StartSessionCountdownTimerIfNeeded ()
        {
            const string __id = "startSessionCountdownTimerIfNeeded.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }
    }
}
