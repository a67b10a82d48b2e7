/*
 * Managed wrapper for a Java TIFF tag-description class that only exposes construction; it
 * declares no methods beyond what TagInfo provides. The static _members table, keyed by the Java
 * class name, backs class_ref, the threshold properties and the constructor's method lookup.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
    [global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte", DoNotGenerateAcw=true)]
    public class TagInfoAsciiOrByte : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
        /// <summary>
        /// Keyed by this class's JNI name, so the constructor below resolves to this class's Java
        /// constructor and not the parent's.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte", typeof (TagInfoAsciiOrByte));

        /// <summary>
        /// Hides the inherited class_ref so that code using this type gets this Java class.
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
        /// Wraps a Java object that already exists; transfer decides whether the given reference is
        /// taken over.
        /// </summary>
        protected TagInfoAsciiOrByte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java object from name, tag, length and directoryType, which must be passed
        /// in that order to match the descriptor. If a handle is already attached, it returns
        /// without creating anything.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
        public unsafe TagInfoAsciiOrByte (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
                // Uses the runtime type, so a managed subclass leads to its own Java class being
                // instantiated.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // The name's local reference is released even when construction throws, and
                // KeepAlive holds directoryType until its handle is no longer in use.
                JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (directoryType);
            }
        }
    }
}
