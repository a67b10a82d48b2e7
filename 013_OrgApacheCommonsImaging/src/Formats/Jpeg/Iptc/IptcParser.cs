/*
 * Exposes the Java class org.apache.commons.imaging.formats.jpeg.iptc.IptcParser to .NET. Each
 * bound method turns its managed arguments into JNI values and invokes the Java method named by
 * its JNI signature through the shared _members table. It then converts the Java result back. Each
 * method is paired with a static n_ callback and a lazily built handler delegate, named in its
 * Register attribute, so a managed subclass that overrides the method is reached when Java calls
 * it. Byte array arguments travel as fresh Java arrays that are copied back after the call in both
 * directions, so edits made on either side reach the caller's array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Commons.Imaging.Common;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc {
    /// <summary>
    /// Binds this managed class to the Java class named in Register. DoNotGenerateAcw tells the
    /// build not to create an Android callable wrapper, because the Java class named here already
    /// exists.
    /// </summary>
    [Register ("org/apache/commons/imaging/formats/jpeg/iptc/IptcParser", DoNotGenerateAcw=true)]
    public class IptcParser : BinaryFileParser {
        /// <summary>
        /// Shared JNI lookup table for this class. Every method and constructor call below resolves
        /// its Java member through it by a name-plus-signature string, so a typo in one of those
        /// strings only fails at run time, when that member is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/iptc/IptcParser", typeof (IptcParser));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same peer type the members table uses.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base reach fields and methods through this class's table
        /// rather than the base class's. It is hidden from the debugger and marked advanced for the
        /// editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle and managed type that identify this binding to the Java.Lang.Object
        /// base.
        /// </summary>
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
        /// Wraps an existing Java object. transfer says whether this wrapper takes over the given
        /// JNI reference or leaves it with the caller.
        /// </summary>
        protected IptcParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java IptcParser through its no-argument constructor, signature ()V.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe IptcParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached to this instance, so a
            // second Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() rather than a fixed type lets a managed subclass get a Java instance
            // matching its runtime type. SetHandle takes ownership of the returned local reference
            // before FinishCreateInstance completes construction, so the wrapper is bound to the
            // Java object by then.
            JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate cb_isPhotoshopJpegSegment_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once and reuses it. JNINativeWrapper wraps
        /// n_IsPhotoshopJpegSegment_arrayB so it can serve as the native body of the Java method
        /// when a managed subclass overrides it.
        /// </summary>
        static Delegate GetIsPhotoshopJpegSegment_arrayBHandler ()
        {
            if (cb_isPhotoshopJpegSegment_arrayB == null)
                cb_isPhotoshopJpegSegment_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPhotoshopJpegSegment_arrayB);
            return cb_isPhotoshopJpegSegment_arrayB;
        }

        /// <summary>
        /// Runs when Java calls isPhotoshopJpegSegment on an object whose managed type overrides
        /// it. It finds the managed wrapper for the Java receiver, copies the Java byte array into
        /// a managed one and calls the override. It then writes the managed array back so Java sees
        /// any changes.
        /// </summary>
        static bool n_IsPhotoshopJpegSegment_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_segmentData)
        {
            // DoNotTransfer is used because the references belong to the JNI call frame, so the
            // wrapper must not release them.
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var segmentData = (byte[]?) JNIEnv.GetArray (native_segmentData, JniHandleOwnership.DoNotTransfer, typeof (byte));
            bool __ret = __this.IsPhotoshopJpegSegment (segmentData);
            // Skipped when Java passed null, as there is nothing to copy back.
            if (segmentData != null)
                JNIEnv.CopyArray (segmentData, native_segmentData);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps JNI signature ([B)Z, a byte array in and a boolean out, to this virtual method. The
        /// third Register argument names the handler getter used for overrides.
        /// </summary>
        [Register ("isPhotoshopJpegSegment", "([B)Z", "GetIsPhotoshopJpegSegment_arrayBHandler")]
        public virtual unsafe bool IsPhotoshopJpegSegment (byte[]? segmentData)
        {
            // A new Java array holding a copy of segmentData. Every array-taking method below
            // follows the same copy-in, call, copy-back order.
            IntPtr native_segmentData = JNIEnv.NewArray (segmentData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_segmentData);
                // Virtual dispatch: if the Java object's class overrides the method, that override
                // runs.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPhotoshopJpegSegment.([B)Z", this, __args);
            } finally {
                // Any change Java made to its copy is written into the caller's array, and then
                // the local reference is freed. Because this sits in finally, the reference is
                // released even when the Java call throws.
                if (segmentData != null) {
                    JNIEnv.CopyArray (native_segmentData, segmentData);
                    JNIEnv.DeleteLocalRef (native_segmentData);
                }
                // Keeps the managed array reachable until the native call and the copy-back are
                // over.
                GC.KeepAlive (segmentData);
            }
        }

        static Delegate cb_parseAllBlocks_arrayBZ;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as the handler above, here for parseAllBlocks.
        /// </summary>
        static Delegate GetParseAllBlocks_arrayBZHandler ()
        {
            if (cb_parseAllBlocks_arrayBZ == null)
                cb_parseAllBlocks_arrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_ParseAllBlocks_arrayBZ);
            return cb_parseAllBlocks_arrayBZ;
        }

        /// <summary>
        /// Override entry for parseAllBlocks. The strict flag arrives by value, while the array
        /// follows the same copy-in, copy-back pattern as above.
        /// </summary>
        static IntPtr n_ParseAllBlocks_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes, bool strict)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Converts the override's IList<IptcBlock> into a Java List local reference, which the
            // JNI caller receives as the return value.
            var __ret = JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock>.ToLocalJniHandle (__this.ParseAllBlocks (bytes, strict));
            if (bytes != null)
                JNIEnv.CopyArray (bytes, native_bytes);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature ([BZ)Ljava/util/List; means a byte array and a boolean in and a java.util.List
        /// out. The method is protected, so only subclasses call it.
        /// </summary>
        [Register ("parseAllBlocks", "([BZ)Ljava/util/List;", "GetParseAllBlocks_arrayBZHandler")]
        protected virtual unsafe IList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock>? ParseAllBlocks (byte[]? bytes, bool strict)
        {
            IntPtr native_bytes = JNIEnv.NewArray (bytes);
            try {
                // Two slots, in the order of the Java signature: index 0 holds the array reference
                // and index 1 the strict flag.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_bytes);
                __args [1] = new JniArgumentValue (strict);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseAllBlocks.([BZ)Ljava/util/List;", this, __args);
                // TransferLocalRef hands the returned local reference to the JavaList wrapper,
                // which then owns its release.
                return JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (bytes != null) {
                    JNIEnv.CopyArray (native_bytes, bytes);
                    JNIEnv.DeleteLocalRef (native_bytes);
                }
                GC.KeepAlive (bytes);
            }
        }

        static Delegate cb_parseIPTCBlock_arrayB;
#pragma warning disable 0169
        static Delegate GetParseIPTCBlock_arrayBHandler ()
        {
            if (cb_parseIPTCBlock_arrayB == null)
                cb_parseIPTCBlock_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseIPTCBlock_arrayB);
            return cb_parseIPTCBlock_arrayB;
        }

        /// <summary>
        /// Same override path as parseAllBlocks, but with no flag and a list of IptcRecord
        /// returned.
        /// </summary>
        static IntPtr n_ParseIPTCBlock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>.ToLocalJniHandle (__this.ParseIPTCBlock (bytes));
            if (bytes != null)
                JNIEnv.CopyArray (bytes, native_bytes);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature ([B)Ljava/util/List; means a byte array in and a list of records out.
        /// </summary>
        [Register ("parseIPTCBlock", "([B)Ljava/util/List;", "GetParseIPTCBlock_arrayBHandler")]
        protected virtual unsafe IList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>? ParseIPTCBlock (byte[]? bytes)
        {
            IntPtr native_bytes = JNIEnv.NewArray (bytes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_bytes);
                // Only one argument slot is needed, since the Java method takes just the array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseIPTCBlock.([B)Ljava/util/List;", this, __args);
                return JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (bytes != null) {
                    JNIEnv.CopyArray (native_bytes, bytes);
                    JNIEnv.DeleteLocalRef (native_bytes);
                }
                GC.KeepAlive (bytes);
            }
        }

        static Delegate cb_parsePhotoshopSegment_arrayBZ;
#pragma warning disable 0169
        static Delegate GetParsePhotoshopSegment_arrayBZHandler ()
        {
            if (cb_parsePhotoshopSegment_arrayBZ == null)
                cb_parsePhotoshopSegment_arrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_ParsePhotoshopSegment_arrayBZ);
            return cb_parsePhotoshopSegment_arrayBZ;
        }

        /// <summary>
        /// Override entry for the two-argument parsePhotoshopSegment. The managed
        /// PhotoshopApp13Data result goes back to Java as a local reference.
        /// </summary>
        static IntPtr n_ParsePhotoshopSegment_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes, bool strict)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var __ret = JNIEnv.ToLocalJniHandle (__this.ParsePhotoshopSegment (bytes, strict));
            if (bytes != null)
                JNIEnv.CopyArray (bytes, native_bytes);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Shares its name with the Map overload below and differs only in the second parameter.
        /// The JNI signature strings tell the two apart, both here and in the lookup call.
        /// </summary>
        [Register ("parsePhotoshopSegment", "([BZ)Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;", "GetParsePhotoshopSegment_arrayBZHandler")]
        public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data? ParsePhotoshopSegment (byte[]? bytes, bool strict)
        {
            IntPtr native_bytes = JNIEnv.NewArray (bytes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_bytes);
                __args [1] = new JniArgumentValue (strict);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parsePhotoshopSegment.([BZ)Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;", this, __args);
                // Wraps the returned Java object. TransferLocalRef lets the wrapper own the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (bytes != null) {
                    JNIEnv.CopyArray (native_bytes, bytes);
                    JNIEnv.DeleteLocalRef (native_bytes);
                }
                GC.KeepAlive (bytes);
            }
        }

        static Delegate cb_parsePhotoshopSegment_arrayBLjava_util_Map_;
#pragma warning disable 0169
        static Delegate GetParsePhotoshopSegment_arrayBLjava_util_Map_Handler ()
        {
            if (cb_parsePhotoshopSegment_arrayBLjava_util_Map_ == null)
                cb_parsePhotoshopSegment_arrayBLjava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ParsePhotoshopSegment_arrayBLjava_util_Map_);
            return cb_parsePhotoshopSegment_arrayBLjava_util_Map_;
        }

        /// <summary>
        /// Override entry for the Map overload. The Java Map is wrapped as a dictionary without
        /// taking ownership of its reference, so the reference stays with the Java caller.
        /// </summary>
        static IntPtr n_ParsePhotoshopSegment_arrayBLjava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var @params = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
            var __ret = JNIEnv.ToLocalJniHandle (__this.ParsePhotoshopSegment (bytes, @params));
            if (bytes != null)
                JNIEnv.CopyArray (bytes, native_bytes);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Map overload of parsePhotoshopSegment, signature ([BLjava/util/Map;) returning
        /// PhotoshopApp13Data. params is marshalled to a Java Map before the call.
        /// </summary>
        [Register ("parsePhotoshopSegment", "([BLjava/util/Map;)Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;", "GetParsePhotoshopSegment_arrayBLjava_util_Map_Handler")]
        public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data? ParsePhotoshopSegment (byte[]? bytes, IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            IntPtr native_bytes = JNIEnv.NewArray (bytes);
            // Converts params into a Java Map local reference, which is passed as the second
            // argument.
            IntPtr native_params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_bytes);
                __args [1] = new JniArgumentValue (native_params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parsePhotoshopSegment.([BLjava/util/Map;)Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (bytes != null) {
                    JNIEnv.CopyArray (native_bytes, bytes);
                    JNIEnv.DeleteLocalRef (native_bytes);
                }
                // Freed in finally so the map reference is released even when the Java call
                // throws. Unlike the array, nothing is copied back from it.
                JNIEnv.DeleteLocalRef (native_params);
                GC.KeepAlive (bytes);
                GC.KeepAlive (@params);
            }
        }

        static Delegate cb_writeIPTCBlock_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetWriteIPTCBlock_Ljava_util_List_Handler ()
        {
            if (cb_writeIPTCBlock_Ljava_util_List_ == null)
                cb_writeIPTCBlock_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WriteIPTCBlock_Ljava_util_List_);
            return cb_writeIPTCBlock_Ljava_util_List_;
        }

        /// <summary>
        /// Override entry for writeIPTCBlock. The Java List is wrapped as IList&lt;IptcRecord&gt;,
        /// and the returned managed byte array is copied into a new Java array for the caller.
        /// </summary>
        static IntPtr n_WriteIPTCBlock_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elements)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var elements = JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>.FromJniHandle (native_elements, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.WriteIPTCBlock (elements));
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/util/List;)[B means a list of records in and a byte array out.
        /// </summary>
        [Register ("writeIPTCBlock", "(Ljava/util/List;)[B", "GetWriteIPTCBlock_Ljava_util_List_Handler")]
        public virtual unsafe byte[]? WriteIPTCBlock (IList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>? elements)
        {
            // The managed list is turned into a Java List local reference, which is deleted in
            // finally.
            IntPtr native_elements = JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>.ToLocalJniHandle (elements);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_elements);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("writeIPTCBlock.(Ljava/util/List;)[B", this, __args);
                // Copies the returned Java array into a new managed byte[], and TransferLocalRef
                // releases its local reference.
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                JNIEnv.DeleteLocalRef (native_elements);
                GC.KeepAlive (elements);
            }
        }

        static Delegate cb_writePhotoshopApp13Segment_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
#pragma warning disable 0169
        static Delegate GetWritePhotoshopApp13Segment_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler ()
        {
            if (cb_writePhotoshopApp13Segment_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ == null)
                cb_writePhotoshopApp13Segment_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WritePhotoshopApp13Segment_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_);
            return cb_writePhotoshopApp13Segment_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
        }

        /// <summary>
        /// Override entry for writePhotoshopApp13Segment. It wraps the Java argument and returns
        /// the override's bytes as a new Java array.
        /// </summary>
        static IntPtr n_WritePhotoshopApp13Segment_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var data = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (native_data, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.WritePhotoshopApp13Segment (data));
        }
#pragma warning restore 0169

        /// <summary>
        /// The data object is already a Java peer, so its handle is passed directly, with no
        /// conversion and no reference to delete.
        /// </summary>
        [Register ("writePhotoshopApp13Segment", "(Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)[B", "GetWritePhotoshopApp13Segment_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler")]
        public virtual unsafe byte[]? WritePhotoshopApp13Segment (global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data? data)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null data becomes a null JNI reference.
                __args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("writePhotoshopApp13Segment.(Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)[B", this, __args);
                return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Keeps data, and so its Java handle, alive until the call returns.
                GC.KeepAlive (data);
            }
        }
    }
}
