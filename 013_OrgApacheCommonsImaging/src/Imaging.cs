/*
 * Exposes the Java class org.apache.commons.imaging.Imaging to .NET as a sealed wrapper of static
 * methods. Each method turns its arguments into JNI values, calls the Java static method with the
 * same name and signature through the shared _members table, and converts the result back to a
 * managed string, byte array, boolean or wrapper object. Byte arrays are copied into new Java
 * arrays before the call and copied back after it. Dictionaries, streams and strings become
 * temporary local references, which are released in finally blocks whether the Java call returns
 * or throws. GC.KeepAlive calls keep the managed objects behind borrowed or adapted handles
 * reachable until the call is over.
 */
using Android.Runtime;
using System;

namespace Org.Apache.Commons.Imaging
{
    /// <summary>
    /// Binds this managed type to the Java class path given here. DoNotGenerateAcw stops a Java
    /// callable wrapper from being produced, because the Java class already exists and this type
    /// only wraps it.
    /// </summary>
    [global::Android.Runtime.Register("org/apache/commons/imaging/Imaging", DoNotGenerateAcw = true)]
    public sealed class Imaging : global::Java.Lang.Object
    {
        /// <summary>
        /// The JNI class handle for the Java Imaging class, read from the shared member table. It
        /// is the same handle ThresholdClass returns, and it hides the base-class member of the
        /// same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's member table, so JNI lookups made through
        /// the base resolve against the Imaging class and not java/lang/Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together report the Java class and the managed type
        /// this wrapper was built for. The base class uses them to relate an instance's runtime
        /// type to this wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer value says whether the wrapper takes over
        /// the handle or only borrows it. Because the constructor is internal, code outside the
        /// assembly cannot build an instance.
        /// </summary>
        internal Imaging(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// One table for the whole class. It caches the Java class reference and resolves static
        /// method IDs from the __id strings below, and every method in this class routes its Java
        /// call through it.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("org/apache/commons/imaging/Imaging", typeof(Imaging));

        /// <summary>
        /// Calls the Java static dumpImageFile on a copy of bytes and returns its String result.
        /// The JNI signature ([B)Ljava/lang/String; reads as one byte array in and one String out.
        /// </summary>
        [global::Android.Runtime.Register("dumpImageFile", "([B)Ljava/lang/String;", "")]
        public static unsafe string? DumpImageFile(byte[]? bytes)
        {
            // This is the lookup key for _members: the Java method name, a dot, then the JNI
            // signature. The signature keeps overloads that share a name apart, such as the File
            // version of dumpImageFile below.
            const string __id = "dumpImageFile.([B)Ljava/lang/String;";

            // Copies the managed array into a new Java byte array and returns a local reference to
            // it. For example, a 4-element input gives a Java byte[4] holding the same four
            // values.
            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                // The argument block lives on the stack and has one slot per Java parameter. The
                // slot order must follow the signature, or Java would receive its arguments in the
                // wrong positions.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                // Makes the static call through the cached method ID. If the Java method throws,
                // control still passes through the finally block below, so the array is still
                // copied back and released.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Converts the returned Java String to a .NET string and frees its local
                // reference. A null Java result comes back as null, which is why the return type
                // is nullable.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back and release run only for a non-null input.
                if (bytes != null)
                {
                    // Writes the Java array's contents back into the managed array, so any change
                    // the Java method made to its argument shows up in the caller's bytes. This
                    // must come before the delete, because the handle is invalid after that.
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                // Keeps the managed array reachable until the native call and the copy-back have
                // both finished.
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// Does the same call as the byte-array overload but with a Java.IO.File wrapper. The
        /// wrapper's existing handle is passed directly, so nothing is allocated or copied, and the
        /// finally block only needs the keep-alive.
        /// </summary>
        [global::Android.Runtime.Register("dumpImageFile", "(Ljava/io/File;)Ljava/lang/String;", "")]
        public static unsafe string? DumpImageFile(global::Java.IO.File? file)
        {
            const string __id = "dumpImageFile.(Ljava/io/File;)Ljava/lang/String;";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                // A null file becomes a null JNI reference, IntPtr.Zero. Otherwise the wrapper's
                // own handle is borrowed rather than duplicated, which is why no DeleteLocalRef
                // follows.
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Stops the File wrapper from being collected, and its Java reference released,
                // while the borrowed handle is still in use by the call.
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// Passes a copy of bytes to the Java getFormatCompliance and wraps the Java object it
        /// returns as a FormatCompliance peer.
        /// </summary>
        [global::Android.Runtime.Register("getFormatCompliance", "([B)Lorg/apache/commons/imaging/FormatCompliance;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.FormatCompliance? GetFormatCompliance(byte[]? bytes)
        {
            const string __id = "getFormatCompliance.([B)Lorg/apache/commons/imaging/FormatCompliance;";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetObject takes ownership of the returned local reference and gives back a
                // managed FormatCompliance for it, or null if Java returned null.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Uses the same rule as DumpImageFile: only a non-null array was mirrored into
                // Java, so only then is it copied back and deleted.
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// The File form of GetFormatCompliance. The file handle is borrowed, so there is no local
        /// reference to delete afterward.
        /// </summary>
        [global::Android.Runtime.Register("getFormatCompliance", "(Ljava/io/File;)Lorg/apache/commons/imaging/FormatCompliance;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.FormatCompliance? GetFormatCompliance(global::Java.IO.File? file)
        {
            const string __id = "getFormatCompliance.(Ljava/io/File;)Lorg/apache/commons/imaging/FormatCompliance;";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                // Borrows the File's handle, or passes IntPtr.Zero for null, exactly as the File
                // overload of DumpImageFile does.
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// Sends a copy of bytes to the Java getICCProfileBytes and returns the byte array it
        /// produces as a new managed array. The signature ([B)[B reads as byte array in, byte array
        /// out.
        /// </summary>
        [global::Android.Runtime.Register("getICCProfileBytes", "([B)[B", "")]
        public static unsafe byte[]? GetICCProfileBytes(byte[]? bytes)
        {
            const string __id = "getICCProfileBytes.([B)[B";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetArray with typeof(byte) copies the returned Java byte[] into a new managed
                // byte[] and frees the local reference. A null Java result casts to null.
                return (byte[]?)global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (bytes != null)
                {
                    // The input array is written back separately from the returned array. These
                    // are two distinct copies: one refreshes the caller's argument, and the other
                    // is the return value.
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// Adds a parameter map to the byte-array call. The dictionary becomes a java.util.Map
        /// local reference before the call, and that reference is deleted afterward.
        /// </summary>
        [global::Android.Runtime.Register("getICCProfileBytes", "([BLjava/util/Map;)[B", "")]
        public static unsafe byte[]? GetICCProfileBytes(byte[]? bytes, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getICCProfileBytes.([BLjava/util/Map;)[B";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            // Produces a local reference to a Java Map built from the dictionary. This method owns
            // the reference and releases it in finally.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                // The second slot carries the Map, matching the Ljava/util/Map; that follows [B in
                // the signature.
                __args[1] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return (byte[]?)global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                // The Map reference is released unconditionally, unlike the byte array, whose
                // release depends on the null check above.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(bytes);
                // Keeps the dictionary reachable until the Java side no longer needs the Map made
                // from it.
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// The File-only overload of GetICCProfileBytes takes a borrowed file handle and returns a
        /// copied byte array. Nothing is allocated on the managed side before the call.
        /// </summary>
        [global::Android.Runtime.Register("getICCProfileBytes", "(Ljava/io/File;)[B", "")]
        public static unsafe byte[]? GetICCProfileBytes(global::Java.IO.File? file)
        {
            const string __id = "getICCProfileBytes.(Ljava/io/File;)[B";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return (byte[]?)global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// Combines the borrowed file handle with a temporary Map handle. Only the Map reference is
        /// created here, so it is the only one deleted.
        /// </summary>
        [global::Android.Runtime.Register("getICCProfileBytes", "(Ljava/io/File;Ljava/util/Map;)[B", "")]
        public static unsafe byte[]? GetICCProfileBytes(global::Java.IO.File? file, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getICCProfileBytes.(Ljava/io/File;Ljava/util/Map;)[B";
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                __args[1] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return (byte[]?)global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Both the file and the dictionary are kept alive after the Map handle is freed,
                // which covers the whole span of the Java call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(file);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Calls the Java getImageInfo on a copy of the image bytes and wraps the Java object it
        /// returns as an ImageInfo peer, or null.
        /// </summary>
        [global::Android.Runtime.Register("getImageInfo", "([B)Lorg/apache/commons/imaging/ImageInfo;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo(byte[]? bytes)
        {
            const string __id = "getImageInfo.([B)Lorg/apache/commons/imaging/ImageInfo;";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Takes ownership of the returned local reference. The caller gets an ImageInfo
                // wrapper, not a raw handle.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// Overload taking bytes plus a parameter map. Two temporary local references, the array
        /// and the Map, are made before the try, and both are cleaned up in finally.
        /// </summary>
        [global::Android.Runtime.Register("getImageInfo", "([BLjava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo(byte[]? bytes, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getImageInfo.([BLjava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                // Two slots, in signature order: byte array first, then Map.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                __args[1] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                // The Map handle is freed after the array has been copied back. Neither step
                // depends on the other, so the order between them does not matter.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(bytes);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// File overload of GetImageInfo. It borrows the file's handle and has no temporary
        /// references of its own.
        /// </summary>
        [global::Android.Runtime.Register("getImageInfo", "(Ljava/io/File;)Lorg/apache/commons/imaging/ImageInfo;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo(global::Java.IO.File? file)
        {
            const string __id = "getImageInfo.(Ljava/io/File;)Lorg/apache/commons/imaging/ImageInfo;";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// GetImageInfo with a borrowed file handle and a temporary Map. The Map reference is the
        /// only one this method creates and deletes.
        /// </summary>
        [global::Android.Runtime.Register("getImageInfo", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo(global::Java.IO.File? file, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getImageInfo.(Ljava/io/File;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                __args[1] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Takes ownership of the returned reference and wraps it as an ImageInfo peer,
                // just as the other GetImageInfo overloads do.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(file);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Reads image info from a .NET Stream. The stream is wrapped as a java.io.InputStream
        /// local reference, the file name is copied into a Java String, and both are passed in that
        /// order.
        /// </summary>
        [global::Android.Runtime.Register("getImageInfo", "(Ljava/io/InputStream;Ljava/lang/String;)Lorg/apache/commons/imaging/ImageInfo;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo(global::System.IO.Stream? @is, string? fileName)
        {
            const string __id = "getImageInfo.(Ljava/io/InputStream;Ljava/lang/String;)Lorg/apache/commons/imaging/ImageInfo;";
            // InputStreamAdapter presents the managed Stream to Java as an InputStream, and the
            // Java method reads through this adapter. That is why the stream is kept alive until
            // the call returns.
            IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(@is);
            // Copies fileName into a new Java String. Because the text is copied, the managed
            // string needs no keep-alive afterward.
            IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString(fileName);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_is);
                __args[1] = new Java.Interop.JniArgumentValue(native_fileName);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both temporaries are freed whatever the outcome of the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_is);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
                GC.KeepAlive(@is);
            }
        }

        /// <summary>
        /// Three-argument variant: a stream adapter, a copied name and a Map. All three are created
        /// before the call and each is deleted in finally.
        /// </summary>
        [global::Android.Runtime.Register("getImageInfo", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo(global::System.IO.Stream? @is, string? fileName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getImageInfo.(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
            IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(@is);
            IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString(fileName);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                // Three slots match the three parameters of the signature, in the order
                // InputStream, String, Map.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_is);
                __args[1] = new Java.Interop.JniArgumentValue(native_fileName);
                __args[2] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_is);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                // Only the stream and the dictionary are kept alive. The name was copied into
                // Java, so it needs no keep-alive.
                GC.KeepAlive(@is);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Name-first overload. fileName becomes a Java String and bytes a Java array, and they are
        /// passed in that order, as the signature (Ljava/lang/String;[B) lists them.
        /// </summary>
        [global::Android.Runtime.Register("getImageInfo", "(Ljava/lang/String;[B)Lorg/apache/commons/imaging/ImageInfo;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo(string? fileName, byte[]? bytes)
        {
            const string __id = "getImageInfo.(Ljava/lang/String;[B)Lorg/apache/commons/imaging/ImageInfo;";
            IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString(fileName);
            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_fileName);
                __args[1] = new Java.Interop.JniArgumentValue(native_bytes);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The string reference is always deleted. The array's copy-back and delete stay
                // conditional on bytes being non-null.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// Name, bytes and map form of GetImageInfo. Three local references are created up front,
        /// and each is released in finally, under the same per-type rules as the shorter overloads.
        /// </summary>
        [global::Android.Runtime.Register("getImageInfo", "(Ljava/lang/String;[BLjava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo(string? fileName, byte[]? bytes, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getImageInfo.(Ljava/lang/String;[BLjava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
            IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString(fileName);
            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_fileName);
                __args[1] = new Java.Interop.JniArgumentValue(native_bytes);
                __args[2] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
                if (bytes != null)
                {
                    // Brings any change Java made to its copy of the bytes back into the caller's
                    // array before that copy is freed.
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(bytes);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Calls the Java getMetadata on a copy of the bytes. The Java return type ImageMetadata is
        /// exposed as the managed interface IImageMetadata, so GetObject yields an implementation
        /// of that interface or null.
        /// </summary>
        [global::Android.Runtime.Register("getMetadata", "([B)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata(byte[]? bytes)
        {
            const string __id = "getMetadata.([B)Lorg/apache/commons/imaging/common/ImageMetadata;";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Takes ownership of the returned reference and hands back an object typed by the
                // interface rather than by a concrete class.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// GetMetadata with a parameter map alongside the byte copy. The Map handle and the array
        /// handle are released separately in finally.
        /// </summary>
        [global::Android.Runtime.Register("getMetadata", "([BLjava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata(byte[]? bytes, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getMetadata.([BLjava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                __args[1] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(bytes);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// File overload of GetMetadata. It passes the wrapper's handle straight through, so there
        /// is nothing to free afterward.
        /// </summary>
        [global::Android.Runtime.Register("getMetadata", "(Ljava/io/File;)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata(global::Java.IO.File? file)
        {
            const string __id = "getMetadata.(Ljava/io/File;)Lorg/apache/commons/imaging/common/ImageMetadata;";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// File plus map form of GetMetadata. Only the Map handle is created here, so only it is
        /// deleted.
        /// </summary>
        [global::Android.Runtime.Register("getMetadata", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata(global::Java.IO.File? file, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getMetadata.(Ljava/io/File;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                __args[1] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(file);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Stream form of GetMetadata. It follows the same pattern as GetImageInfo(Stream, string):
        /// the adapter and the copied name are both freed in finally.
        /// </summary>
        [global::Android.Runtime.Register("getMetadata", "(Ljava/io/InputStream;Ljava/lang/String;)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata(global::System.IO.Stream? @is, string? fileName)
        {
            const string __id = "getMetadata.(Ljava/io/InputStream;Ljava/lang/String;)Lorg/apache/commons/imaging/common/ImageMetadata;";
            // Wraps the Stream so the Java method can read from it. This adapter reference is
            // owned by this method.
            IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(@is);
            IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString(fileName);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_is);
                __args[1] = new Java.Interop.JniArgumentValue(native_fileName);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_is);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
                GC.KeepAlive(@is);
            }
        }

        /// <summary>
        /// GetMetadata taking a stream, a name and a map. Each of the three local references is
        /// deleted in finally.
        /// </summary>
        [global::Android.Runtime.Register("getMetadata", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata(global::System.IO.Stream? @is, string? fileName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getMetadata.(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
            IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(@is);
            IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString(fileName);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_is);
                __args[1] = new Java.Interop.JniArgumentValue(native_fileName);
                __args[2] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_is);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
                // The Map handle is the last of the three local references to be freed, after the
                // stream and the name.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(@is);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Returns the String that the Java getXmpXml produces for a copy of the bytes, converted
        /// to a .NET string. A null Java result stays null.
        /// </summary>
        [global::Android.Runtime.Register("getXmpXml", "([B)Ljava/lang/String;", "")]
        public static unsafe string? GetXmpXml(byte[]? bytes)
        {
            const string __id = "getXmpXml.([B)Ljava/lang/String;";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Converts the Java String and releases its reference in one step, as the
                // TransferLocalRef value asks.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// GetXmpXml with a parameter map. The byte array and the Map are both temporary Java
        /// copies that are released after the call.
        /// </summary>
        [global::Android.Runtime.Register("getXmpXml", "([BLjava/util/Map;)Ljava/lang/String;", "")]
        public static unsafe string? GetXmpXml(byte[]? bytes, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getXmpXml.([BLjava/util/Map;)Ljava/lang/String;";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                __args[1] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(bytes);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// File overload of GetXmpXml. The borrowed handle and the keep-alive are its only
        /// bookkeeping.
        /// </summary>
        [global::Android.Runtime.Register("getXmpXml", "(Ljava/io/File;)Ljava/lang/String;", "")]
        public static unsafe string? GetXmpXml(global::Java.IO.File? file)
        {
            const string __id = "getXmpXml.(Ljava/io/File;)Ljava/lang/String;";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// GetXmpXml with a borrowed file handle and a temporary Map handle. Only the Map is freed.
        /// </summary>
        [global::Android.Runtime.Register("getXmpXml", "(Ljava/io/File;Ljava/util/Map;)Ljava/lang/String;", "")]
        public static unsafe string? GetXmpXml(global::Java.IO.File? file, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getXmpXml.(Ljava/io/File;Ljava/util/Map;)Ljava/lang/String;";
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                __args[1] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(file);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Stream form of GetXmpXml. It uses the stream adapter and the copied name, both deleted
        /// after the call.
        /// </summary>
        [global::Android.Runtime.Register("getXmpXml", "(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? GetXmpXml(global::System.IO.Stream? @is, string? fileName)
        {
            const string __id = "getXmpXml.(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(@is);
            IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString(fileName);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(native_is);
                __args[1] = new Java.Interop.JniArgumentValue(native_fileName);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_is);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
                GC.KeepAlive(@is);
            }
        }

        /// <summary>
        /// Stream, name and map form of GetXmpXml. Three temporary references go in, and a
        /// converted .NET string comes out.
        /// </summary>
        [global::Android.Runtime.Register("getXmpXml", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "")]
        public static unsafe string? GetXmpXml(global::System.IO.Stream? @is, string? fileName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getXmpXml.(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;";
            IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(@is);
            IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString(fileName);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_is);
                __args[1] = new Java.Interop.JniArgumentValue(native_fileName);
                __args[2] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Converts the Java String result to a .NET string, or returns null, and frees its
                // local reference.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_is);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(@is);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Takes a ByteSource wrapper instead of raw bytes, a file or a stream. Its handle is
        /// borrowed like a File's, so only the Map reference is created and deleted here.
        /// </summary>
        [global::Android.Runtime.Register("getXmpXml", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "")]
        public static unsafe string? GetXmpXml(global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
        {
            const string __id = "getXmpXml.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;";
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle(@params);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                // Null becomes IntPtr.Zero. Otherwise the ByteSource wrapper's own handle is
                // passed and stays owned by that wrapper.
                __args[0] = new Java.Interop.JniArgumentValue((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object)byteSource).Handle);
                __args[1] = new Java.Interop.JniArgumentValue(native_params);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
                GC.KeepAlive(byteSource);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Asks the Java guessFormat which format the bytes are in. The Java ImageFormat result is
        /// surfaced through the IImageFormat interface, or as null.
        /// </summary>
        [global::Android.Runtime.Register("guessFormat", "([B)Lorg/apache/commons/imaging/ImageFormat;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.IImageFormat? GuessFormat(byte[]? bytes)
        {
            const string __id = "guessFormat.([B)Lorg/apache/commons/imaging/ImageFormat;";

            IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_bytes);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wraps the returned format object under the interface type. The local reference
                // now belongs to the wrapper.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.IImageFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// File form of GuessFormat. The borrowed handle means there is no deletion to do, only the
        /// keep-alive.
        /// </summary>
        [global::Android.Runtime.Register("guessFormat", "(Ljava/io/File;)Lorg/apache/commons/imaging/ImageFormat;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.IImageFormat? GuessFormat(global::Java.IO.File? file)
        {
            const string __id = "guessFormat.(Ljava/io/File;)Lorg/apache/commons/imaging/ImageFormat;";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.IImageFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// ByteSource form of GuessFormat. The handle is borrowed from the wrapper, which is kept
        /// alive until the call ends.
        /// </summary>
        [global::Android.Runtime.Register("guessFormat", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/ImageFormat;", "")]
        public static unsafe global::Org.Apache.Commons.Imaging.IImageFormat? GuessFormat(global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource)
        {
            const string __id = "guessFormat.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/ImageFormat;";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object)byteSource).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.IImageFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(byteSource);
            }
        }

        /// <summary>
        /// The only methods here that return a primitive. InvokeBooleanMethod gives the Java
        /// boolean directly, so there is no returned handle to convert or free, and the result is
        /// returned as is.
        /// </summary>
        [global::Android.Runtime.Register("hasImageFileExtension", "(Ljava/io/File;)Z", "")]
        public static unsafe bool HasImageFileExtension(global::Java.IO.File? file)
        {
            const string __id = "hasImageFileExtension.(Ljava/io/File;)Z";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                // Calls the Java method through InvokeBooleanMethod, which returns the value
                // itself rather than an object reference.
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// String overload of HasImageFileExtension. The name is copied into a Java String that is
        /// deleted in finally. No managed object is kept alive, since the text was copied.
        /// </summary>
        [global::Android.Runtime.Register("hasImageFileExtension", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool HasImageFileExtension(string? fileName)
        {
            const string __id = "hasImageFileExtension.(Ljava/lang/String;)Z";
            IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString(fileName);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_fileName);
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                // Frees the copied name whether the check returned normally or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_fileName);
            }
        }
    }
}
