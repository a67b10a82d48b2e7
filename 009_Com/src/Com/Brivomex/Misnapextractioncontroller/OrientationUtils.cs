/*
 * Bridges to Java orientation helpers: two int-to-int conversions and two lookups that take an
 * Android Context. Each static method packs its arguments into a stack-allocated JNI argument
 * array and calls the Java static method by name and signature through the shared _members table,
 * returning the Java int unchanged. No managed state is kept between calls, so they can be made in
 * any order.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnapextractioncontroller
{
    // Metadata.xml XPath class reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='OrientationUtils']"
    [global::Android.Runtime.Register ("com/brivomex/misnapextractioncontroller/OrientationUtils", DoNotGenerateAcw=true)]
    public class OrientationUtils : global::Java.Lang.Object {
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
        /// Wraps an existing Java object; transfer says whether this peer takes over the reference.
        /// </summary>
        protected OrientationUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='OrientationUtils']/constructor[@name='OrientationUtils' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe OrientationUtils () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when this peer already holds a handle.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // Ownership of the new local reference passes to this peer before
                // FinishCreateInstance runs the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='OrientationUtils']/method[@name='cameraRotationToNativeOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("cameraRotationToNativeOrientation", "(I)I", "")]
        public static unsafe int CameraRotationToNativeOrientation (int orientation)
        {
            const string __id = "cameraRotationToNativeOrientation.(I)I";
            try {
                // stackalloc keeps the argument array on the stack, so it needs no freeing and
                // lives only for this call.
                JniArgumentValue* __w = stackalloc JniArgumentValue [1];
                __w [0] = new JniArgumentValue (orientation);
                // No mapping happens on the managed side; whatever int the Java method returns is
                // passed straight back.
                return _members.StaticMethods.InvokeInt32Method (__id, __w);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='OrientationUtils']/method[@name='deviceOrientationToNativeOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("deviceOrientationToNativeOrientation", "(I)I", "")]
        public static unsafe int DeviceOrientationToNativeOrientation (int orientation)
        {
            const string __id = "deviceOrientationToNativeOrientation.(I)I";
            try {
                JniArgumentValue* __w = stackalloc JniArgumentValue [1];
                __w [0] = new JniArgumentValue (orientation);
                // Same marshaling as CameraRotationToNativeOrientation; only the Java method
                // called differs.
                return _members.StaticMethods.InvokeInt32Method (__id, __w);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='OrientationUtils']/method[@name='getDeviceOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register ("getDeviceOrientation", "(Landroid/content/Context;)I", "")]
        public static unsafe int GetDeviceOrientation (global::Android.Content.Context? activityContext)
        {
            const string __id = "getDeviceOrientation.(Landroid/content/Context;)I";
            try {
                JniArgumentValue* __w = stackalloc JniArgumentValue [1];
                // A null context becomes a zero handle, which Java receives as null; how that is
                // handled is up to the Java method.
                __w [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __w);
                return __rm;
            } finally {
                // Keeps the managed context reachable until the Java call returns, so the garbage
                // collector cannot release its handle mid-call.
                GC.KeepAlive (activityContext);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='OrientationUtils']/method[@name='getDocumentOrientation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("getDocumentOrientation", "(Landroid/content/Context;I)I", "")]
        public static unsafe int GetDocumentOrientation (global::Android.Content.Context? activityContext, int requestedOrientation)
        {
            const string __id = "getDocumentOrientation.(Landroid/content/Context;I)I";
            try {
                // Two slots filled in signature order: the context handle first, then the
                // requested orientation int.
                JniArgumentValue* __w = stackalloc JniArgumentValue [2];
                __w [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
                __w [1] = new JniArgumentValue (requestedOrientation);
                var __rm = _members.StaticMethods.InvokeInt32Method (__id, __w);
                return __rm;
            } finally {
                // Same reason as in GetDeviceOrientation: the context must outlive the native
                // call.
                GC.KeepAlive (activityContext);
            }
        }

        /// <summary>
        /// Shared by all members above; binds the JNI class name to this type and caches static
        /// method lookups.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnapextractioncontroller/OrientationUtils", typeof (OrientationUtils));
    }
}
