/*
 * Wraps a Java TIFF header object so .NET code can read and write its byte order, version number
 * and first-directory offset. These values live in Java instance fields, not managed fields. Every
 * accessor resolves its field or method by name and JNI signature through the shared static
 * _members table. The constructor creates and binds the Java object in steps. The element
 * description can be read from .NET, and a registered native callback lets Java reach the managed
 * property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff {
    [global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/TiffHeader", DoNotGenerateAcw=true)]
    public class TiffHeader : global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement {
        /// <summary>
        /// Gives the same JNI class handle as ThresholdClass, taken from the peer type in _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists; transfer tells the wrapper whether
        /// it takes over the given reference.
        /// </summary>
        protected TiffHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static, so every instance shares one lookup table keyed by the Java class name; all
        /// field and method access below depends on it.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffHeader", typeof (TiffHeader));

        [global::Android.Runtime.Register ("byteOrder")]
        public global::Java.Nio.ByteOrder ByteOrder {
            get {
                // GetObjectValue yields a local reference; TransferLocalRef hands it to the
                // wrapper, which then owns and releases it.
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (_members.InstanceFields.GetObjectValue ("byteOrder.Ljava/nio/ByteOrder;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The finally block deletes this temporary local handle even if SetValue throws,
                // so no local reference is left behind.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("byteOrder.Ljava/nio/ByteOrder;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffHeader']/field[@name='offsetToFirstIFD']"
        [global::Android.Runtime.Register ("offsetToFirstIFD")]
        public long OffsetToFirstIFD {
            get {
                // The ".J" suffix is the JNI signature for a 64-bit long, just as ".I" marks the
                // 32-bit int field below.
                return _members.InstanceFields.GetInt64Value ("offsetToFirstIFD.J", this);
            }
            set {
                _members.InstanceFields.SetValue ("offsetToFirstIFD.J", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffHeader']/field[@name='tiffVersion']"
        [global::Android.Runtime.Register ("tiffVersion")]
        public int TiffVersion {
            get {
                return _members.InstanceFields.GetInt32Value ("tiffVersion.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("tiffVersion.I", this, value);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffHeader']/constructor[@name='TiffHeader' and count(parameter)=3 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
        [Register (".ctor", "(Ljava/nio/ByteOrder;IJ)V", "")]
        public unsafe TiffHeader (global::Java.Nio.ByteOrder byteOrder, int tiffVersion, long offsetToFirstIFD) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound, so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The three slots follow the constructor signature order: object, int, long.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null byteOrder is passed to Java as a null reference.
                __args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
                __args [1] = new JniArgumentValue (tiffVersion);
                __args [2] = new JniArgumentValue (offsetToFirstIFD);
                // The object is created for GetType(), so a managed subclass gets its own Java
                // class. SetHandle binds the peer before FinishCreateInstance runs the Java
                // constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteOrder;IJ)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteOrder;IJ)V", this, __args);
            } finally {
                // Only byteOrder's raw handle was passed to JNI, so it is kept reachable until the
                // call completes.
                global::System.GC.KeepAlive (byteOrder);
            }
        }
        static Delegate cb_getElementDescription;
#pragma warning disable 0169
        static Delegate GetGetElementDescriptionHandler ()
        {
            // Creates the delegate on first request and reuses the cached one afterwards.
            if (cb_getElementDescription == null)
                cb_getElementDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElementDescription);
            return cb_getElementDescription;
        }

        static IntPtr n_GetElementDescription (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the Java caller.
            global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed string into a new Java string that is returned to the Java
            // caller.
            return JNIEnv.NewString (__this.ElementDescription);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffHeader']/method[@name='getElementDescription' and count(parameter)=0]"
        public override unsafe string ElementDescription {
            [Register ("getElementDescription", "()Ljava/lang/String;", "GetGetElementDescriptionHandler")]
            get {
                const string __id = "getElementDescription.()Ljava/lang/String;";
            
                // A virtual call, so any Java override is honored; null is passed because the
                // method takes no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the text and then releases the local reference it was given.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

    }
}
