/*
 * Wraps the Java sCAL chunk object. Managed code can read and write its unit specifier and its
 * per-axis pixel scale, and can build a new chunk from raw chunk data. Each property get or set
 * goes through JNI straight to the field on the Java object, and nothing is cached on the managed
 * side. The public constructor creates the Java object through the static peer-members table,
 * which also backs the handle and type properties.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks
{
    /// <summary>
    /// The sCAL chunk is defined only in the Extensions Specification to Portable Network Graphics
    /// (https://www.w3.org/TR/PNG-Extensions/#sCAL).
    /// </summary>
    [Register("org/apache/commons/imaging/formats/png/chunks/PngChunkScal", DoNotGenerateAcw=true)]
    public class PngChunkScal : PngChunk
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkScal", typeof (PngChunkScal));

        [Register ("unitSpecifier")]
        public int UnitSpecifier {
            get {
                return _members.InstanceFields.GetInt32Value ("unitSpecifier.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("unitSpecifier.I", this, value);
            }
        }

        [Register ("unitsPerPixelXAxis")]
        public double UnitsPerPixelXAxis {
            get {
                return _members.InstanceFields.GetDoubleValue ("unitsPerPixelXAxis.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("unitsPerPixelXAxis.D", this, value);
            }
        }

        [Register ("unitsPerPixelYAxis")]
        public double UnitsPerPixelYAxis {
            get {
                return _members.InstanceFields.GetDoubleValue ("unitsPerPixelYAxis.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("unitsPerPixelYAxis.D", this, value);
            }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java reference that already exists instead of creating a new Java object.
        /// </summary>
        protected PngChunkScal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "(III[B)V", "")]
        public unsafe PngChunkScal(int length, int chunkType, int crc, byte[] bytes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the managed side is being activated for an object
            // that Java created, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Copies bytes into a new Java byte array, held by a local reference, to pass as the
            // fourth constructor argument.
            var __p0 = JNIEnv.NewArray(bytes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (length);
                __args [1] = new JniArgumentValue (chunkType);
                __args [2] = new JniArgumentValue (crc);
                __args [3] = new JniArgumentValue (__p0);
                // Allocates the Java object for the runtime type, binds it to this wrapper, and
                // then runs the (int, int, int, byte[]) Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
            } finally {
                // Copies the Java array back into bytes so that changes made by Java are visible
                // to the caller, then frees the local reference. KeepAlive keeps bytes reachable
                // until this point.
                if (bytes != null) {
                    JNIEnv.CopyArray (__p0, bytes);
                    JNIEnv.DeleteLocalRef (__p0);
                }
                GC.KeepAlive (bytes);
            }
        }
    }
}
