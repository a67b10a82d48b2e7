/*
 * Wraps a Java ExifRewriter class and its nested ExifOverflowException for .NET, forwarding
 * constructors and methods through JNI. Each public method turns its .NET arguments into JNI
 * values: byte arrays are copied to new Java arrays, .NET streams are wrapped as Java streams, and
 * wrapped objects are passed by handle. It then invokes the Java method by name and signature
 * through the shared _members table, frees the local references it made and keeps the arguments
 * alive until the call ends. For overriding, each overload also has a cached delegate and an n_
 * callback that Java reaches, which unwraps the JNI arguments and calls the virtual .NET method.
 */
using System;
using Java.Interop;
using Java.Nio;
using Android.Runtime;
using Org.Apache.Commons.Imaging;
using Org.Apache.Commons.Imaging.Common.Bytesource;
using Org.Apache.Commons.Imaging.Formats.Tiff.Write;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Exif
{
    /// <summary>
    /// Binds this managed type to the Java class named in the attribute; DoNotGenerateAcw keeps the
    /// build from emitting a Java wrapper class for it, since the Java class already exists.
    /// Subclassing it in .NET is what makes the n_ callbacks below reachable.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("org/apache/commons/imaging/formats/jpeg/exif/ExifRewriter", DoNotGenerateAcw = true)]
    public class ExifRewriter : global::Org.Apache.Commons.Imaging.Common.BinaryFileParser
    {

        // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']"
        internal static new IntPtr class_ref
        {
            get
            {
                // Returns the JNI class reference held by _members; the new modifier hides the
                // base member of the same name, so code here gets ExifRewriter's class rather than
                // the parent's.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hidden from the debugger and editor completion; returns the same per-class table every
        /// forwarding method uses, so inherited Java.Lang.Object code resolves methods against
        /// ExifRewriter's Java class instead of the base class's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class of this binding; the runtime compares it, together with
        /// ThresholdType, against the actual instance type to tell this exact type apart from a
        /// managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass, read from the same _members table so both
        /// thresholds always describe the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps the Java nested class ExifRewriter$ExifOverflowException as a managed exception
        /// derived from ImageWriteException; it carries its own _members table, so its handles and
        /// constructor lookups are independent of the outer class.
        /// </summary>
        [global::Android.Runtime.Register("org/apache/commons/imaging/formats/jpeg/exif/ExifRewriter$ExifOverflowException", DoNotGenerateAcw = true)]
        public class ExifOverflowException : global::Org.Apache.Commons.Imaging.ImageWriteException
        {
            internal static new IntPtr class_ref
            {
                get
                {
                    // Hides the inherited class_ref with the nested exception's own Java class
                    // handle.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    // Same threshold pattern as the outer class, but pointing at the exception's
                    // Java class so its subclasses are recognised separately.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used when the runtime wraps an already existing Java exception object; transfer says
            /// whether this wrapper takes over the JNI reference or only borrows it.
            /// </summary>
            protected ExifOverflowException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java exception object whose message is the given string.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe ExifOverflowException(string message) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means a Java object is already attached, for example when the
                // runtime activates this type for an existing Java instance, so creating a second
                // one is skipped.
                if (Handle != IntPtr.Zero)
                    return;

                // Converts the .NET string into a JNI local string reference; it must outlive the
                // constructor call, which is why it is deleted only in the finally block.
                IntPtr native_message = global::Android.Runtime.JNIEnv.NewString(message);
                try
                {
                    // One stack slot holds the single constructor argument, matching the
                    // (Ljava/lang/String;)V signature; stack allocation avoids a heap array for
                    // this short-lived buffer.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_message);
                    // Starts creating the Java object using the runtime type from GetType(), so a
                    // managed subclass gets an instance of its own Java peer class rather than the
                    // base one.
                    var __o = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                    // Attaches the new object to this wrapper and hands the local reference over
                    // to it, so the wrapper owns the handle from here on and it must not be
                    // deleted separately.
                    SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                    // Completes construction with the same signature and arguments; it runs after
                    // SetHandle so the wrapper is already registered if the Java constructor calls
                    // back into managed code.
                    _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Releases the local string reference on every path, including when creation
                    // throws, so repeated construction does not fill the JNI local reference
                    // table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_message);
                }
            }

            /// <summary>
            /// Per-class lookup table for the exception: the JNI class name fixes which Java class
            /// is used and the managed type is what ThresholdType reports; static readonly, so it
            /// is built once.
            /// </summary>
            private static new readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/jpeg/exif/ExifRewriter$ExifOverflowException", typeof(ExifOverflowException));
        }


        /// <summary>
        /// Activation constructor for an existing Java ExifRewriter; nothing beyond the base
        /// constructor runs, so no new Java object is created.
        /// </summary>
        protected ExifRewriter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Creates a Java ExifRewriter through its no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ExifRewriter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already attached, as in the exception constructor.
            if (Handle != IntPtr.Zero)
                return;

            // The ()V signature takes no arguments, so a null argument pointer is passed to both
            // the start and the finish step.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        /// <summary>
        /// Creates a Java ExifRewriter through its ByteOrder constructor, passing the wrapped Java
        /// ByteOrder object.
        /// </summary>
        [Register(".ctor", "(Ljava/nio/ByteOrder;)V", "")]
        public unsafe ExifRewriter(global::Java.Nio.ByteOrder byteOrder) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null byteOrder becomes a null JNI reference (IntPtr.Zero) rather than an error
                // here; what the Java constructor does with null decides the outcome.
                __args[0] = new JniArgumentValue(byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object)byteOrder).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance("(Ljava/nio/ByteOrder;)V", GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/nio/ByteOrder;)V", this, __args);
            }
            finally
            {
                // Keeps byteOrder reachable until the JNI call has finished, so its wrapper cannot
                // be collected while Java still uses its handle; there is no local reference to
                // delete because the existing handle is passed.
                global::System.GC.KeepAlive(byteOrder);
            }
        }

        /// <summary>
        /// Cache for the delegate that Java calls when a managed subclass overrides
        /// RemoveExifMetadata(byte[], Stream); it starts null and is filled on first request.
        /// </summary>
        static Delegate cb_removeExifMetadata_arrayBLjava_io_OutputStream_;
#pragma warning disable 0169

        /// <summary>
        /// Named in the Register attribute of the matching method, so the runtime looks it up by
        /// that name when registering native methods for an overriding subclass.
        /// </summary>
        static Delegate GetRemoveExifMetadata_arrayBLjava_io_OutputStream_Handler()
        {
            // Wraps the static n_ method with JNINativeWrapper, cast to the marshal delegate whose
            // parameter list matches the callback (environment, object, two references, no
            // result); later requests reuse the cached delegate.
            if (cb_removeExifMetadata_arrayBLjava_io_OutputStream_ == null)
                cb_removeExifMetadata_arrayBLjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_RemoveExifMetadata_arrayBLjava_io_OutputStream_);
            return cb_removeExifMetadata_arrayBLjava_io_OutputStream_;
        }

        /// <summary>
        /// Entry point from Java for the byte[] overload: resolves the managed object behind
        /// native__this, converts each argument and calls the virtual method, which then runs the
        /// subclass override.
        /// </summary>
        static void n_RemoveExifMetadata_arrayBLjava_io_OutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os)
        {
            // DoNotTransfer because the references belong to the Java caller's frame; the wrapper
            // borrows them and must not delete them.
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java byte array into a new managed array, so changes made in
            // .NET affect only this copy until it is copied back below.
            byte[] src = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_src, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // Wraps the Java OutputStream as a .NET Stream so the override can write with ordinary
            // Stream calls.
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            __this.RemoveExifMetadata(src, os);
            // Copies the managed array back into the Java array so any change the override made to
            // src becomes visible to the Java caller; skipped when Java passed null.
            if (src != null)
                global::Android.Runtime.JNIEnv.CopyArray(src, native_src);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='removeExifMetadata' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.io.OutputStream']]"
        [Register("removeExifMetadata", "([BLjava/io/OutputStream;)V", "GetRemoveExifMetadata_arrayBLjava_io_OutputStream_Handler")]
        public virtual unsafe void RemoveExifMetadata(byte[] src, global::System.IO.Stream os)
        {
            // Copies src into a new Java byte array before the call; for example a 3-byte managed
            // array yields a 3-element Java array, whose local reference is deleted in the finally
            // block.
            var native_src = global::Android.Runtime.JNIEnv.NewArray(src);
            // Produces a local reference to a Java OutputStream that forwards writes to os, so the
            // Java method writes straight into the .NET stream.
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                // Two argument slots in declared order: slot 0 the array, slot 1 the stream,
                // matching the ([BLjava/io/OutputStream;)V signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                // Calls through the per-class table with the key name.signature; virtual dispatch
                // honours a Java subclass override, and a Java exception surfaces as a managed
                // exception after the finally block runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeExifMetadata.([BLjava/io/OutputStream;)V", this, __args);
            }
            finally
            {
                // After the call the Java array's contents are copied back into src, so any change
                // Java made is reflected; the copy and the delete run only for a non-null src.
                if (src != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_src, src);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
                }

                // Releases the stream adapter's local reference on every path, successful or not.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                // Both arguments are kept alive past the JNI call, so their wrappers are not
                // finalized while Java still uses them.
                global::System.GC.KeepAlive(src);
                global::System.GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Delegate cache for the File overload of RemoveExifMetadata, filled lazily by the handler
        /// below.
        /// </summary>
        static Delegate cb_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_;
#pragma warning disable 0169

        /// <summary>
        /// Registered connector for the File overload, using the same lazy pattern as the byte[]
        /// handler.
        /// </summary>
        static Delegate GetRemoveExifMetadata_Ljava_io_File_Ljava_io_OutputStream_Handler()
        {
            if (cb_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_ == null)
                cb_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_RemoveExifMetadata_Ljava_io_File_Ljava_io_OutputStream_);
            return cb_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// Java entry point for the File overload; no copy-back is needed because a File is passed
        /// by reference, not copied like the array.
        /// </summary>
        static void n_RemoveExifMetadata_Ljava_io_File_Ljava_io_OutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Finds or creates the managed Java.IO.File wrapper for the incoming reference without
            // taking ownership of it.
            global::Java.IO.File src = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_src, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            __this.RemoveExifMetadata(src, os);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='removeExifMetadata' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.OutputStream']]"
        [Register("removeExifMetadata", "(Ljava/io/File;Ljava/io/OutputStream;)V", "GetRemoveExifMetadata_Ljava_io_File_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void RemoveExifMetadata(global::Java.IO.File src, global::System.IO.Stream os)
        {
            // Only the stream needs a new local reference; the File already has a handle of its
            // own, so nothing is deleted for it.
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null src is passed to Java as a null reference; otherwise the existing handle
                // of the File wrapper is used.
                __args[0] = new JniArgumentValue(src == null ? IntPtr.Zero : ((global::Java.Lang.Object)src).Handle);
                __args[1] = new JniArgumentValue(native_os);
                // The signature string selects which of the four removeExifMetadata overloads on
                // the Java side is called, here the File one.
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeExifMetadata.(Ljava/io/File;Ljava/io/OutputStream;)V", this, __args);
            }
            finally
            {
                // Deletes only the reference this method created; the File handle belongs to its
                // wrapper and stays valid.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                // Keeps the File wrapper alive so its handle, passed by value above, stays valid
                // until Java returns.
                global::System.GC.KeepAlive(src);
                global::System.GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Delegate cache for the InputStream overload of RemoveExifMetadata.
        /// </summary>
        static Delegate cb_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_;
#pragma warning disable 0169

        static Delegate GetRemoveExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_Handler()
        {
            if (cb_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
                cb_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_RemoveExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_);
            return cb_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_;
        }

        static void n_RemoveExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java InputStream as a readable .NET Stream, borrowing the
            // reference.
            global::System.IO.Stream src = global::Android.Runtime.InputStreamInvoker.FromJniHandle(native_src, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            // Because both src and os are .NET Stream values here, overload resolution binds this
            // call to the (Stream, Stream) method.
            __this.RemoveExifMetadata(src, os);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='removeExifMetadata' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream']]"
        [Register("removeExifMetadata", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "GetRemoveExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void RemoveExifMetadata(global::System.IO.Stream src, global::System.IO.Stream os)
        {
            // Wraps src as a Java InputStream so the Java method reads the .NET stream directly;
            // unlike the byte[] overload, no data is copied up front.
            IntPtr native_src = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(src);
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                // Invokes the InputStream and OutputStream overload on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeExifMetadata.(Ljava/io/InputStream;Ljava/io/OutputStream;)V", this, __args);
            }
            finally
            {
                // Both adapter references were created by this method and are deleted here on
                // every path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                global::System.GC.KeepAlive(src);
                global::System.GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Delegate cache for the ByteSource overload of RemoveExifMetadata.
        /// </summary>
        static Delegate cb_removeExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_;
#pragma warning disable 0169

        static Delegate GetRemoveExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Handler()
        {
            if (cb_removeExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_ == null)
                cb_removeExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_RemoveExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_);
            return cb_removeExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_;
        }

        static void n_RemoveExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_os)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the managed ByteSource wrapper for the Java argument, borrowing the
            // reference.
            global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource>(native_byteSource, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            __this.RemoveExifMetadata(byteSource, os);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='removeExifMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.io.OutputStream']]"
        [Register("removeExifMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;)V", "GetRemoveExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void RemoveExifMetadata(global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.IO.Stream os)
        {
            // As with the File overload, only the output stream gets a fresh local reference.
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The cast to Java.Lang.Object reads the handle of the wrapped ByteSource; null
                // becomes a null reference.
                __args[0] = new JniArgumentValue(byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object)byteSource).Handle);
                __args[1] = new JniArgumentValue(native_os);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeExifMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                // Keeps the ByteSource wrapper reachable until the Java call returns.
                global::System.GC.KeepAlive(byteSource);
                global::System.GC.KeepAlive(os);
            }
        }

        /// <summary>
        /// Delegate cache for UpdateExifMetadataLossless(byte[], Stream, TiffOutputSet); the third
        /// parameter makes this a three-reference callback.
        /// </summary>
        static Delegate cb_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169

        static Delegate GetUpdateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler()
        {
            // Uses the three-reference marshal delegate type, one reference parameter more than
            // the removeExifMetadata handlers.
            if (cb_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ == null)
                cb_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_UpdateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_);
            return cb_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
        }

        /// <summary>
        /// Java entry point for the byte[] lossless overload: unwraps array, stream and
        /// TiffOutputSet, then calls the virtual method.
        /// </summary>
        static void n_UpdateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, IntPtr native_outputSet)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] src = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_src, JniHandleOwnership.DoNotTransfer, typeof(byte));
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            // Resolves the managed TiffOutputSet wrapper; the reference stays owned by the Java
            // caller.
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet>(native_outputSet, JniHandleOwnership.DoNotTransfer);
            __this.UpdateExifMetadataLossless(src, os, outputSet);
            // Copies the possibly changed managed array back into the Java array, as in the
            // removeExifMetadata byte[] callback.
            if (src != null)
                global::Android.Runtime.JNIEnv.CopyArray(src, native_src);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='updateExifMetadataLossless' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputSet']]"
        [Register("updateExifMetadataLossless", "([BLjava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler")]
        public virtual unsafe void UpdateExifMetadataLossless(byte[] src, global::System.IO.Stream os, global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet)
        {
            // Copies src into a new Java array; the finally block copies it back and deletes it
            // only when src is non-null.
            var native_src = global::Android.Runtime.JNIEnv.NewArray(src);
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                // Three slots in declared order: 0 the array, 1 the stream, 2 the TiffOutputSet.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                // A null outputSet is passed through as a null reference; otherwise its existing
                // handle is used, with no new reference to delete.
                __args[2] = new JniArgumentValue(outputSet == null ? IntPtr.Zero : outputSet.Handle);
                // Forwards to the Java lossless update with the byte[] signature.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateExifMetadataLossless.([BLjava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", this, __args);
            }
            finally
            {
                // Copy-back and deletion run only for a non-null src, the same guard as in the
                // removeExifMetadata byte[] method.
                if (src != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_src, src);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
                }

                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                global::System.GC.KeepAlive(src);
                global::System.GC.KeepAlive(os);
                // All three arguments are kept reachable until after the JNI call returns.
                global::System.GC.KeepAlive(outputSet);
            }
        }

        /// <summary>
        /// Delegate cache for the File lossless overload.
        /// </summary>
        static Delegate cb_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169

        static Delegate GetUpdateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler()
        {
            if (cb_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ == null)
                cb_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_UpdateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_);
            return cb_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
        }

        /// <summary>
        /// Java entry point for the File lossless overload; the File and TiffOutputSet are borrowed
        /// wrappers, so nothing is copied back.
        /// </summary>
        static void n_UpdateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, IntPtr native_outputSet)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.File src = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_src, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet>(native_outputSet, JniHandleOwnership.DoNotTransfer);
            __this.UpdateExifMetadataLossless(src, os, outputSet);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='updateExifMetadataLossless' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputSet']]"
        [Register("updateExifMetadataLossless", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler")]
        public virtual unsafe void UpdateExifMetadataLossless(global::Java.IO.File src, global::System.IO.Stream os, global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet)
        {
            // Only the output stream needs a local reference created here; the File and
            // TiffOutputSet go by their own handles.
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null File becomes a null reference; otherwise the wrapper's handle is passed
                // without a new reference.
                __args[0] = new JniArgumentValue(src == null ? IntPtr.Zero : ((global::Java.Lang.Object)src).Handle);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(outputSet == null ? IntPtr.Zero : outputSet.Handle);
                // Forwards to the Java lossless update taking a File.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateExifMetadataLossless.(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", this, __args);
            }
            finally
            {
                // Deletes the stream reference on every path; the other handles belong to their
                // wrappers.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                global::System.GC.KeepAlive(src);
                global::System.GC.KeepAlive(os);
                global::System.GC.KeepAlive(outputSet);
            }
        }

        /// <summary>
        /// Delegate cache for the InputStream lossless overload.
        /// </summary>
        static Delegate cb_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169

        static Delegate GetUpdateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler()
        {
            if (cb_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ == null)
                cb_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_UpdateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_);
            return cb_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
        }

        static void n_UpdateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, IntPtr native_outputSet)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java InputStream argument as a .NET Stream; with os also a Stream, the
            // call below binds to the (Stream, Stream, TiffOutputSet) overload.
            global::System.IO.Stream src = global::Android.Runtime.InputStreamInvoker.FromJniHandle(native_src, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet>(native_outputSet, JniHandleOwnership.DoNotTransfer);
            __this.UpdateExifMetadataLossless(src, os, outputSet);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='updateExifMetadataLossless' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputSet']]"
        [Register("updateExifMetadataLossless", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler")]
        public virtual unsafe void UpdateExifMetadataLossless(global::System.IO.Stream src, global::System.IO.Stream os, global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet)
        {
            // Both streams get adapter references; Java reads src through its adapter, so the
            // image data is not copied up front.
            IntPtr native_src = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(src);
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(outputSet == null ? IntPtr.Zero : outputSet.Handle);
                // Forwards to the Java lossless update taking an InputStream.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateExifMetadataLossless.(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", this, __args);
            }
            finally
            {
                // Deletes both adapter references created above, on success or failure.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                global::System.GC.KeepAlive(src);
                global::System.GC.KeepAlive(os);
                global::System.GC.KeepAlive(outputSet);
            }
        }

        /// <summary>
        /// Delegate cache for the ByteSource lossless overload.
        /// </summary>
        static Delegate cb_updateExifMetadataLossless_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169

        static Delegate GetUpdateExifMetadataLossless_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler()
        {
            if (cb_updateExifMetadataLossless_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ == null)
                cb_updateExifMetadataLossless_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_UpdateExifMetadataLossless_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_);
            return cb_updateExifMetadataLossless_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
        }

        static void n_UpdateExifMetadataLossless_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_os, IntPtr native_outputSet)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the ByteSource wrapper for the incoming reference without taking ownership.
            global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource>(native_byteSource, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet>(native_outputSet, JniHandleOwnership.DoNotTransfer);
            __this.UpdateExifMetadataLossless(byteSource, os, outputSet);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='updateExifMetadataLossless' and count(parameter)=3 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputSet']]"
        [Register("updateExifMetadataLossless", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossless_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler")]
        public virtual unsafe void UpdateExifMetadataLossless(global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.IO.Stream os, global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet)
        {
            // Only the output stream adapter is created here; ByteSource and TiffOutputSet go by
            // their existing handles.
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object)byteSource).Handle);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(outputSet == null ? IntPtr.Zero : outputSet.Handle);
                // Forwards to the Java lossless update taking a ByteSource.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateExifMetadataLossless.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                // Keeps all three wrappers reachable until Java returns.
                global::System.GC.KeepAlive(byteSource);
                global::System.GC.KeepAlive(os);
                global::System.GC.KeepAlive(outputSet);
            }
        }

        /// <summary>
        /// Delegate cache for UpdateExifMetadataLossy(byte[], Stream, TiffOutputSet); the lossy
        /// overloads take the same arguments as the lossless ones and differ only in the Java
        /// method they call.
        /// </summary>
        static Delegate cb_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169

        static Delegate GetUpdateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler()
        {
            if (cb_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ == null)
                cb_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_UpdateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_);
            return cb_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
        }

        /// <summary>
        /// Java entry point for the byte[] lossy overload; it copies the managed array back into
        /// the Java array after the override runs.
        /// </summary>
        static void n_UpdateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, IntPtr native_outputSet)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] src = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_src, JniHandleOwnership.DoNotTransfer, typeof(byte));
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet>(native_outputSet, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed override of the lossy byte[] method runs here.
            __this.UpdateExifMetadataLossy(src, os, outputSet);
            if (src != null)
                global::Android.Runtime.JNIEnv.CopyArray(src, native_src);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='updateExifMetadataLossy' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputSet']]"
        [Register("updateExifMetadataLossy", "([BLjava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler")]
        public virtual unsafe void UpdateExifMetadataLossy(byte[] src, global::System.IO.Stream os, global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet)
        {
            // Copies src into a new Java array; an empty but non-null src still yields an empty
            // Java array that is copied back and deleted in the finally block.
            var native_src = global::Android.Runtime.JNIEnv.NewArray(src);
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(outputSet == null ? IntPtr.Zero : outputSet.Handle);
                // Forwards to the Java lossy update with the byte[] signature.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateExifMetadataLossy.([BLjava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", this, __args);
            }
            finally
            {
                // Copy-back and deletion run only for a non-null src.
                if (src != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_src, src);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
                }

                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                global::System.GC.KeepAlive(src);
                global::System.GC.KeepAlive(os);
                global::System.GC.KeepAlive(outputSet);
            }
        }

        /// <summary>
        /// Delegate cache for the File lossy overload.
        /// </summary>
        static Delegate cb_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169

        static Delegate GetUpdateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler()
        {
            if (cb_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ == null)
                cb_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_UpdateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_);
            return cb_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
        }

        /// <summary>
        /// Java entry point for the File lossy overload.
        /// </summary>
        static void n_UpdateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, IntPtr native_outputSet)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.File src = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_src, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet>(native_outputSet, JniHandleOwnership.DoNotTransfer);
            __this.UpdateExifMetadataLossy(src, os, outputSet);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='updateExifMetadataLossy' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputSet']]"
        [Register("updateExifMetadataLossy", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler")]
        public virtual unsafe void UpdateExifMetadataLossy(global::Java.IO.File src, global::System.IO.Stream os, global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet)
        {
            // Creates the only local reference this method owns, for the output stream.
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(src == null ? IntPtr.Zero : ((global::Java.Lang.Object)src).Handle);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(outputSet == null ? IntPtr.Zero : outputSet.Handle);
                // Forwards to the Java lossy update taking a File.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateExifMetadataLossy.(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", this, __args);
            }
            finally
            {
                // Releases the stream reference on every path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                global::System.GC.KeepAlive(src);
                global::System.GC.KeepAlive(os);
                global::System.GC.KeepAlive(outputSet);
            }
        }

        /// <summary>
        /// Delegate cache for the InputStream lossy overload.
        /// </summary>
        static Delegate cb_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169

        static Delegate GetUpdateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler()
        {
            if (cb_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ == null)
                cb_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_UpdateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_);
            return cb_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
        }

        static void n_UpdateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, IntPtr native_outputSet)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java InputStream as a .NET Stream.
            global::System.IO.Stream src = global::Android.Runtime.InputStreamInvoker.FromJniHandle(native_src, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet>(native_outputSet, JniHandleOwnership.DoNotTransfer);
            __this.UpdateExifMetadataLossy(src, os, outputSet);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='updateExifMetadataLossy' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputSet']]"
        [Register("updateExifMetadataLossy", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler")]
        public virtual unsafe void UpdateExifMetadataLossy(global::System.IO.Stream src, global::System.IO.Stream os, global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet)
        {
            // Adapts src as a Java InputStream; it is deleted in the finally block together with
            // the output adapter.
            IntPtr native_src = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(src);
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(outputSet == null ? IntPtr.Zero : outputSet.Handle);
                // Forwards to the Java lossy update taking an InputStream.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateExifMetadataLossy.(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", this, __args);
            }
            finally
            {
                // Deletes both adapter references created at the start of the method.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                global::System.GC.KeepAlive(src);
                global::System.GC.KeepAlive(os);
                global::System.GC.KeepAlive(outputSet);
            }
        }

        /// <summary>
        /// Delegate cache for the ByteSource lossy overload, the last of the twelve forwarded
        /// methods.
        /// </summary>
        static Delegate cb_updateExifMetadataLossy_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169

        static Delegate GetUpdateExifMetadataLossy_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler()
        {
            if (cb_updateExifMetadataLossy_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ == null)
                cb_updateExifMetadataLossy_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_UpdateExifMetadataLossy_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_);
            return cb_updateExifMetadataLossy_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_;
        }

        static void n_UpdateExifMetadataLossy_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_os, IntPtr native_outputSet)
        {
            global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrows the ByteSource reference passed from Java.
            global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource>(native_byteSource, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_os, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet>(native_outputSet, JniHandleOwnership.DoNotTransfer);
            __this.UpdateExifMetadataLossy(byteSource, os, outputSet);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg.exif']/class[@name='ExifRewriter']/method[@name='updateExifMetadataLossy' and count(parameter)=3 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputSet']]"
        [Register("updateExifMetadataLossy", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossy_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_tiff_write_TiffOutputSet_Handler")]
        public virtual unsafe void UpdateExifMetadataLossy(global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.IO.Stream os, global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet outputSet)
        {
            // Only the stream adapter is created here.
            IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(os);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object)byteSource).Handle);
                __args[1] = new JniArgumentValue(native_os);
                __args[2] = new JniArgumentValue(outputSet == null ? IntPtr.Zero : outputSet.Handle);
                // Forwards to the Java lossy update taking a ByteSource.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateExifMetadataLossy.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;)V", this, __args);
            }
            finally
            {
                // Frees the stream adapter reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_os);

                global::System.GC.KeepAlive(byteSource);
                global::System.GC.KeepAlive(os);
                global::System.GC.KeepAlive(outputSet);
            }
        }

        /// <summary>
        /// Per-class table for ExifRewriter, shared by every constructor, property and forwarding
        /// method above; the JNI name decides the Java class and the type decides what
        /// ThresholdType returns. It is static readonly, so it is built once when the class
        /// initialises.
        /// </summary>
        private static new readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/jpeg/exif/ExifRewriter", typeof(Org.Apache.Commons.Imaging.Formats.Jpeg.Exif.ExifRewriter));
    }
}
