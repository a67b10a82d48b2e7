/*
 * Exposes a Java Photoshop APP13 data object to .NET, giving access to its IPTC records, its raw
 * blocks and its non-IPTC blocks. Each property getter calls the matching Java getter through the
 * shared _members table and wraps the returned java.util.List as a managed IList. Each n_ method
 * is the reverse path: it lets Java call a managed override and converts the managed list back to
 * a Java handle. The public constructor converts two managed lists to Java lists, creates the Java
 * instance with them, then frees the temporary local references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc
{
    /// <summary>
    /// Ties this class to the named Java class; DoNotGenerateAcw means no Java wrapper class is
    /// produced for it.
    /// </summary>
    [global::Android.Runtime.Register("org/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data", DoNotGenerateAcw=true)]
    public class PhotoshopApp13Data : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached delegate for the getNonIptcBlocks callback, built once on the first request by
        /// GetGetNonIptcBlocksHandler and reused after that.
        /// </summary>
        static Delegate cb_getNonIptcBlocks;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on NonIptcBlocks; returns the delegate that routes Java
        /// calls of getNonIptcBlocks to n_GetNonIptcBlocks.
        /// </summary>
        static Delegate GetGetNonIptcBlocksHandler ()
        {
            if (cb_getNonIptcBlocks == null)
                cb_getNonIptcBlocks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNonIptcBlocks);
            return cb_getNonIptcBlocks;
        }

        static IntPtr n_GetNonIptcBlocks (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the JNI reference owned by the caller, so looking up the
            // managed peer does not release it.
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the managed property, which may be a subclass override, and hands Java a new
            // local reference to the resulting list.
            return JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock>.ToLocalJniHandle (__this.NonIptcBlocks);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/method[@name='getNonIptcBlocks' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock> NonIptcBlocks {
            [Register ("getNonIptcBlocks", "()Ljava/util/List;", "GetGetNonIptcBlocksHandler")]
            get {
                const string __id = "getNonIptcBlocks.()Ljava/util/List;";
            
                // Virtual dispatch through JNI, so a Java-side override of getNonIptcBlocks is
                // honored; the id string pairs the method name with its JNI signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef makes the wrapper take over the local reference returned by the
                // call, so it is released by the wrapper rather than here.
                return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the JNI class and method lookups shared by every instance; all getters and the
        /// constructor go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data", typeof (global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data));

        /// <summary>
        /// Raw JNI handle of the bound Java class, read from the same shared _members.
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
        /// Used when wrapping an existing Java object; transfer says whether this wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected PhotoshopApp13Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Same caching pattern as cb_getNonIptcBlocks, for getRawBlocks.
        /// </summary>
        static Delegate cb_getRawBlocks;
#pragma warning disable 0169
        static Delegate GetGetRawBlocksHandler ()
        {
            if (cb_getRawBlocks == null)
                cb_getRawBlocks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawBlocks);
            return cb_getRawBlocks;
        }

        static IntPtr n_GetRawBlocks (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock>.ToLocalJniHandle (__this.RawBlocks);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/method[@name='getRawBlocks' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock> RawBlocks {
            [Register ("getRawBlocks", "()Ljava/util/List;", "GetGetRawBlocksHandler")]
            get {
                const string __id = "getRawBlocks.()Ljava/util/List;";
            
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern for getRecords, whose list holds IptcRecord items rather than IptcBlock.
        /// </summary>
        static Delegate cb_getRecords;
#pragma warning disable 0169
        static Delegate GetGetRecordsHandler ()
        {
            if (cb_getRecords == null)
                cb_getRecords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecords);
            return cb_getRecords;
        }

        static IntPtr n_GetRecords (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>.ToLocalJniHandle (__this.Records);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/method[@name='getRecords' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord> Records {
            [Register ("getRecords", "()Ljava/util/List;", "GetGetRecordsHandler")]
            get {
                const string __id = "getRecords.()Ljava/util/List;";
            
                // Like the other getters, each read crosses JNI and wraps a fresh list handle, so
                // callers that need the list repeatedly should keep the result.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/constructor[@name='PhotoshopApp13Data' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
        [Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
        public unsafe PhotoshopApp13Data (global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>? records, global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock>? rawBlocks) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means a Java object is already bound to this instance, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Each list becomes a local Java reference; both are deleted in the finally block
            // whether or not construction succeeds.
            IntPtr native_records = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord>.ToLocalJniHandle (records);
            IntPtr native_rawBlocks = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcBlock>.ToLocalJniHandle (rawBlocks);
            try {
                // Two JNI arguments, in the order of the Java signature: records first, then
                // rawBlocks.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_records);
                __args [1] = new JniArgumentValue (native_rawBlocks);
                // StartCreateInstance yields the new Java object's reference, SetHandle binds it
                // to this wrapper, and FinishCreateInstance completes construction with the same
                // arguments; this order keeps the wrapper bound before the finishing step runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
                // TransferLocalRef lets the wrapper take ownership of the returned reference.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
            } finally {
                // Only the temporary argument references are deleted; the object's own handle was
                // handed to the wrapper by SetHandle.
                JNIEnv.DeleteLocalRef (native_records);
                JNIEnv.DeleteLocalRef (native_rawBlocks);
                // Keeps both managed lists reachable until the JNI work that used their converted
                // handles has finished.
                global::System.GC.KeepAlive (records);
                global::System.GC.KeepAlive (rawBlocks);
            }
        }
    }
}
