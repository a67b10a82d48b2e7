/*
 * Binds the Java IptcTypeLookup class, which this wrapper exposes only through the static
 * GetIptcType. That method passes an int to the Java static method of the same name and returns
 * the resulting IIptcType. The class is sealed and its constructor internal, so code outside this
 * assembly cannot construct or subclass it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc {
    [Register ("org/apache/commons/imaging/formats/jpeg/iptc/IptcTypeLookup", DoNotGenerateAcw=true)]
    public sealed class IptcTypeLookup : Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/iptc/IptcTypeLookup", typeof (IptcTypeLookup));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only wraps an existing Java reference. transfer sets who owns it.
        /// </summary>
        internal IptcTypeLookup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static JNI call with signature (I) returning IptcType. The int is the sole argument, and
        /// the returned Java object is wrapped with ownership of its local reference. The ! only
        /// silences the compiler, so a null from Java still reaches the caller as null.
        /// </summary>
        [Register ("getIptcType", "(I)Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcType;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcType GetIptcType (int type)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (type);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("getIptcType.(I)Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcType;", __args);
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
