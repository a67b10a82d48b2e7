/*
 * Wraps the Java LanribexError class, a LanribexResponseModel subclass, so .NET code can build
 * errors, read their Data and LocalizedMessage strings, and get ready-made errors from the Java
 * class's static factory methods. Each call turns .NET arguments into JNI references, calls the
 * Java member through the shared member table, and turns the result back into .NET values.
 * Temporary local references are released in finally blocks. For the two properties, a cached
 * callback delegate and a static n_ method form the reverse path, so Java calls to getData or
 * getLocalizedMessage on an object whose managed type overrides the property reach that override.
 * The error-code constants are in the Codes part of this class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IxdaZa.Android.Network
{
    [Register("com/lanribex/android/sdk/network/LanribexError", DoNotGenerateAcw = true)]
    public partial class LanribexError : LanribexResponseModel
    {
        /// <summary>
        /// Member table for the Java LanribexError class. Constructors, properties and static
        /// factories all find their JNI method IDs through it by name and signature string, so each
        /// string must match the Java declaration exactly or the lookup fails at runtime.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/network/LanribexError", typeof(LanribexError));

        /// <summary>
        /// Callback delegates built on first use, one per overridable property. They are kept in
        /// static fields so each one is created once and stays reachable while Java may call it.
        /// </summary>
        static System.Delegate cb_getData;
        static System.Delegate cb_getLocalizedMessage;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Makes the base Java.Lang.Object machinery resolve members against LanribexError rather
        /// than the parent class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Tells the runtime which Java class this wrapper stands for when it dispatches calls on
        /// managed subclasses.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java LanribexError, such as the objects returned
        /// by the static factories below.
        /// </summary>
        protected LanribexError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Builds a new Java LanribexError. The JNI signature fixes the argument order as int,
        /// String, String.
        /// </summary>
        [Register(".ctor", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe LanribexError(int errorCode, string localizedMessage, string callId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {

            // Skips creation when this wrapper is already bound to a Java object, so no second
            // Java object is made.
            if (this.Handle != IntPtr.Zero) return;

            // Both strings become Java local references passed to the Java constructor. The
            // finally block frees them whether or not construction throws.
            var local_localizedMessage = JNIEnv.NewString(localizedMessage);
            var local_callId = JNIEnv.NewString(callId);

            try {
                // The order of the entries must match the signature: code, then message, then call
                // id.
                var __args = stackalloc JniArgumentValue[] {
                        new JniArgumentValue(errorCode),
                        new JniArgumentValue(local_localizedMessage),
                        new JniArgumentValue(local_callId)
                    };
                // Passing GetType() lets a managed subclass get its own Java peer type instead of
                // the base LanribexError class.
                var __r = _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;Ljava/lang/String;)V", GetType(), __args);
                // Binds the new Java object to this wrapper before FinishCreateInstance runs,
                // turning the local reference into one the wrapper owns.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);

                _members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Only the temporary string references are released here. The Java object keeps
                // whatever it stored from them.
                JNIEnv.DeleteLocalRef(local_localizedMessage);
                JNIEnv.DeleteLocalRef(local_callId);
            }
        }

        /// <summary>
        /// Same as the overload above, but with rawJson first. The int moves to second place, so
        /// this argument array is ordered differently from the three-argument one.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe LanribexError(string rawJson, int errorCode, string localizedMessage, string callId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {

            if (this.Handle != IntPtr.Zero) return;

            var local_rawJson = JNIEnv.NewString(rawJson);
            var local_localizedMessage = JNIEnv.NewString(localizedMessage);
            var local_callId = JNIEnv.NewString(callId);

            try {
                // The order follows the signature: rawJson, errorCode, localizedMessage, callId. A
                // swapped entry would hand Java a value of the wrong JNI type.
                var __args = stackalloc JniArgumentValue[] {
                        new JniArgumentValue(local_rawJson),
                        new JniArgumentValue(errorCode),
                        new JniArgumentValue(local_localizedMessage),
                        new JniArgumentValue(local_callId),
                    };
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);

                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Three local references are created above, so three are deleted here.
                JNIEnv.DeleteLocalRef(local_rawJson);
                JNIEnv.DeleteLocalRef(local_localizedMessage);
                JNIEnv.DeleteLocalRef(local_callId);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute on Data's getter. When a managed subclass's
        /// overrides are registered, the runtime binds the returned delegate to Java's getData.
        /// </summary>
        static System.Delegate GetGetDataHandler() {
            // Built once, then reused. JNINativeWrapper wraps n_GetData so that managed exceptions
            // are handled before control returns to Java.
            if (cb_getData == null)
                cb_getData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetData));
            return cb_getData;
        }

        /// <summary>
        /// Entry point for Java calling getData on a managed subclass. It finds the managed peer
        /// for the Java this (DoNotTransfer, because the reference belongs to the JNI caller) and
        /// reads Data, which dispatches to the override. The result goes back to Java as a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetData(IntPtr jnienv, IntPtr native__this) {
            var __this = Java.Lang.Object.GetObject<LanribexError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Data);
        }

        public virtual unsafe string Data {
            [Register("getData", "()Ljava/lang/String;", "GetGetDataHandler")]
            get {
                // Calls Java getData through the member table. TransferLocalRef then frees the
                // returned local reference once the .NET string is built.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getData.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for LocalizedMessage overrides. It works like GetGetDataHandler but is bound
        /// to getLocalizedMessage.
        /// </summary>
        static System.Delegate GetGetLocalizedMessageHandler() {
            if (cb_getLocalizedMessage == null)
                cb_getLocalizedMessage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLocalizedMessage));
            return cb_getLocalizedMessage;
        }

        /// <summary>
        /// Java-to-managed path for getLocalizedMessage. The returned string reference goes to Java
        /// as the method result.
        /// </summary>
        static IntPtr n_GetLocalizedMessage(IntPtr jnienv, IntPtr native__this) {
            var __this = Java.Lang.Object.GetObject<LanribexError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.LocalizedMessage);
        }

        public virtual unsafe string LocalizedMessage {
            [Register("getLocalizedMessage", "()Ljava/lang/String;", "GetGetLocalizedMessageHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getLocalizedMessage.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each static factory gets a fresh local reference from Java. GetObject wraps it as a
        /// LanribexError and releases the reference through TransferLocalRef.
        /// </summary>
        [Register("cancelledOperation", "()Lcom/lanribex/android/sdk/network/LanribexError;", "")]
        public static unsafe LanribexError CancelledOperation() {
            var __rm = _members.StaticMethods.InvokeObjectMethod("cancelledOperation.()Lcom/lanribex/android/sdk/network/LanribexError;", null);
            return Java.Lang.Object.GetObject<LanribexError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("errorFrom", "(Ljava/lang/String;)Lcom/lanribex/android/sdk/network/LanribexError;", "")]
        public static unsafe LanribexError ErrorFrom(string message) {
            // Java string for the message. It is deleted in the finally block after errorFrom
            // returns.
            var local_message = JNIEnv.NewString(message);
            try {
                var __args = stackalloc JniArgumentValue[] {
                        new JniArgumentValue(local_message)
                    };
                var __rm = _members.StaticMethods.InvokeObjectMethod("errorFrom.(Ljava/lang/String;)Lcom/lanribex/android/sdk/network/LanribexError;", __args);
                return Java.Lang.Object.GetObject<LanribexError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(local_message);
            }
        }

        [Register("errorFrom", "(Ljava/util/Map;)Lcom/lanribex/android/sdk/network/LanribexError;", "")]
        public static unsafe LanribexError ErrorFrom(IDictionary<string, Java.Lang.Object> errorEvent) {
            // Converts the .NET dictionary into a Java Map local reference for this call.
            var local_errorEvent = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(errorEvent);
            try {
                var __args = stackalloc JniArgumentValue[] {
                        new JniArgumentValue(local_errorEvent)
                    };
                var __rm = _members.StaticMethods.InvokeObjectMethod("errorFrom.(Ljava/util/Map;)Lcom/lanribex/android/sdk/network/LanribexError;", __args);
                return Java.Lang.Object.GetObject<LanribexError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(local_errorEvent);
                // Keeps the managed dictionary reachable until the Java call has returned, so any
                // Java object behind the Map cannot be collected during the call.
                GC.KeepAlive(errorEvent);
            }
        }

        [Register("fromResponse", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)Lcom/lanribex/android/sdk/network/LanribexError;", "")]
        public static unsafe LanribexError FromResponse(global::IxdaZa.Android.Api.LanribexApiResponse response) {
            // No local reference is made for response, because its existing handle is passed
            // directly. The finally block only needs KeepAlive so the wrapper, and with it the
            // handle, stays alive during the call.
            try {
                var __args = stackalloc JniArgumentValue[] {
                        new JniArgumentValue((response == null) ? IntPtr.Zero : response.Handle)
                    };
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromResponse.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)Lcom/lanribex/android/sdk/network/LanribexError;", __args);
                return Java.Lang.Object.GetObject<LanribexError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(response);
            }
        }

        /// <summary>
        /// Static factory with no arguments. Java builds the error and this wrapper only wraps the
        /// returned object.
        /// </summary>
        [Register("generalError", "()Lcom/lanribex/android/sdk/network/LanribexError;", "")]
        public static unsafe LanribexError GeneralError() {
            var __rm = _members.StaticMethods.InvokeObjectMethod("generalError.()Lcom/lanribex/android/sdk/network/LanribexError;", null);
            return Java.Lang.Object.GetObject<LanribexError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pattern as GeneralError, calling Java unauthorizedUser.
        /// </summary>
        [Register("unauthorizedUser", "()Lcom/lanribex/android/sdk/network/LanribexError;", "")]
        public static unsafe LanribexError UnauthorizedUser() {
            var __rm = _members.StaticMethods.InvokeObjectMethod("unauthorizedUser.()Lcom/lanribex/android/sdk/network/LanribexError;", null);
            return Java.Lang.Object.GetObject<LanribexError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
