/*
 * Exposes a Java TIFF image parser to managed code by forwarding each property and method call
 * through JNI to the Java object behind this wrapper. Each bound member follows one path: managed
 * arguments become JNI handles, a virtual Java method is invoked by its name and signature string,
 * and the returned reference becomes a managed value. A second path runs the other way: when Java
 * calls a method that a managed subclass overrides, a cached static delegate unwraps the JNI
 * handles, calls the managed override, and returns a new JNI reference. All members share the
 * single static _members table, which holds the Java class reference and its method lookups.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Org.Apache.Commons.Imaging.Formats.Tiff
{
	/// <summary>
	/// <para>A parser for Tagged Image File Format (TIFF) images.</para>
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("org/apache/commons/imaging/formats/tiff/TiffImageParser", DoNotGenerateAcw=true)]
	public class TiffImageParser : global::Org.Apache.Commons.Imaging.ImageParser, global::Org.Apache.Commons.Imaging.Common.IXmpEmbeddable {

		/// <summary>
		/// Raw handle of the Java class, read from the shared peer-members table each time it is
		/// accessed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the interop runtime the shared member table for this class, so every call on an
		/// instance resolves methods against the Java TiffImageParser class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the binding runtime compares against an instance's real class when
		/// deciding how to dispatch calls on this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, so the runtime can tell an exact TiffImageParser
		/// from a managed subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected TiffImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java TiffImageParser through its no-argument constructor. Passing
		/// IntPtr.Zero to the base defers handle creation to the body below.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe TiffImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already set here means the Java object was created first and this managed
			// peer is being attached to it, so creating another Java instance would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed rather than TiffImageParser, so a managed subclass gets
			// an instance of its own Java counterpart class, not the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is stored before the Java constructor runs, so any call Java makes back
			// into this object during construction finds its managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body on the object allocated above; this must follow
			// SetHandle and not precede it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Lazily built delegate that Java calls when a managed subclass overrides
		/// DefaultExtension; it stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getDefaultExtension;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DefaultExtension names this method, so the runtime can look it
		/// up when binding the Java method to a managed override. The delegate is created once and
		/// reused for later lookups.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Entry point from Java: finds the managed object for the Java receiver, reads its
		/// DefaultExtension, and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI caller and
			// must not be released by the wrapper.
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The local string reference created here is handed back to Java, which owns it from
			// this point.
			return JNIEnv.NewString (__this.DefaultExtension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getDefaultExtension; overriding this in a managed subclass makes Java callers
		/// reach the override through n_GetDefaultExtension.
		/// </summary>
		public override unsafe string DefaultExtension {
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				const string __id = "getDefaultExtension.()Ljava/lang/String;";
				// The id string must match the Java method name and JNI signature exactly, or the
				// method lookup fails at run time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion release the returned local reference once
				// the string is copied into managed memory.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java callbacks into an overridden Name, built on first request by
		/// GetGetNameHandler in the same way as the DefaultExtension handler.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed bridge for getName: it resolves the receiver without taking ownership
		/// and returns the managed Name as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getName and copies the resulting Java string into a managed one,
		/// releasing the local reference.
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
		/// Delegate cache for Java calls into an overridden CollectRawImageData. It takes four
		/// handles: the JNI environment, the receiver, the byte source and the parameter map.
		/// </summary>
		static Delegate cb_collectRawImageData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCollectRawImageData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_collectRawImageData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_collectRawImageData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CollectRawImageData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_collectRawImageData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the Java byte source and parameter map into managed views without owning their
		/// references, runs the managed CollectRawImageData, and returns a Java list.
		/// </summary>
		static IntPtr n_CollectRawImageData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This lookup takes no jnienv, unlike the receiver lookup above; both borrow the
			// reference rather than own it.
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			// The Java Map is exposed as a managed dictionary keyed by string, matching the type
			// of the managed method's parameter.
			System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<byte[]> __ret = __this.CollectRawImageData (byteSource, @params);
			// The managed list of byte arrays is converted into a new local Java List reference,
			// which becomes Java's to manage.
			return global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java collectRawImageData with a byte source and a parameter map and returns a list
		/// of byte arrays. A null byteSource is sent to Java as null.
		/// </summary>
		[Register ("collectRawImageData", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/util/List;", "GetCollectRawImageData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<byte[]> CollectRawImageData (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// The parameter dictionary becomes a local Java Map reference before the try block, so
			// the finally block always has a handle to delete.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed byte source is sent as a zero handle, which JNI reads as Java
				// null.
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				// The two stack-allocated arguments are only valid for this call, because
				// stackalloc memory ends with the method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("collectRawImageData.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/util/List;", this, __args);
				// Wraps the returned Java List as a managed IList<byte[]> and takes ownership of
				// the local reference.
				return global::Android.Runtime.JavaList<byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local Map reference is deleted even if the Java call throws, which keeps the
				// JNI local-reference table from filling up over repeated calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				// These KeepAlive calls keep both managed arguments reachable until the Java call
				// returns, so their Java handles are not released while the call is still using
				// them.
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden GetAcceptedExtensions, created once by
		/// the handler below.
		/// </summary>
		static Delegate cb_getAcceptedExtensions;
#pragma warning disable 0169
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string array is copied into a new Java String array for the Java caller.
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java for the file extensions this parser accepts and copies the returned Java
		/// String array into a managed string array, releasing the local reference.
		/// </summary>
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{			return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedExtensions.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate cache used when a managed subclass overrides GetAcceptedTypes and Java calls
		/// it.
		/// </summary>
		static Delegate cb_getAcceptedTypes;
#pragma warning disable 0169
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAcceptedTypes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Retrieves the Java ImageFormat array and converts each element to the managed
		/// IImageFormat interface type. The JNI signature keeps the Java class name ImageFormat.
		/// </summary>
		[Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes ()
		{			return (global::Org.Apache.Commons.Imaging.IImageFormat[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.IImageFormat));
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden GetICCProfileBytes, built on first
		/// request.
		/// </summary>
		static Delegate cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// The managed byte array is copied into a new Java byte array that is returned to the
			// caller.
			return JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getICCProfileBytes with the same argument marshalling and cleanup as
		/// CollectRawImageData, then copies the resulting Java byte array into managed memory.
		/// </summary>
		[Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", this, __args);
				// GetArray is told the element type byte so it builds a managed byte[] from the
				// Java array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden GetImageInfo.
		/// </summary>
		static Delegate cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// Returns a new local JNI reference to the Java object behind the managed ImageInfo.
			return JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getImageInfo and wraps the returned Java object as a managed ImageInfo.
		/// Arguments and local references are handled exactly as in the other ByteSource/Map
		/// methods.
		/// </summary>
		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", this, __args);
				// TransferLocalRef gives the returned wrapper ownership of the local reference, so
				// it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden GetMetadata.
		/// </summary>
		static Delegate cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getMetadata and exposes the result through the managed IImageMetadata
		/// interface. The Java signature declares the return type ImageMetadata.
		/// </summary>
		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", this, __args);
				// The returned reference is wrapped as an IImageMetadata and owned by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden GetXmpXml; this member comes from the
		/// XMP-embeddable interface.
		/// </summary>
		static Delegate cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// The managed XML string is returned to Java as a new string reference.
			return JNIEnv.NewString (__this.GetXmpXml (byteSource, @params));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getXmpXml and returns the XMP packet as a managed string, using the same
		/// marshalling and finally-block cleanup as the other ByteSource/Map methods.
		/// </summary>
		[Register ("getXmpXml", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public virtual unsafe string GetXmpXml (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getXmpXml.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;", this, __args);
				// The Java string is copied into a managed string and its local reference
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Built once when the type is initialized, from the JNI class name and the managed type;
		/// every method lookup above goes through this table. The properties read it when they are
		/// called, so its place at the end of the class does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageParser", typeof (TiffImageParser));
	}
}
