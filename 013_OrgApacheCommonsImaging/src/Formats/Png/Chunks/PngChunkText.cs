/*
 * Binds the Java tEXt chunk class. Managed code can construct it from raw chunk data and read its
 * keyword, its text and its PngText contents. Each read goes through a JNI virtual call on the
 * Java object. The static cb_ delegates and the n_ methods carry calls the other way, so Java can
 * call into a managed subclass that overrides a property. Each handler is built lazily and cached
 * per property, and the Register attribute on each getter names the handler method that connects
 * it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks
{
    /// <summary>
    /// The uninternationalized counterpart to the iTXT chunk, defined at https://www.w3.org/TR/PNG/#11tEXt.
    /// The tEXt chunk is only used to store data in the ISO Latin-1 character set.
    /// </summary>
    [Register("org/apache/commons/imaging/formats/png/chunks/PngChunkText", DoNotGenerateAcw=true)]
    public class PngChunkText : PngTextChunk
    {
        /// <summary>
        /// Cached JNI callback delegates, one per property. Each one starts null and is filled the
        /// first time its Get...Handler method is called.
        /// </summary>
        private static Delegate cb_getContents;
        private static Delegate cb_getKeyword;
        private static Delegate cb_getText;

        private static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkText", typeof (PngChunkText));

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

        protected PngChunkText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "(III[B)V", "")]
        public unsafe PngChunkText(int length, int chunkType, int crc, byte[] bytes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already bound, as happens when Java itself created
            // the object and this constructor is activating its managed side.
            if (Handle != IntPtr.Zero)
                return;

            var __p0 = JNIEnv.NewArray(bytes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (length);
                __args [1] = new JniArgumentValue (chunkType);
                __args [2] = new JniArgumentValue (crc);
                __args [3] = new JniArgumentValue (__p0);
                // StartCreateInstance allocates the Java object for GetType. SetHandle binds that
                // object to this wrapper and takes over the local reference. FinishCreateInstance
                // then runs the Java constructor with the same four arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
            } finally {
                // Writes any changes Java made back into bytes and frees the local array
                // reference. Both steps are skipped when bytes is null.
                if (bytes != null) {
                    JNIEnv.CopyArray (__p0, bytes);
                    JNIEnv.DeleteLocalRef (__p0);
                }
                GC.KeepAlive (bytes);
            }
        }

        private static Delegate GetGetContentsHandler ()
        {
            // Wraps n_GetContents in a delegate that JNI can call, and keeps it in cb_getContents
            // so later requests reuse it.
            if (cb_getContents == null)
                cb_getContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContents));
            return cb_getContents;
        }

        private static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
        {
            // Called from Java. It finds the managed object for native__this without taking
            // ownership of that reference, reads its Contents, and returns the result to Java as a
            // new local handle.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PngChunkText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Contents);
        }

        public override unsafe PngText Contents {
            [Register ("getContents", "()Lorg/apache/commons/imaging/formats/png/PngText;", "GetGetContentsHandler")]
            get {
                // Calls Java getContents virtually, so any Java override runs. The returned local
                // reference is then owned by the new wrapper.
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
            // Returns Keyword as a new Java string. n_GetText below does the same for Text.
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<PngChunkText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Keyword);
        }

        public override unsafe string Keyword {
            [Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
            get {
                // Turns the returned Java string into a managed string and releases the local
                // reference.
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
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<PngChunkText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
        }

        public override unsafe string Text {
            [Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
