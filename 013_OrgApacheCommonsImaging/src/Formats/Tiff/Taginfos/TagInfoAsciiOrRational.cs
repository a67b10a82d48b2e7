/*
 * Managed wrapper for a Java TIFF tag-description class that offers construction only; every other
 * member comes from TagInfo. Its static _members table resolves the Java class for class_ref and
 * the threshold properties, and supplies the constructor lookup by descriptor string.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
    [global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrRational", DoNotGenerateAcw=true)]
    public class TagInfoAsciiOrRational : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
        /// <summary>
        /// One lookup table for this Java class name; the constructor finds its Java counterpart
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrRational", typeof (TagInfoAsciiOrRational));

        /// <summary>
        /// Hides the parent's class_ref so that this type reports its own Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Attaches a managed wrapper to an existing Java object instead of creating one.
        /// </summary>
        protected TagInfoAsciiOrRational (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object from (String, int, int, TiffDirectoryType). It does nothing when
        /// a peer handle is already set, and a null directoryType is passed to Java as a null
        /// reference.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
        public unsafe TagInfoAsciiOrRational (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue (tag);
                __args [2] = new JniArgumentValue (length);
                __args [3] = new JniArgumentValue (directoryType == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
                // Instantiates the Java class tied to the runtime type, which matters when a
                // managed subclass is constructed.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Always frees the name's local reference, and keeps directoryType alive until the
                // native call has finished with its handle.
                JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (directoryType);
            }
        }
    }
}
