/*
 * Managed wrapper for the Java DataReaderTiled class: each instance holds a JNI reference to a
 * Java object, and ReadImageData forwards to Java's readImageData. The static _members table,
 * keyed by the Java class path, serves all JNI lookups and is what the peer properties return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders {
    [global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/datareaders/DataReaderTiled", DoNotGenerateAcw=true)]
    public sealed class DataReaderTiled : ImageDataReader {
        /// <summary>
        /// Built once and shared by all instances; every method ID below is looked up in the Java
        /// class named here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/datareaders/DataReaderTiled", typeof (DataReaderTiled));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says how the base treats ownership of the passed
        /// reference.
        /// </summary>
        internal DataReaderTiled (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("readImageData", "(Lorg/apache/commons/imaging/common/ImageBuilder;)V", "")]
        public override unsafe void ReadImageData (global::Org.Apache.Commons.Imaging.Common.ImageBuilder imageBuilder)
        {
            const string methodId = "readImageData.(Lorg/apache/commons/imaging/common/ImageBuilder;)V";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // One argument slot on the stack; a null builder goes to Java as a null reference
                // instead of throwing here.
                args [0] = new JniArgumentValue (imageBuilder == null ? IntPtr.Zero : imageBuilder.Handle);
                // Resolves the method by its name-and-signature key and runs the Java
                // implementation on this object's peer.
                _members.InstanceMethods.InvokeAbstractVoidMethod (methodId, this, args);
            } finally {
                // Keeps the builder reachable until Java returns, so the handle copied into args
                // stays valid during the call.
                GC.KeepAlive (imageBuilder);
            }
        }
    }
}
