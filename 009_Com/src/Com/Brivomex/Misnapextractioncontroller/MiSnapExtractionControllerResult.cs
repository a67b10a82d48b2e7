/*
 * Wraps a Java result object that returns a byte array and a nested int array. Each getter calls
 * its Java method virtually through the shared _members table and copies the returned Java array
 * into a managed one. For each getter a static pair lets Java reach a managed override: the
 * handler method lazily builds and caches a marshaling delegate, and the n_ method finds the
 * managed peer, calls the getter and hands back a new Java array.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnapextractioncontroller
{
    // Metadata.xml XPath class reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='MiSnapExtractionControllerResult']"
    [global::Android.Runtime.Register ("com/brivomex/misnapextractioncontroller/MiSnapExtractionControllerResult", DoNotGenerateAcw=true)]
    public class MiSnapExtractionControllerResult : global::Java.Lang.Object {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; being the only constructor and
        /// protected, managed code receives instances from Java rather than building them.
        /// </summary>
        protected MiSnapExtractionControllerResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached marshaling delegate; stays null until Java first asks for the callback.
        /// </summary>
        static System.Delegate cb_getFinalFrame;
#pragma warning disable 0169
        static Delegate GetGetFinalFrameHandler ()
        {
            // Built on first request and reused afterwards; JNINativeWrapper wraps n_GetFinalFrame
            // so managed exceptions are handled at the JNI boundary.
            if (cb_getFinalFrame == null)
                cb_getFinalFrame = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFinalFrame));
            return cb_getFinalFrame;
        }

        /// <summary>
        /// Entry point from Java: resolves the managed peer without taking ownership of the
        /// reference, calls the possibly overridden GetFinalFrame, and returns the bytes as a new
        /// Java array handle.
        /// </summary>
        static IntPtr n_GetFinalFrame (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnapextractioncontroller.MiSnapExtractionControllerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFinalFrame ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='MiSnapExtractionControllerResult']/method[@name='getFinalFrame' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getFinalFrame", "()[B", "GetGetFinalFrameHandler")]
        public virtual unsafe byte[] GetFinalFrame ()
        {
            // Lookup key is the Java name plus its JNI signature; ()[B means no arguments and a
            // byte[] result.
            const string __id = "getFinalFrame.()[B";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetArray release the Java local reference after copying,
                // so every call yields a separate managed array.
                return ((byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte)));
            } finally {
            }
        }

        static System.Delegate cb_getFourCorners;
#pragma warning disable 0169
        static Delegate GetGetFourCornersHandler ()
        {
            if (cb_getFourCorners == null)
                cb_getFourCorners = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFourCorners));
            return cb_getFourCorners;
        }

        static IntPtr n_GetFourCorners (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray<int[]> (global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnapextractioncontroller.MiSnapExtractionControllerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFourCorners ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='MiSnapExtractionControllerResult']/method[@name='getFourCorners' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getFourCorners", "()[[I", "GetGetFourCornersHandler")]
        public virtual unsafe int[][] GetFourCorners ()
        {
            const string __id = "getFourCorners.()[[I";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Passing int[] as the element type makes GetArray convert each inner Java array
                // as well as the outer one.
                return ((int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[])));
            } finally {
            }
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnapextractioncontroller/MiSnapExtractionControllerResult", typeof (MiSnapExtractionControllerResult));
    }
}
