/*
 * Wraps the abstract Java LanribexResponseModel class, the base of LanribexError, exposing its
 * call id, error code and status code as overridable .NET properties. Each getter calls the Java
 * method through the shared member table. For managed subclasses that override a property, the
 * cached delegate and the matching n_ method let calls from Java reach the override. Because the
 * class is abstract, the internal Invoker subclass gives the runtime a concrete type to use when
 * it wraps a Java object known only as a LanribexResponseModel.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexResponseModel']"
    [global::Android.Runtime.Register("com/lanribex/android/sdk/network/LanribexResponseModel", DoNotGenerateAcw = true)]
    public abstract class LanribexResponseModel : global::Java.Lang.Object
    {
        /// <summary>
        /// Member table for the Java base class. Getter names and signatures are resolved through
        /// it, and subclasses use their own tables.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/network/LanribexResponseModel", typeof(LanribexResponseModel));

        /// <summary>
        /// One cached callback delegate per overridable getter, created on first request by its
        /// connector method.
        /// </summary>
        static Delegate cb_getCallId;
        static Delegate cb_getErrorCode;
        static Delegate cb_getStatusCode;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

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
        /// Wraps an existing Java object. Subclass wrappers and the Invoker pass their handles up
        /// through this constructor.
        /// </summary>
        protected LanribexResponseModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Lets a managed subclass create a new Java object. GetType() makes the Java object match
        /// the subclass's type rather than this abstract base.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe LanribexResponseModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already bound, for example during activation from Java, so no new Java object is
            // created.
            if (this.Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Connector for CallId overrides. The _PP_L delegate type marks a method that returns a
        /// reference, here a Java string.
        /// </summary>
        static Delegate GetGetCallIdHandler ()
        {
            if (cb_getCallId == null)
                cb_getCallId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCallId));
            return cb_getCallId;
        }

        static IntPtr n_GetCallId (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the reference belongs to the JNI caller and must not be freed
            // here.
            var __this = global::Java.Lang.Object.GetObject<LanribexResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CallId);
        }

        public virtual unsafe string CallId {
            [global::Android.Runtime.Register ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCallId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the _PP_I delegate type because getErrorCode returns a Java int. The same applies
        /// to getStatusCode below.
        /// </summary>
        static Delegate GetGetErrorCodeHandler ()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetErrorCode));
            return cb_getErrorCode;
        }

        /// <summary>
        /// Returns the override's int straight to Java with no conversion.
        /// </summary>
        static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LanribexResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ErrorCode;
        }

        public virtual unsafe int ErrorCode {
            [global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get {
                // Primitive result, so there is no reference to release, unlike the string
                // getters.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorCode.()I", this, null);
            }
        }

        static Delegate GetGetStatusCodeHandler ()
        {
            if (cb_getStatusCode == null)
                cb_getStatusCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetStatusCode));
            return cb_getStatusCode;
        }

        static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LanribexResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StatusCode;
        }

        /// <summary>
        /// Same pattern as ErrorCode, calling Java getStatusCode.
        /// </summary>
        public virtual unsafe int StatusCode {
            [global::Android.Runtime.Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getStatusCode.()I", this, null);
            }
        }
    }

    [global::Android.Runtime.Register ("com/lanribex/android/sdk/network/LanribexResponseModel", DoNotGenerateAcw=true)]
    internal class LanribexResponseModelInvoker : LanribexResponseModel {

        /// <summary>
        /// Has its own member table keyed to the invoker type, so ThresholdType reports
        /// LanribexResponseModelInvoker while the Java class name stays the same.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/LanribexResponseModel", typeof (LanribexResponseModelInvoker));

        /// <summary>
        /// The only constructor takes an existing handle, so an invoker can only wrap Java objects,
        /// never create them.
        /// </summary>
        public LanribexResponseModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}
