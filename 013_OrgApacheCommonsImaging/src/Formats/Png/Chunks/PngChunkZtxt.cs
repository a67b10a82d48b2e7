/*
 * Binds the Java zTXt chunk class. Managed code gets a constructor that takes raw chunk data, plus
 * read-only keyword, text and PngText contents. Each getter makes a JNI virtual call into the Java
 * object. Each n_ callback works the other way: it reads the property from the managed peer of a
 * Java object. Each callback's delegate is built once, on demand, by the matching handler method.
 * The peer-members table here belongs to this class and is keyed to its own Java class name, not
 * the base class's.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks
{
    /// <summary>
    /// An alternate form of the PngChunkText chunk defined at https://www.w3.org/TR/PNG/#11zTXt.
    /// The zTXt chunk contains textual data, just like tEXt, except that the data is compressed to
    /// an extent  that is expected to be  significant for large amounts of text.
    /// </summary>
    [Register("org/apache/commons/imaging/formats/png/chunks/PngChunkZtxt", DoNotGenerateAcw=true)]
    public class PngChunkZtxt : PngTextChunk
    {
        /// <summary>
        /// Per-property callback delegates. Each stays null until its handler method first runs and
        /// is reused after that.
        /// </summary>
        private static Delegate cb_getContents;
        private static Delegate cb_getKeyword;
        private static Delegate cb_getText;

        private static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkZtxt", typeof (PngChunkZtxt));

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

        protected PngChunkZtxt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "(III[B)V", "")]
        public unsafe PngChunkZtxt(int length, int chunkType, int crc, byte[] bytes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when this wrapper is already tied to a Java object, so activating the
            // managed side of a chunk made by Java does not allocate a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Copies bytes into a fresh Java array. The local reference is freed in the finally
            // block.
            var __p0 = JNIEnv.NewArray(bytes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (length);
                __args [1] = new JniArgumentValue (chunkType);
                __args [2] = new JniArgumentValue (crc);
                __args [3] = new JniArgumentValue (__p0);
                // The Java object is allocated for GetType, which may be a managed subclass of
                // this binding. SetHandle takes ownership of the local reference before
                // FinishCreateInstance runs the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
            } finally {
                // Copies the Java array, which Java may have changed, back into the caller's
                // bytes. KeepAlive keeps bytes reachable until the JNI work is finished.
                if (bytes != null) {
                    JNIEnv.CopyArray (__p0, bytes);
                    JNIEnv.DeleteLocalRef (__p0);
                }
                GC.KeepAlive (bytes);
            }
        }

        private static Delegate GetGetContentsHandler ()
        {
            if (cb_getContents == null)
                cb_getContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContents));
            return cb_getContents;
        }

        private static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
        {
            // Java-to-managed callback for getContents. It looks up the peer without owning
            // native__this and hands the property back as a new local reference.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PngChunkZtxt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Contents);
        }

        public override unsafe PngText Contents {
            [Register ("getContents", "()Lorg/apache/commons/imaging/formats/png/PngText;", "GetGetContentsHandler")]
            get {
                // A virtual call, so the Java object's own getContents runs. The returned wrapper
                // owns the result's local reference.
                return global::Java.Lang.Object.GetObject<PngText> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContents.()Lorg/apache/commons/imaging/formats/png/PngText;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetKeywordHandler ()
        {
            if (cb_getKeyword == null)
                cb_getKeyword = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKeyword));
            return cb_getKeyword;
        }

        private static IntPtr n_GetKeyword (IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Keyword into a new Java string for the caller. n_GetText does
            // the same for Text.
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<PngChunkZtxt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Keyword);
        }

        public override unsafe string Keyword {
            [Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
            get {
                // Reads getKeyword through a virtual JNI call, converts the Java string and
                // releases its local reference.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKeyword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetTextHandler ()
        {
            if (cb_getText == null)
                cb_getText = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText));
            return cb_getText;
        }

        private static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<PngChunkZtxt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
        }

        public override unsafe string Text {
            [Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
