/*
 * Wraps a Java ICO image parser object so .NET code can call it and .NET subclasses can override
 * its methods. Managed calls go through the shared _members table, which invokes each Java method
 * by name and signature and turns the returned JNI reference into a string, array or wrapper
 * object. Calls from Java into an overriding .NET subclass come back through the static n_
 * methods, which the runtime finds through the handler name in each Register attribute. Each
 * handler getter builds its delegate on first use and caches it. The n_ methods wrap the raw
 * handles without taking ownership, call the managed member, and turn its result into a new Java
 * reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Ico {
	[Register ("org/apache/commons/imaging/formats/ico/IcoImageParser", DoNotGenerateAcw = true)]
	public class IcoImageParser : ImageParser {
		/// <summary>
		/// Holds the Java class and the method lookups that every member below uses; it is static,
		/// so all instances share one table.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/ico/IcoImageParser", typeof (IcoImageParser));

		/// <summary>
		/// Cached callback delegates. Each one stays null until its Get...Handler method first
		/// runs, and the same delegate is reused after that.
		/// </summary>
		private static Delegate cb_getDefaultExtension;
		private static Delegate cb_getName;
		private static Delegate cb_getAcceptedExtensions;
		private static Delegate cb_getAcceptedTypes;
		private static Delegate cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		private static Delegate cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		private static Delegate cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			// Hands the base class the shared member table, so its calls resolve against this Java
			// class.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports to the binding base class which Java class and
			// managed type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected IcoImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe IcoImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, no second one is created.
			if (Handle != IntPtr.Zero)
				return;
			// StartCreateInstance obtains a Java object for the runtime type, SetHandle attaches
			// it and takes over the local reference, and FinishCreateInstance then runs the "()V"
			// constructor on it.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Register attribute on DefaultExtension names this method, so the runtime can route
		/// Java calls to getDefaultExtension into n_GetDefaultExtension when a managed subclass
		/// overrides it.
		/// </summary>
		private static Delegate GetGetDefaultExtensionHandler ()
		{
			// Lazy creation: the first call wraps n_GetDefaultExtension, and later calls return
			// the cached delegate.
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetDefaultExtension));
			return cb_getDefaultExtension;
		}

		private static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java receiver; DoNotTransfer leaves ownership of
			// that reference with Java.
			IcoImageParser parser = Java.Lang.Object.GetObject<IcoImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property reaches a managed override if there is one, and the
			// string goes back to Java as a new Java string.
			return JNIEnv.NewString (parser.DefaultExtension);
		}

		public override unsafe string DefaultExtension {
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// Calls getDefaultExtension on the Java object; GetString converts the returned
				// local reference and releases it, because of TransferLocalRef.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultExtension.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetNameHandler ()
		{
			// Same lazy caching as the other handler getters, here for n_GetName.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetName));
			return cb_getName;
		}

		private static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			IcoImageParser parser = Java.Lang.Object.GetObject<IcoImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Name as a new Java string for the Java caller.
			return JNIEnv.NewString (parser.Name);
		}

		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// GetString converts the returned Java string and frees its local reference.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetAcceptedExtensionsHandler ()
		{
			// Builds and caches the delegate for n_GetAcceptedExtensions on first request.
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetAcceptedExtensions));
			return cb_getAcceptedExtensions;
		}

		private static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			IcoImageParser parser = Java.Lang.Object.GetObject<IcoImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed string array into a new Java String[] for the caller.
			return JNIEnv.NewArray (parser.GetAcceptedExtensions ());
		}

		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedExtensions.()[Ljava/lang/String;", this, null);
			// Copies the Java String[] into a new managed string[] and releases the local
			// reference.
			return (string[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		private static Delegate GetGetAcceptedTypesHandler ()
		{
			// Builds and caches the delegate for n_GetAcceptedTypes on first request.
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetAcceptedTypes));
			return cb_getAcceptedTypes;
		}

		private static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			IcoImageParser parser = Java.Lang.Object.GetObject<IcoImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray<IImageFormat> builds a Java array of the wrapped ImageFormat objects.
			return JNIEnv.NewArray<IImageFormat> (parser.GetAcceptedTypes ());
		}

		[Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe IImageFormat[] GetAcceptedTypes ()
		{
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;", this, null);
			// Each element of the Java array becomes an IImageFormat wrapper for its Java object.
			return (IImageFormat[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (IImageFormat));
		}

		private static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			// This delegate type takes two extra reference arguments, matching the ByteSource and
			// Map parameters.
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_L (n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		private static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			IcoImageParser parser = Java.Lang.Object.GetObject<IcoImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped without taking ownership; the Map handle is presented as
			// an IDictionary.
			Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, Java.Lang.Object> @params = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// The byte[] from the managed call is copied into a new Java byte array.
			return JNIEnv.NewArray (parser.GetICCProfileBytes (byteSource, @params));
		}

		[Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Turns params into a local Java Map reference. The finally block deletes it, so
			// repeated calls do not fill the JNI local reference table.
			IntPtr paramsHandle = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// A null byteSource reaches Java as a null reference (IntPtr.Zero).
				args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : byteSource.Handle);
				args [1] = new JniArgumentValue (paramsHandle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", this, args);
				// The Java byte[] is copied into a new managed array and its local reference is
				// released.
				return (byte[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (paramsHandle);
				// KeepAlive keeps byteSource and params reachable until the Java call has
				// returned, so the garbage collector cannot collect them mid-call.
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		private static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			// Builds and caches the delegate for n_GetImageInfo... on first request.
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_L (n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		private static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			IcoImageParser parser = Java.Lang.Object.GetObject<IcoImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, Java.Lang.Object> @params = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the ImageInfo's Java object.
			return JNIEnv.ToLocalJniHandle (parser.GetImageInfo (byteSource, @params));
		}

		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe ImageInfo GetImageInfo (Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Marshalling matches GetICCProfileBytes; only the Java method and the conversion of
			// the result differ.
			IntPtr paramsHandle = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : byteSource.Handle);
				args [1] = new JniArgumentValue (paramsHandle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", this, args);
				// Wraps the returned ImageInfo and takes ownership of its local reference.
				return Java.Lang.Object.GetObject<ImageInfo> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (paramsHandle);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		private static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			// Builds and caches the delegate for n_GetMetadata... on first request.
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_L (n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		private static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			IcoImageParser parser = Java.Lang.Object.GetObject<IcoImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, Java.Lang.Object> @params = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java object behind the metadata the managed call
			// returns.
			return JNIEnv.ToLocalJniHandle (parser.GetMetadata (byteSource, @params));
		}

		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe Org.Apache.Commons.Imaging.Common.IImageMetadata GetMetadata (Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Converts params to a local Map reference, which is released in the finally block.
			IntPtr paramsHandle = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : byteSource.Handle);
				args [1] = new JniArgumentValue (paramsHandle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", this, args);
				// The Java ImageMetadata result is exposed through the IImageMetadata interface,
				// and the local reference is taken over.
				return Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.IImageMetadata> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (paramsHandle);
				GC.KeepAlive (byteSource);
				// Keeps params alive until after the Java call; it backs the local Map reference
				// that was passed.
				GC.KeepAlive (@params);
			}
		}
	}
}
