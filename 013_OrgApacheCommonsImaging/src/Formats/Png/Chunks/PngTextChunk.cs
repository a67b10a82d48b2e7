/*
 * Defines the abstract managed form of the Java text-chunk class. Contents, Keyword and Text are
 * abstract, and a constructor builds a Java object from raw chunk data. The private handler and n_
 * callback pairs let Java reach those properties on a managed subclass; they are found through the
 * handler names in the Register attributes. PngTextChunkInvoker is the concrete wrapper used when
 * a Java object is seen only as this abstract type, and it forwards each property to Java through
 * abstract-method calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks
{
    /// <summary>PNG chunks used for textual data.</summary>
    [Register("org/apache/commons/imaging/formats/png/chunks/PngTextChunk", DoNotGenerateAcw=true)]
    public abstract class PngTextChunk : PngChunk
    {
        /// <summary>
        /// Cached callback delegates, one per abstract property. Each is created on first request
        /// and shared by all instances, because the fields are static.
        /// </summary>
        private static Delegate cb_getContents;
        private static Delegate cb_getKeyword;
        private static Delegate cb_getText;

        private static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngTextChunk", typeof (PngTextChunk));

        /// <summary>
        /// Gets the <see cref="T:Org.Apache.Commons.Imaging.Formats.Png.PngText" /> object that
        /// contains the contents of this chunk.
        /// </summary>
        public abstract PngText Contents
        {
            // The third Register argument names the private handler below, which connects a
            // managed override of getContents to Java.
            [Register("getContents", "()Lorg/apache/commons/imaging/formats/png/PngText;", "GetGetContentsHandler")]
            get;
        }
        /// <summary>
        /// Gets the keyword corresponding to this text chunk, as documented at
        /// https://www.w3.org/TR/PNG/#11keywords.
        /// </summary>
        public abstract string Keyword
        {
            [Register("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
            get;
        }
        /// <summary>Gets the text contained in this chunk.</summary>
        public abstract string Text
        {
            [Register("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
            get;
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
        /// Wraps an existing Java reference. The invoker below reaches the base class through this
        /// constructor.
        /// </summary>
        protected PngTextChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "(III[B)V", "")]
        public unsafe PngTextChunk(int length, int chunkType, int crc, byte[] bytes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java peer is already bound, as on activation from an object Java created, no
            // new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            var __p0 = JNIEnv.NewArray(bytes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (length);
                __args [1] = new JniArgumentValue (chunkType);
                __args [2] = new JniArgumentValue (crc);
                __args [3] = new JniArgumentValue (__p0);
                // The Java object is created for GetType, and its handle is bound with ownership
                // of the local reference. The Java constructor then runs with length, chunkType,
                // crc and the byte array.
                var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
            } finally {
                // Copies the Java array back into bytes and frees it. Both steps are skipped when
                // bytes is null.
                if (bytes != null) {
                    JNIEnv.CopyArray (__p0, bytes);
                    JNIEnv.DeleteLocalRef (__p0);
                }
                GC.KeepAlive (bytes);
            }
        }

        private static Delegate GetGetContentsHandler ()
        {
            // Builds the getContents callback delegate once and keeps it for reuse. The keyword
            // and text handlers below follow the same pattern.
            if (cb_getContents == null)
                cb_getContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContents));
            return cb_getContents;
        }

        private static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed subclass instance for native__this without owning the
            // reference, and returns its Contents as a new local handle. n_GetKeyword and
            // n_GetText return new Java strings instead.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PngTextChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Contents);
        }

        private static Delegate GetGetKeywordHandler ()
        {
            if (cb_getKeyword == null)
                cb_getKeyword = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKeyword));
            return cb_getKeyword;
        }

        private static IntPtr n_GetKeyword (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<PngTextChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Keyword);
        }

        private static Delegate GetGetTextHandler ()
        {
            if (cb_getText == null)
                cb_getText = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText));
            return cb_getText;
        }

        private static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<PngTextChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
        }
    }

    /// <summary>PNG chunks used for textual data.</summary>
    [Register("org/apache/commons/imaging/formats/png/chunks/PngTextChunk", DoNotGenerateAcw=true)]
    internal class PngTextChunkInvoker : PngTextChunk
    {
        /// <summary>
        /// Its own peer table: the same Java class name, but keyed to the invoker's managed type,
        /// so ThresholdType reports the invoker.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngTextChunk", typeof (PngTextChunkInvoker));

        /// <summary>
        /// Wraps a Java reference that reaches managed code typed only as this abstract class.
        /// </summary>
        public PngTextChunkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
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
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Gets the <see cref="T:Org.Apache.Commons.Imaging.Formats.Png.PngText" /> object that
        /// contains the contents of this chunk.
        /// </summary>
        public override unsafe PngText Contents {
            [Register ("getContents", "()Lorg/apache/commons/imaging/formats/png/PngText;", "GetGetContentsHandler")]
            get {
                // Abstract-method invocation dispatches on the Java object's runtime class. The
                // wrapper takes ownership of the returned reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngText>(_members.InstanceMethods.InvokeAbstractObjectMethod ("getContents.()Lorg/apache/commons/imaging/formats/png/PngText;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Gets the keyword corresponding to this text chunk, as documented at
        /// https://www.w3.org/TR/PNG/#11keywords.
        /// </summary>
        public override unsafe string Keyword {
            [Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
            get {
                // The same dispatch for getKeyword. The Java string is converted and its local
                // reference released.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getKeyword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>Gets the text contained in this chunk.</summary>
        public override unsafe string Text {
            [Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
            get {
                // Follows the same path as Keyword, calling getText instead.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
