/*
 * Publishes the PCX compression codes and the parameter-key strings as C# constants on a wrapper
 * for a Java class, together with the JNI plumbing that the Java.Lang.Object base needs. Because
 * the five values are const, the compiler copies them into callers, so reading them needs no
 * instance and no JNI call. The static peer-members table backs only the class handle and the type
 * properties below.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Pcx
{
    /// <summary>Common constants for PCX support.</summary>
    [Register("org/apache/commons/imaging/formats/pcx/PcxConstants", DoNotGenerateAcw=true)]
    public sealed class PcxConstants : global::Java.Lang.Object
    {
        /// <summary>Constant identifying uncompressed PCX data.</summary>
        [Register("PCX_COMPRESSION_UNCOMPRESSED")]
        public const int PcxCompressionUncompressed = 0;
        /// <summary>Constant identifying RLE run length encoded PCX data.</summary>
        [Register("PCX_COMPRESSION_RLE")]
        public const int PcxCompressionRle = 1;
        /// <summary>A parameter key for the PCX bit depth.</summary>
        [Register("PARAM_KEY_PCX_BIT_DEPTH")]
        public const string ParamKeyPcxBitDepth = "PCX_BIT_DEPTH";
        /// <summary>A parameter key for the PCX compression type.</summary>
        [Register("PARAM_KEY_PCX_COMPRESSION")]
        public const string ParamKeyPcxCompression = "PCX_COMPRESSION";
        /// <summary>A parameter key for the PCX plane count.</summary>
        [Register("PARAM_KEY_PCX_PLANES")]
        public const string ParamKeyPcxPlanes = "PCX_PLANES";

        /// <summary>
        /// Static table that ties this type to its Java class by name. Every property below reads
        /// from it, so the class string must match the Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/pcx/PcxConstants", typeof (PcxConstants));

        /// <summary>
        /// Raw JNI handle of the Java class, for internal callers that work with JNI directly.
        /// </summary>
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

        /// <summary>
        /// Base-class hooks. They report this binding's Java class handle and managed type, which
        /// lets Java.Lang.Object tell an instance of exactly this type from a subclass.
        /// </summary>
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
        /// The only way to get an instance. It wraps an existing Java reference, and transfer
        /// decides whether the wrapper takes over that reference.
        /// </summary>
        internal PcxConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
