/*
 * Forwards removeXmpXml and updateXmpXml calls from .NET to a Java object over JNI, with four
 * input forms for each: a byte array, a Java File, a .NET Stream or a ByteSource, always writing
 * to a .NET Stream. Each public overload turns its arguments into JNI handles, invokes the Java
 * method by name and descriptor through the shared _members table, and releases what it created in
 * a finally block. Each overload also has a static handler getter and an n_ callback; together
 * they let a Java call on this class or a subclass run a .NET override. The only shared state is
 * _members and the lazily built callback delegates.
 */
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Org.Apache.Commons.Imaging.Common.Bytesource;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Xmp {
    /// <summary>
    /// The Register name ties this managed type to the Java class it wraps, and DoNotGenerateAcw
    /// stops a separate Java wrapper class being produced for it.
    /// </summary>
    [Register("org/apache/commons/imaging/formats/jpeg/xmp/JpegXmpRewriter", DoNotGenerateAcw = true)]
    public class JpegXmpRewriter : JpegRewriter {
        /// <summary>
        /// Holds the class's JNI lookup tables, including the cached Java class reference and
        /// method IDs, and is shared by every instance and every overload below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/jpeg/xmp/JpegXmpRewriter", typeof(JpegXmpRewriter));

        /// <summary>
        /// One cached delegate per overridable overload; the static field keeps the delegate
        /// reachable for as long as Java may call through it.
        /// </summary>
        static Delegate cb_removeXmpXml_arrayBLjava_io_OutputStream_;
        static Delegate cb_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_;
        static Delegate cb_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_;
        static Delegate cb_removeXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_;
        static Delegate cb_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_;
        static Delegate cb_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_;
        static Delegate cb_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_;
        static Delegate cb_updateXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the cached peer type rather than looked up
        /// again each time.
        /// </summary>
        internal static nint class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public override JniPeerMembers JniPeerMembers { [EditorBrowsable(EditorBrowsableState.Never)] get { return _members; } }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which class marks the boundary between
        /// plain virtual calls and calls that must avoid recursing into a managed override.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] protected override nint ThresholdClass { [EditorBrowsable(EditorBrowsableState.Never)] get { return _members.JniPeerType.PeerReference.Handle; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] protected override Type ThresholdType { [EditorBrowsable(EditorBrowsableState.Never)] get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer states whether this
        /// wrapper takes over the JNI reference or only borrows it.
        /// </summary>
        protected JpegXmpRewriter(nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe JpegXmpRewriter() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // If the base constructor already bound a Java handle, a second Java instance must not
            // be created, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;
            // GetType() is passed instead of this class, so a managed subclass gets an instance of
            // its own Java peer class.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef hands the local reference to the wrapper, which turns it into its
            // own reference and frees the local one.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction only after the handle is set, because the constructor call is
            // made against that handle.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Named in the Register attribute of the byte-array RemoveXmpXml; the runtime calls it
        /// while registering native methods and receives the callback to bind.
        /// </summary>
        static Delegate GetRemoveXmpXml_arrayBLjava_io_OutputStream_Handler() {
            // The delegate is created on first request and reused afterwards; its marshal type
            // matches the four-handle, void-returning signature of the callback.
            if (cb_removeXmpXml_arrayBLjava_io_OutputStream_ == null)
                cb_removeXmpXml_arrayBLjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_RemoveXmpXml_arrayBLjava_io_OutputStream_));
            return cb_removeXmpXml_arrayBLjava_io_OutputStream_;
        }

        /// <summary>
        /// Runs when Java calls removeXmpXml([B, OutputStream) on an object whose .NET class
        /// overrides it; every handle is borrowed, so DoNotTransfer is used throughout.
        /// </summary>
        static void n_RemoveXmpXml_arrayBLjava_io_OutputStream_(nint jnienv, nint native__this, nint native_src, nint native_os) {
            var __this = Java.Lang.Object.GetObject<JpegXmpRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java array into a new managed byte[]; changes the override makes affect
            // only this copy until it is written back below.
            var src = (byte[])JNIEnv.GetArray(native_src, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var os = OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            __this.RemoveXmpXml(src, os);
            // Writes the managed array back into the Java array so in-place changes made by the
            // override reach the Java caller; a null array is skipped.
            if (src != null)
                JNIEnv.CopyArray(src, native_src);
        }

        /// <summary>
        /// Removes XMP from a JPEG held in a byte array; the result goes to os.
        /// </summary>
        [Register("removeXmpXml", "([BLjava/io/OutputStream;)V", "GetRemoveXmpXml_arrayBLjava_io_OutputStream_Handler")]
        public virtual unsafe void RemoveXmpXml(byte[] src, System.IO.Stream os) {
            // Copies src into a new Java byte array for the call.
            nint native_src = JNIEnv.NewArray(src);
            // Wraps the .NET stream in a Java OutputStream local reference so the Java side can
            // write the output into it.
            nint native_os = OutputStreamAdapter.ToLocalJniHandle(os);
            try {
                // Arguments live on the stack and are ordered as in the descriptor: index 0 is the
                // byte array, index 1 the stream.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeXmpXml.([BLjava/io/OutputStream;)V", this, __args);
            } finally {
                // The copy-back and deletion run only for a non-null src; Java changes to the
                // array are copied into the caller's byte[] before the local reference is freed.
                if (src != null) {
                    JNIEnv.CopyArray(native_src, src);
                    JNIEnv.DeleteLocalRef(native_src);
                }
                // Local references are limited per JNI frame, so each one made for this call is
                // deleted even if the Java method throws.
                JNIEnv.DeleteLocalRef(native_os);
                // Keeps the managed arguments reachable until the Java call returns, so a
                // finalizer cannot release their peers while Java still uses them.
                GC.KeepAlive(src);
                GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Handler getter for the File overload, built and cached the same way as the byte-array
        /// one.
        /// </summary>
        static Delegate GetRemoveXmpXml_Ljava_io_File_Ljava_io_OutputStream_Handler() {
            if (cb_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_ == null)
                cb_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_RemoveXmpXml_Ljava_io_File_Ljava_io_OutputStream_));
            return cb_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// Callback for the File overload; Java's File arguments are wrapped as managed File
        /// objects without taking ownership.
        /// </summary>
        static void n_RemoveXmpXml_Ljava_io_File_Ljava_io_OutputStream_(nint jnienv, nint native__this, nint native_src, nint native_os) {
            var __this = Java.Lang.Object.GetObject<JpegXmpRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject reuses an existing managed peer for this handle if one is registered;
            // otherwise it creates a borrowing wrapper.
            var src = Java.Lang.Object.GetObject<File>(native_src, JniHandleOwnership.DoNotTransfer);
            var os = OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            __this.RemoveXmpXml(src, os);
        }

        /// <summary>
        /// Removes XMP from a JPEG read from a Java File.
        /// </summary>
        [Register("removeXmpXml", "(Ljava/io/File;Ljava/io/OutputStream;)V", "GetRemoveXmpXml_Ljava_io_File_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void RemoveXmpXml(File src, System.IO.Stream os) {
            // Only the stream needs a new local reference here; the File already has a handle of
            // its own.
            nint native_os = OutputStreamAdapter.ToLocalJniHandle(os);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null File is passed to Java as a null reference, and the File's own handle is
                // passed unchanged, so no local reference is created or deleted for it.
                __args[0] = new JniArgumentValue(src == null ? IntPtr.Zero : src.Handle);
                __args[1] = new JniArgumentValue(native_os);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeXmpXml.(Ljava/io/File;Ljava/io/OutputStream;)V", this, __args);
            } finally {
                // Only native_os is deleted, because it is the only reference made in this method.
                JNIEnv.DeleteLocalRef(native_os);
                GC.KeepAlive(src);
                GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Handler getter for the InputStream overload.
        /// </summary>
        static Delegate GetRemoveXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Handler() {
            if (cb_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
                cb_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_RemoveXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_));
            return cb_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_;
        }

        static void n_RemoveXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_(nint jnienv, nint native__this, nint native_src, nint native_os) {
            var __this = Java.Lang.Object.GetObject<JpegXmpRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java InputStream as a .NET Stream so the managed override can read from
            // it.
            var src = InputStreamInvoker.FromJniHandle(native_src, JniHandleOwnership.DoNotTransfer);
            var os = OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            __this.RemoveXmpXml(src, os);
        }

        /// <summary>
        /// Removes XMP from JPEG data read from a .NET Stream.
        /// </summary>
        [Register("removeXmpXml", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "GetRemoveXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void RemoveXmpXml(System.IO.Stream src, System.IO.Stream os) {
            // Wraps the input stream as a Java InputStream local reference; both streams are
            // adapted, so both references are freed afterwards.
            nint native_src = InputStreamAdapter.ToLocalJniHandle(src);
            nint native_os = OutputStreamAdapter.ToLocalJniHandle(os);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeXmpXml.(Ljava/io/InputStream;Ljava/io/OutputStream;)V", this, __args);
            } finally {
                // Both adapter references are deleted in the finally block, so neither leaks when
                // Java throws.
                JNIEnv.DeleteLocalRef(native_src);
                JNIEnv.DeleteLocalRef(native_os);
                GC.KeepAlive(src);
                GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Handler getter for the ByteSource overload.
        /// </summary>
        static Delegate GetRemoveXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Handler() {
            if (cb_removeXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_ == null)
                cb_removeXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_RemoveXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_));
            return cb_removeXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// Callback for the ByteSource overload; only the ByteSource and OutputStream handles need
        /// wrapping.
        /// </summary>
        static void n_RemoveXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_(nint jnienv, nint native__this, nint native_byteSource, nint native_os) {
            var __this = Java.Lang.Object.GetObject<JpegXmpRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The ByteSource comes back as its managed wrapper type, which may be an existing
            // peer.
            var byteSource = Java.Lang.Object.GetObject<ByteSource>(native_byteSource, JniHandleOwnership.DoNotTransfer);
            var os = OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            __this.RemoveXmpXml(byteSource, os);
        }

        /// <summary>
        /// Removes XMP from JPEG data behind a ByteSource.
        /// </summary>
        [Register("removeXmpXml", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;)V", "GetRemoveXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void RemoveXmpXml(ByteSource byteSource, System.IO.Stream os) {
            nint native_os = OutputStreamAdapter.ToLocalJniHandle(os);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // As with File, the ByteSource's own handle is passed as is, and null becomes a
                // null reference.
                __args[0] = new JniArgumentValue(byteSource == null ? IntPtr.Zero : byteSource.Handle);
                __args[1] = new JniArgumentValue(native_os);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeXmpXml.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;)V", this, __args);
            } finally {
                // The ByteSource handle belongs to its wrapper, so it is not deleted here.
                JNIEnv.DeleteLocalRef(native_os);
                GC.KeepAlive(byteSource);
                GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Handler getter for the byte-array updateXmpXml; it uses the five-handle marshal type
        /// because this overload has three arguments.
        /// </summary>
        static Delegate GetUpdateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_Handler() {
            if (cb_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_ == null)
                cb_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_UpdateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_));
            return cb_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for the byte-array updateXmpXml; it also converts the Java string into a
        /// managed string.
        /// </summary>
        static void n_UpdateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_(nint jnienv, nint native__this, nint native_src, nint native_os, nint native_xmpXml) {
            var __this = Java.Lang.Object.GetObject<JpegXmpRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var src = (byte[])JNIEnv.GetArray(native_src, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var os = OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string into a managed string.
            var xmpXml = JNIEnv.GetString(native_xmpXml, JniHandleOwnership.DoNotTransfer);
            __this.UpdateXmpXml(src, os, xmpXml);
            // Same write-back as in the removal callback, so array changes by the override reach
            // Java.
            if (src != null)
                JNIEnv.CopyArray(src, native_src);
        }

        /// <summary>
        /// Writes the JPEG from src to os with xmpXml as its XMP content.
        /// </summary>
        [Register("updateXmpXml", "([BLjava/io/OutputStream;Ljava/lang/String;)V", "GetUpdateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateXmpXml(byte[] src, System.IO.Stream os, string xmpXml) {
            nint native_src = JNIEnv.NewArray(src);
            nint native_os = OutputStreamAdapter.ToLocalJniHandle(os);
            // Creates a new Java string local reference from the managed XML text.
            nint native_xmpXml = JNIEnv.NewString(xmpXml);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(native_xmpXml);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateXmpXml.([BLjava/io/OutputStream;Ljava/lang/String;)V", this, __args);
            } finally {
                // The array copy-back follows the same rule as in the byte-array RemoveXmpXml.
                if (src != null) {
                    JNIEnv.CopyArray(native_src, src);
                    JNIEnv.DeleteLocalRef(native_src);
                }
                JNIEnv.DeleteLocalRef(native_os);
                // The string reference is deleted like the others; the managed string needs no
                // KeepAlive because Java holds its own copy.
                JNIEnv.DeleteLocalRef(native_xmpXml);
                GC.KeepAlive(src);
                GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Handler getter for the File updateXmpXml.
        /// </summary>
        static Delegate GetUpdateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_Handler() {
            if (cb_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_ == null)
                cb_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_UpdateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_));
            return cb_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for the File updateXmpXml; it converts File, stream and string, then calls the
        /// managed method.
        /// </summary>
        static void n_UpdateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_(nint jnienv, nint native__this, nint native_src, nint native_os, nint native_xmpXml) {
            var __this = Java.Lang.Object.GetObject<JpegXmpRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var src = Java.Lang.Object.GetObject<File>(native_src, JniHandleOwnership.DoNotTransfer);
            var os = OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            var xmpXml = JNIEnv.GetString(native_xmpXml, JniHandleOwnership.DoNotTransfer);
            __this.UpdateXmpXml(src, os, xmpXml);
        }

        /// <summary>
        /// Writes the JPEG read from a Java File to os with xmpXml as its XMP content.
        /// </summary>
        [Register("updateXmpXml", "(Ljava/io/File;Ljava/io/OutputStream;Ljava/lang/String;)V", "GetUpdateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateXmpXml(File src, System.IO.Stream os, string xmpXml) {
            nint native_os = OutputStreamAdapter.ToLocalJniHandle(os);
            // The string is created before the try block, as the stream is; both are deleted in
            // the finally block.
            nint native_xmpXml = JNIEnv.NewString(xmpXml);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // The File handle is passed as is, with null as a null reference, as in the File
                // RemoveXmpXml.
                __args[0] = new JniArgumentValue(src == null ? IntPtr.Zero : src.Handle);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(native_xmpXml);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateXmpXml.(Ljava/io/File;Ljava/io/OutputStream;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_os);
                JNIEnv.DeleteLocalRef(native_xmpXml);
                GC.KeepAlive(src);
                GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Handler getter for the InputStream updateXmpXml.
        /// </summary>
        static Delegate GetUpdateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_Handler() {
            if (cb_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ == null)
                cb_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_UpdateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_));
            return cb_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for the InputStream updateXmpXml; both streams are wrapped without taking
        /// ownership.
        /// </summary>
        static void n_UpdateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_(nint jnienv, nint native__this, nint native_src, nint native_os, nint native_xmpXml) {
            var __this = Java.Lang.Object.GetObject<JpegXmpRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var src = InputStreamInvoker.FromJniHandle(native_src, JniHandleOwnership.DoNotTransfer);
            var os = OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            var xmpXml = JNIEnv.GetString(native_xmpXml, JniHandleOwnership.DoNotTransfer);
            __this.UpdateXmpXml(src, os, xmpXml);
        }

        /// <summary>
        /// Writes JPEG data read from a .NET Stream to os with xmpXml as its XMP content.
        /// </summary>
        [Register("updateXmpXml", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V", "GetUpdateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateXmpXml(System.IO.Stream src, System.IO.Stream os, string xmpXml) {
            // Three local references are created here, and each is deleted in the finally block.
            nint native_src = InputStreamAdapter.ToLocalJniHandle(src);
            nint native_os = OutputStreamAdapter.ToLocalJniHandle(os);
            nint native_xmpXml = JNIEnv.NewString(xmpXml);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(native_xmpXml);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateXmpXml.(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V", this, __args);
            } finally {
                // Deleting in any order is fine, since the Java call has already returned.
                JNIEnv.DeleteLocalRef(native_src);
                JNIEnv.DeleteLocalRef(native_os);
                JNIEnv.DeleteLocalRef(native_xmpXml);
                GC.KeepAlive(src);
                GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Handler getter for the ByteSource updateXmpXml.
        /// </summary>
        static Delegate GetUpdateXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_Handler() {
            if (cb_updateXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_ == null)
                cb_updateXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_UpdateXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_));
            return cb_updateXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for the ByteSource updateXmpXml, wrapping byteSource, os and the string before
        /// calling the managed method.
        /// </summary>
        static void n_UpdateXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_(nint jnienv, nint native__this, nint native_byteSource, nint native_os, nint native_xmpXml) {
            var __this = Java.Lang.Object.GetObject<JpegXmpRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = Java.Lang.Object.GetObject<ByteSource>(native_byteSource, JniHandleOwnership.DoNotTransfer);
            var os = OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            var xmpXml = JNIEnv.GetString(native_xmpXml, JniHandleOwnership.DoNotTransfer);
            __this.UpdateXmpXml(byteSource, os, xmpXml);
        }

        /// <summary>
        /// Writes JPEG data from a ByteSource to os with xmpXml as its XMP content.
        /// </summary>
        [Register("updateXmpXml", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Ljava/lang/String;)V", "GetUpdateXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateXmpXml(ByteSource byteSource, System.IO.Stream os, string xmpXml) {
            nint native_os = OutputStreamAdapter.ToLocalJniHandle(os);
            nint native_xmpXml = JNIEnv.NewString(xmpXml);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // The ByteSource handle passes through unchanged; a null source becomes a null
                // Java reference.
                __args[0] = new JniArgumentValue(byteSource == null ? IntPtr.Zero : byteSource.Handle);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(native_xmpXml);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateXmpXml.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Ljava/lang/String;)V", this, __args);
            } finally {
                // Only the stream and string references were created here, so only those two are
                // deleted.
                JNIEnv.DeleteLocalRef(native_os);
                JNIEnv.DeleteLocalRef(native_xmpXml);
                GC.KeepAlive(byteSource);
                GC.KeepAlive(os);
            }
        }
    }
}
