/*
 * Exposes a Java callback class to C# as an abstract managed peer, so managed subclasses can
 * receive error, success, intermediate-load and cancellation notifications raised from Java. Java
 * calls reach C# through the static n_ methods, which the runtime finds via the handler getter
 * named in each Register attribute. The n_ methods wrap the raw JNI handles as managed objects
 * without taking ownership and forward to the virtual or abstract members. In the other direction,
 * the virtual methods call the Java implementation through the shared _members table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using IxdaZa.Android.Network;
using Java.Lang;

namespace IxdaZa.Android
{
    [Register("com/lanribex/android/sdk/LanribexCallback", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public abstract class LanribexCallback : global::Java.Lang.Object
    {
        // JNI lookup table for the Java class; class_ref, ThresholdClass, the constructor and the
        // virtual calls all resolve through it.
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/LanribexCallback", typeof(LanribexCallback));

        // Marshalling delegates, each built lazily on first request by its matching Get...Handler
        // method and then reused for later calls.
        static Delegate? cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_;

        static Delegate?  cb_onIntermediateLoad;
        static Delegate?  cb_onOperationCanceled;
        static Delegate?  cb_onSuccess_Ljava_lang_Object_;

        [Register("onError", "(Lcom/lanribex/android/sdk/network/LanribexError;)V", "GetOnError_Lcom_lanribex_android_sdk_network_LanribexError_Handler")]
        public abstract void OnError(LanribexError? p0);

        [Register("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler")]
        public abstract void OnSuccess(global::Java.Lang.Object? p0);

        // Raw JNI class handle of the Java type, the same value ThresholdClass returns.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Used when wrapping an existing Java object; transfer decides whether this wrapper takes
        // over the JNI reference.
        protected LanribexCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe LanribexCallback() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this wrapper, so no second
            // Java instance is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Creation runs in two steps with the handle attached in between, so the new Java
            // object is tied to this managed peer before construction finishes.
            global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), null);
            SetHandle(peerReference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetOnError_Lcom_lanribex_android_sdk_network_LanribexError_Handler()
        {
            if (cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_ == null)
                cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnError_Lcom_lanribex_android_sdk_network_LanribexError_);
            return cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_;
        }

        static void n_OnError_Lcom_lanribex_android_sdk_network_LanribexError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer leaves the JNI references owned by the caller. The ! assumes
            // native__this maps to a managed peer, while p0 can be null when Java passes null.
            LanribexCallback __this = global::Java.Lang.Object.GetObject<LanribexCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            LanribexError? p0 = global::Java.Lang.Object.GetObject<LanribexError>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnError(p0);
        }

        static Delegate GetOnIntermediateLoadHandler()
        {
            if (cb_onIntermediateLoad == null)
                cb_onIntermediateLoad = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnIntermediateLoad);
            return cb_onIntermediateLoad;
        }

        static void n_OnIntermediateLoad(IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed peer for the Java object and forwards the call to the virtual
            // method, so a C# override receives it.
            global::Java.Lang.Object.GetObject<LanribexCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnIntermediateLoad();
        }

        [Register("onIntermediateLoad", "()V", "GetOnIntermediateLoadHandler")]
        public virtual unsafe void OnIntermediateLoad()
        {
            // Calls the Java onIntermediateLoad on the peer; override in a subclass to handle the
            // notification in C#.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onIntermediateLoad.()V", this, null);
        }

        static Delegate GetOnOperationCanceledHandler()
        {
            if (cb_onOperationCanceled == null)
                cb_onOperationCanceled = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnOperationCanceled);
            return cb_onOperationCanceled;
        }

        static void n_OnOperationCanceled(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<LanribexCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnOperationCanceled();
        }

        [Register("onOperationCanceled", "()V", "GetOnOperationCanceledHandler")]
        public virtual unsafe void OnOperationCanceled()
        {
            // Calls the Java onOperationCanceled on the peer; override in a subclass to react to
            // cancellation in C#.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onOperationCanceled.()V", this, null);
        }

        static Delegate GetOnSuccess_Ljava_lang_Object_Handler()
        {
            if (cb_onSuccess_Ljava_lang_Object_ == null)
                cb_onSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_Object_);
            return cb_onSuccess_Ljava_lang_Object_;
        }

        static void n_OnSuccess_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LanribexCallback __this = global::Java.Lang.Object.GetObject<LanribexCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The success value arrives as a plain Java.Lang.Object because the Java type
            // parameter T is not kept, so a subclass must cast it to the expected type.
            global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess(p0);
        }

    }
}
