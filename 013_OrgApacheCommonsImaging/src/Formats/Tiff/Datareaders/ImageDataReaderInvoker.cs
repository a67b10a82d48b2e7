/*
 * Concrete managed wrapper for Java objects known only as ImageDataReader: it inherits the base
 * peer handling and routes ReadImageData to the Java readImageData method of whatever object it
 * wraps. Its own static _members, keyed by the ImageDataReader class path, serves the method
 * lookup and is returned by JniPeerMembers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders {
    [global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/datareaders/ImageDataReader", DoNotGenerateAcw=true)]
    internal class ImageDataReaderInvoker : ImageDataReader {
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/datareaders/ImageDataReader", typeof (ImageDataReaderInvoker));

        /// <summary>
        /// Takes a raw JNI handle; transfer decides how the base treats ownership of that
        /// reference.
        /// </summary>
        public ImageDataReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [global::Android.Runtime.Register ("readImageData", "(Lorg/apache/commons/imaging/common/ImageBuilder;)V", "GetReadImageData_Lorg_apache_commons_imaging_common_ImageBuilder_Handler")]
        public override unsafe void ReadImageData (global::Org.Apache.Commons.Imaging.Common.ImageBuilder imageBuilder)
        {
            const string methodId = "readImageData.(Lorg/apache/commons/imaging/common/ImageBuilder;)V";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null builder becomes a null Java reference; the single slot matches the
                // one-parameter signature.
                args [0] = new JniArgumentValue (imageBuilder == null ? IntPtr.Zero : imageBuilder.Handle);
                // The call dispatches on the wrapped Java object, so its concrete subclass's
                // readImageData runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (methodId, this, args);
            } finally {
                // Keeps the builder alive until Java returns, so its handle in args is not
                // released mid-call.
                GC.KeepAlive (imageBuilder);
            }
        }
    }
}
