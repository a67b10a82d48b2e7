/*
 * Exposes a Java PNG image parser to .NET through JNI. Each Java method gets a managed member that
 * calls into Java by its JNI name and descriptor. It also gets a static marshal method and a
 * cached delegate, so Java can call back into a managed override. Calls from .NET go through the
 * shared _members table: arguments become JNI handles, and the returned local reference becomes a
 * managed value. Calls from Java arrive in the n_ methods, which wrap the incoming handles without
 * taking ownership, call the managed member and return a new local reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.IO;

namespace Org.Apache.Commons.Imaging.Formats.Png
{
    /// <summary>
    /// DoNotGenerateAcw = true stops a Java callable wrapper being generated for this type, so the
    /// Java class named here is used as it stands.
    /// </summary>
    [Register ("org/apache/commons/imaging/formats/png/PngImageParser", DoNotGenerateAcw = true)]
    public class PngImageParser : global::Org.Apache.Commons.Imaging.ImageParser, global::Org.Apache.Commons.Imaging.Common.IXmpEmbeddable
    {
        /// <summary>
        /// Per-type table of the Java class and its method IDs. Every invocation below looks up its
        /// method here by the "name.descriptor" string in its __id. That string has to match the
        /// Java signature exactly, or no method is found.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/PngImageParser", typeof (PngImageParser));

        /// <summary>
        /// Raw JNI class handle, for code that needs the jclass directly rather than the member
        /// table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value says whether this wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected PngImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The empty connector means Java has no callback path for this constructor; it runs only
        /// from .NET.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe PngImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // The base constructor was given IntPtr.Zero, so a non-zero handle here means a Java
            // peer is already attached and a second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than this class lets the runtime create the Java instance
            // for the actual runtime type, which may be a managed subclass.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // TransferLocalRef makes the wrapper take over the local reference from
            // StartCreateInstance. The handle is set before FinishCreateInstance, so the second
            // step works on an object that already has its Java handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Delegate for Java-to-.NET calls of getDefaultExtension, built on first request and then
        /// reused.
        /// </summary>
        static Delegate cb_getDefaultExtension;
        /// <summary>
        /// This is the method named in the Register attribute of DefaultExtension. The runtime uses
        /// it when registering native methods for a managed subclass that overrides the property.
        /// </summary>
        static Delegate GetGetDefaultExtensionHandler ()
        {
            // The check is not locked. Two threads arriving together may each build a delegate,
            // and the one stored last is kept.
            if (cb_getDefaultExtension == null)
                cb_getDefaultExtension = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDefaultExtension));
            return cb_getDefaultExtension;
        }

        /// <summary>
        /// Entry point when Java calls getDefaultExtension on a managed subclass. DoNotTransfer is
        /// used because the incoming reference stays owned by the JNI caller.
        /// </summary>
        static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the managed override and returns a new local Java string as the JNI result.
            return JNIEnv.NewString (__this.DefaultExtension);
        }

        /// <summary>
        /// A virtual Java call, so a Java-side override of getDefaultExtension is the one that
        /// runs.
        /// </summary>
        public override unsafe string DefaultExtension {
            [Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
            get {
                const string __id = "getDefaultExtension.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned reference is converted to a managed string and then released,
                // because TransferLocalRef hands it over to GetString.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java callbacks of getName. It follows the same lazy pattern as
        /// cb_getDefaultExtension.
        /// </summary>
        static Delegate cb_getName;
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetName));
            return cb_getName;
        }

        /// <summary>
        /// Wraps the Java object without taking its reference, then returns the managed Name as a
        /// new local Java string.
        /// </summary>
        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Name);
        }

        /// <summary>
        /// Calls the Java getName virtually and converts the returned reference into a managed
        /// string, releasing that reference afterwards.
        /// </summary>
        public override unsafe string Name {
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                const string __id = "getName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java callbacks of getAcceptedExtensions, created on first use by the
        /// getter below.
        /// </summary>
        static Delegate cb_getAcceptedExtensions;
        static Delegate GetGetAcceptedExtensionsHandler ()
        {
            if (cb_getAcceptedExtensions == null)
                cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAcceptedExtensions));
            return cb_getAcceptedExtensions;
        }

        /// <summary>
        /// Builds a Java String[] from the managed array returned by the override, as a local
        /// reference for Java to receive.
        /// </summary>
        static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
        }

        /// <summary>
        /// Protected, so only subclasses reach it from .NET, while Java callers use the registered
        /// handler.
        /// </summary>
        [Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
        protected override unsafe string[] GetAcceptedExtensions ()
        {
            const string __id = "getAcceptedExtensions.()[Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // GetArray with element type string yields a managed string[]. The cast is needed
            // because GetArray is typed as a plain Array.
            return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        /// <summary>
        /// Cached delegate for Java callbacks of getAcceptedTypes.
        /// </summary>
        static Delegate cb_getAcceptedTypes;
        static Delegate GetGetAcceptedTypesHandler ()
        {
            if (cb_getAcceptedTypes == null)
                cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAcceptedTypes));
            return cb_getAcceptedTypes;
        }

        static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray<IImageFormat> builds a Java array of ImageFormat references from the
            // managed array of wrappers.
            return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.IImageFormat> (__this.GetAcceptedTypes ());
        }

        [Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
        protected override unsafe global::Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes ()
        {
            const string __id = "getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Each element of the returned Java array becomes an IImageFormat wrapper, and the
            // array reference is released after conversion.
            return (global::Org.Apache.Commons.Imaging.IImageFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.IImageFormat));
        }

        /// <summary>
        /// Static with an empty connector, so there is no override or callback path; it simply
        /// forwards the int to the Java static method.
        /// </summary>
        [Register ("getChunkTypeName", "(I)Ljava/lang/String;", "")]
        public static unsafe string GetChunkTypeName (int chunkType)
        {
            const string __id = "getChunkTypeName.(I)Ljava/lang/String;";
            // One argument slot on the stack. The int is passed by value, so nothing needs
            // releasing, which is why there is no finally block.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (chunkType);
            // A static invocation on the class itself, so no instance handle is passed.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for Java callbacks of getChunkTypes(InputStream).
        /// </summary>
        static Delegate cb_getChunkTypes_Ljava_io_InputStream_;
        static Delegate GetGetChunkTypes_Ljava_io_InputStream_Handler ()
        {
            if (cb_getChunkTypes_Ljava_io_InputStream_ == null)
                cb_getChunkTypes_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetChunkTypes_Ljava_io_InputStream_));
            return cb_getChunkTypes_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Wraps the Java InputStream as a .NET Stream without owning it, so the stream stays the
        /// Java caller's to close.
        /// </summary>
        static IntPtr n_GetChunkTypes_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__is)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var @is = InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer);
            // Converts the override's list into a Java List and returns a local reference to it.
            return JavaList<string>.ToLocalJniHandle (__this.GetChunkTypes (@is));
        }

        [Register ("getChunkTypes", "(Ljava/io/InputStream;)Ljava/util/List;", "GetGetChunkTypes_Ljava_io_InputStream_Handler")]
        public virtual unsafe IList<string> GetChunkTypes (Stream @is)
        {
            const string __id = "getChunkTypes.(Ljava/io/InputStream;)Ljava/util/List;";
            // Wraps the .NET Stream as a Java InputStream and returns a local reference to the
            // wrapper, which must be deleted after the call.
            IntPtr native__is = InputStreamAdapter.ToLocalJniHandle (@is);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native__is);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned java.util.List as IList<string>, taking over its local
                // reference.
                return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleted whether the call returns or throws. Repeated calls would otherwise
                // accumulate local references in the JNI local reference table.
                JNIEnv.DeleteLocalRef (native__is);
                // Keeps the managed stream reachable until the Java call has finished reading
                // through the adapter.
                GC.KeepAlive (@is);
            }
        }

        /// <summary>
        /// Cached delegate for Java callbacks of getICCProfileBytes.
        /// </summary>
        static Delegate cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
        static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
                cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
            return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the byte source and the Java Map without owning them, so the override sees them as
        /// ByteSource and IDictionary.
        /// </summary>
        static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            // Turns the managed byte[] into a new Java byte array for the JNI return.
            return JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
        }

        [Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
        public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, IDictionary<string, global::Java.Lang.Object> @params)
        {
            const string __id = "getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B";
            // Converts the managed dictionary into a Java Map local reference, which the finally
            // block deletes.
            IntPtr native__params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null byteSource is sent as a JNI null reference, so the Java method receives
                // null.
                __args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : byteSource.Handle);
                __args [1] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Element type byte yields a managed byte[], copied out of the Java array before
                // its reference is released.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Only the Map handle was created here. The byteSource handle belongs to its
                // wrapper and is not deleted.
                JNIEnv.DeleteLocalRef (native__params);
                // Both arguments are kept reachable until after the Java call, so their handles
                // stay valid throughout it.
                GC.KeepAlive (byteSource);
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Cached delegate for Java callbacks of getImageInfo.
        /// </summary>
        static Delegate cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
        static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
                cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
            return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
        }

        static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Java object behind the ImageInfo wrapper
            // produced by the override.
            return JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
        }

        [Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
        public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, IDictionary<string, global::Java.Lang.Object> @params)
        {
            const string __id = "getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
            // The parameter map is marshalled the same way as in GetICCProfileBytes and freed in
            // the finally block.
            IntPtr native__params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : byteSource.Handle);
                __args [1] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Returns a managed ImageInfo wrapper for the Java result, taking over the
                // returned local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native__params);
                GC.KeepAlive (byteSource);
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Cached delegate for Java callbacks of getMetadata.
        /// </summary>
        static Delegate cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
        static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
                cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
            return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
        }

        static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            // Gives Java a local reference to the metadata object returned by the override.
            return JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
        }

        [Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
        public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, IDictionary<string, global::Java.Lang.Object> @params)
        {
            const string __id = "getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
            // Builds a temporary Java Map from the managed parameters for the duration of the
            // call.
            IntPtr native__params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : byteSource.Handle);
                __args [1] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The Java method returns ImageMetadata, which the runtime wraps as the
                // IImageMetadata interface.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native__params);
                GC.KeepAlive (byteSource);
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Cached delegate for Java callbacks of getXmpXml.
        /// </summary>
        static Delegate cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
        static Delegate GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
        {
            if (cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
                cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
            return cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
        }

        static IntPtr n_GetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var @params = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
            // Returns the override's XML text as a new local Java string.
            return JNIEnv.NewString (__this.GetXmpXml (byteSource, @params));
        }

        [Register ("getXmpXml", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
        public virtual unsafe string GetXmpXml (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, IDictionary<string, global::Java.Lang.Object> @params)
        {
            const string __id = "getXmpXml.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;";
            // The same temporary Map marshalling as the other ByteSource-plus-params methods,
            // released in the finally block.
            IntPtr native__params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : byteSource.Handle);
                __args [1] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Converts the returned Java string to managed form and releases the local
                // reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native__params);
                GC.KeepAlive (byteSource);
                GC.KeepAlive (@params);
            }
        }

        /// <summary>
        /// Cached delegate for Java callbacks of hasChunkType, built with the delegate type for two
        /// object arguments and a boolean result.
        /// </summary>
        static Delegate cb_hasChunkType_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Lorg_apache_commons_imaging_formats_png_ChunkType_;
        static Delegate GetHasChunkType_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Lorg_apache_commons_imaging_formats_png_ChunkType_Handler ()
        {
            if (cb_hasChunkType_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Lorg_apache_commons_imaging_formats_png_ChunkType_ == null)
                cb_hasChunkType_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Lorg_apache_commons_imaging_formats_png_ChunkType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_HasChunkType_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Lorg_apache_commons_imaging_formats_png_ChunkType_));
            return cb_hasChunkType_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Lorg_apache_commons_imaging_formats_png_ChunkType_;
        }

        /// <summary>
        /// Returns the managed bool directly; the delegate type handles conversion to a JNI
        /// boolean.
        /// </summary>
        static bool n_HasChunkType_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Lorg_apache_commons_imaging_formats_png_ChunkType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_chunkType)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
            var chunkType = global::Java.Lang.Object.GetObject<ChunkType> (native_chunkType, JniHandleOwnership.DoNotTransfer);
            return __this.HasChunkType (byteSource, chunkType);
        }

        [Register ("hasChunkType", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Lorg/apache/commons/imaging/formats/png/ChunkType;)Z", "GetHasChunkType_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Lorg_apache_commons_imaging_formats_png_ChunkType_Handler")]
        public virtual unsafe bool HasChunkType (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, ChunkType chunkType)
        {
            const string __id = "hasChunkType.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Lorg/apache/commons/imaging/formats/png/ChunkType;)Z";
            // Neither argument needs a new handle, since both already wrap Java objects, so the
            // finally block only keeps them alive.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : byteSource.Handle);
                // The cast to Java.Lang.Object reaches the Handle member of the chunk type. A null
                // chunk type becomes a JNI null reference.
                __args [1] = new JniArgumentValue (chunkType == null ? IntPtr.Zero : ((global::Java.Lang.Object) chunkType).Handle);
                // A boolean result is a primitive, so there is no returned reference to convert or
                // release.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (byteSource);
                GC.KeepAlive (chunkType);
            }
        }

        /// <summary>
        /// Cached delegate for Java callbacks of readSignature, using the void-returning delegate
        /// type.
        /// </summary>
        static Delegate cb_readSignature_Ljava_io_InputStream_;
        static Delegate GetReadSignature_Ljava_io_InputStream_Handler ()
        {
            if (cb_readSignature_Ljava_io_InputStream_ == null)
                cb_readSignature_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ReadSignature_Ljava_io_InputStream_));
            return cb_readSignature_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Wraps the incoming InputStream without ownership and calls the managed override. Nothing
        /// is returned to Java.
        /// </summary>
        static void n_ReadSignature_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__is)
        {
            var __this = global::Java.Lang.Object.GetObject<PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var @is = InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer);
            __this.ReadSignature (@is);
        }

        [Register ("readSignature", "(Ljava/io/InputStream;)V", "GetReadSignature_Ljava_io_InputStream_Handler")]
        public virtual unsafe void ReadSignature (Stream @is)
        {
            const string __id = "readSignature.(Ljava/io/InputStream;)V";
            // Adapts the .NET Stream into a Java InputStream local reference for the duration of
            // the call.
            IntPtr native__is = InputStreamAdapter.ToLocalJniHandle (@is);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native__is);
                // The Java method returns nothing, so the only outcome is what it reads from the
                // stream.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the adapter reference and keeps the managed stream alive until the Java
                // side has finished with it.
                JNIEnv.DeleteLocalRef (native__is);
                GC.KeepAlive (@is);
            }
        }
    }
}
