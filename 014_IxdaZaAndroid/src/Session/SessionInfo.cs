/*
 * Wraps a Java session object that holds a secret, a token and an expiration value, so managed
 * code can create it and read it through JNI. The constructors build the Java instance by
 * constructor signature and take over the returned reference. Each property getter calls the
 * matching Java getter by name and signature through the shared static _members table. The n_
 * methods are the reverse path: when Java calls a getter that a managed subclass overrides, the
 * matching Get...Handler supplies a cached delegate that finds the managed peer and reads the
 * virtual property. The managed side stores no session data, so every read goes to the Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Session
{
    [global::Android.Runtime.Register("com/lanribex/android/sdk/session/SessionInfo", DoNotGenerateAcw = true)]
    public class SessionInfo : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every instance. It maps the Java class name to this managed type and resolves
        /// the class and method lookups that the constructors and getters reach by signature
        /// string. A mismatched name or signature string fails only when that call is made.
        /// </summary>
        static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/session/SessionInfo", typeof (SessionInfo));

        /// <summary>
        /// Callback delegates, one for each overridable getter. Each stays null until its
        /// Get...Handler is first asked for it, and is then reused.
        /// </summary>
        static Delegate? cb_getExpirationTime;
        static Delegate? cb_isValid;
        static Delegate? cb_getSessionSecret;
        static Delegate? cb_getSessionToken;
        /// <summary>
        /// Hides the base class_ref, so code using this type gets the JNI class handle of this Java
        /// class instead of the base class's handle.
        /// </summary>
        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the runtime this type's peer table, so calls that go through the base
        /// Java.Lang.Object machinery resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class handle and managed type for this
        /// binding level. The runtime compares them with the actual object to decide how to
        /// dispatch calls on managed subclasses.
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
        /// Wraps a Java object that already exists. No Java constructor runs, and transfer says
        /// whether this wrapper takes over the given reference.
        /// </summary>
        protected SessionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SessionInfo (string? secret, string? token)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, as when construction
            // began on the Java side for a managed subclass. Building another one here would give
            // one managed peer two Java objects.
            if (Handle != IntPtr.Zero) {
                return;
            }

            // Each string becomes a JNI local reference that this constructor owns. Both are
            // released in the finally block, whether or not construction succeeds.
            IntPtr native_secret = JNIEnv.NewString (secret);
            IntPtr native_token = JNIEnv.NewString (token);
            try {
                // The slots must follow the Java signature order, secret first and token second,
                // because the Java constructor reads its arguments by position.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_secret);
                __args [1] = new JniArgumentValue (native_token);
                // Passing GetType() instead of a fixed type lets a managed subclass get its own
                // Java class, not the base Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
                // TransferLocalRef makes this wrapper take over the returned local reference and
                // swap it for a longer-lived one. This keeps the handle valid after the
                // constructor returns.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction in the case where StartCreateInstance only allocated the
                // object. It runs after SetHandle so the Java object is already linked to this
                // peer if its constructor calls back into managed code.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Deleting these local references does not affect any copy the Java object keeps.
                // Skipping the deletes would pile up local references on the calling thread.
                JNIEnv.DeleteLocalRef (native_secret);
                JNIEnv.DeleteLocalRef (native_token);
            }
        }

        /// <summary>
        /// Follows the same steps as the two-string constructor. The long travels as a JNI
        /// primitive in its own slot, so it needs no reference and is not released in finally.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;J)V", "")]
        public unsafe SessionInfo (string? secret, string? token, long expirationSeconds)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) {
                return;
            }

            IntPtr native_secret = JNIEnv.NewString (secret);
            IntPtr native_token = JNIEnv.NewString (token);
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_secret);
                __args [1] = new JniArgumentValue (native_token);
                __args [2] = new JniArgumentValue (expirationSeconds);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;J)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;J)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_secret);
                JNIEnv.DeleteLocalRef (native_token);
            }
        }

        /// <summary>
        /// Used when a managed subclass overrides ExpirationTime and Java's getter must reach
        /// managed code. The delegate is built on the first request and cached in
        /// cb_getExpirationTime.
        /// </summary>
        static Delegate GetGetExpirationTimeHandler ()
        {
            if (cb_getExpirationTime == null)
                cb_getExpirationTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExpirationTime);
            return cb_getExpirationTime;
        }

        /// <summary>
        /// Finds the managed peer for the Java this without taking over its reference. It then
        /// reads the virtual property, so a managed override supplies the value.
        /// </summary>
        static long n_GetExpirationTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ExpirationTime;
        }

        /// <summary>
        /// Calls the Java getter by virtual dispatch and returns the JNI long unchanged; no unit
        /// conversion happens here.
        /// </summary>
        public unsafe virtual long ExpirationTime {
            [global::Android.Runtime.Register ("getExpirationTime", "()J", "GetGetExpirationTimeHandler")]
            get {
                const string __id = "getExpirationTime.()J";
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
        }

        static Delegate GetIsValidHandler ()
        {
            if (cb_isValid == null)
                cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
            return cb_isValid;
        }

        static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsValid;
        }

        /// <summary>
        /// A virtual Java call returning a JNI boolean. The rule for validity lives entirely in the
        /// Java object.
        /// </summary>
        public unsafe virtual bool IsValid {
            [global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
            get {
                const string __id = "isValid.()Z";
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        static Delegate GetGetSessionSecretHandler ()
        {
            if (cb_getSessionSecret == null)
                cb_getSessionSecret = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionSecret);
            return cb_getSessionSecret;
        }

        static IntPtr n_GetSessionSecret (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed string on each call and hands the JNI caller a new local
            // reference that the caller now owns.
            return JNIEnv.NewString (__this.SessionSecret);
        }

        public unsafe virtual string? SessionSecret {
            [global::Android.Runtime.Register ("getSessionSecret", "()Ljava/lang/String;", "GetGetSessionSecretHandler")]
            get {
                const string __id = "getSessionSecret.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef converts the returned Java string and frees its local reference
                // in one step, so repeated reads leak nothing. A null Java result becomes null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetSessionTokenHandler ()
        {
            if (cb_getSessionToken == null)
                cb_getSessionToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionToken);
            return cb_getSessionToken;
        }

        static IntPtr n_GetSessionToken (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Uses the same conversion and ownership as the secret callback, here for the token.
            return JNIEnv.NewString (__this.SessionToken);
        }

        public unsafe virtual string? SessionToken {
            [global::Android.Runtime.Register ("getSessionToken", "()Ljava/lang/String;", "GetGetSessionTokenHandler")]
            get {
                const string __id = "getSessionToken.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
