/*
 * Exposes a Java image-parser class to managed code through JNI. Managed calls are forwarded one
 * way: arguments become JNI handles, the Java method is invoked virtually through the shared
 * static _members table, and the returned local reference is turned back into a managed value that
 * takes ownership of it. Calls go the other way when Java invokes a method that a managed subclass
 * overrides: a lazily cached delegate reaches a static n_ method, which finds the managed peer,
 * calls the managed member and hands Java a fresh local reference. A peer handle must be attached
 * before any member is used, which both constructors ensure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Dcx
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.dcx']/class[@name='DcxImageParser']"
	[Register ("org/apache/commons/imaging/formats/dcx/DcxImageParser", DoNotGenerateAcw=true)]
	public class DcxImageParser : global::Org.Apache.Commons.Imaging.ImageParser
	{
		/// <summary>
		/// Starts from a null handle with no ownership, then either keeps a handle that is already
		/// attached or creates a new Java object with the no-argument constructor signature "()V".
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DcxImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being bound to it, so creating a second Java instance would leave this wrapper
			// pointing at the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than this class, so a derived managed class is
				// instantiated as its own registered Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper take over the local reference from the
				// allocation. It must run before FinishCreateInstance, which needs this.Handle to
				// run the Java constructor on that object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache for the Java-to-managed callback; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_getDefaultExtension;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DefaultExtension names this method. The runtime calls it when
		/// it binds native methods, and the delegate is built on first use and reused after that.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Java calls this when getDefaultExtension is dispatched to a managed override. The peer
		/// lookup uses DoNotTransfer because the this-reference still belongs to the JNI caller.
		/// NewString returns a new local Java string that Java receives as the result.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Dcx.DcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DefaultExtension);
		}
#pragma warning restore 0169

		/// <summary>
		/// InvokeVirtualObjectMethod uses virtual dispatch, so an override in a Java subclass is
		/// honored. GetString with TransferLocalRef converts the returned string and releases its
		/// local reference.
		/// </summary>
		public override unsafe string DefaultExtension {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.dcx']/class[@name='DcxImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				const string __id = "getDefaultExtension.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getName; it follows the same lazy rule as
		/// cb_getDefaultExtension.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on Name; it wraps n_GetName in a JNI-callable
		/// delegate once.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of native__this, reads the managed
		/// Name, and returns it as a new local Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Dcx.DcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getName by its name-and-signature key and converts the returned
		/// java.lang.String, taking its local reference.
		/// </summary>
		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.dcx']/class[@name='DcxImageParser']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getAcceptedExtensions.
		/// </summary>
		static Delegate? cb_getAcceptedExtensions;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on GetAcceptedExtensions; it builds the delegate
		/// on first request.
		/// </summary>
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		/// <summary>
		/// Calls the managed override and copies the resulting string[] into a new Java String[]
		/// local reference for the caller.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Dcx.DcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.dcx']/class[@name='DcxImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			// The key's "[Ljava/lang/String;" return part means a Java String array. _members
			// looks up the method ID by this exact text, so it must match the Java declaration.
			const string __id = "getAcceptedExtensions.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a managed string[] element by element, and
				// TransferLocalRef releases the Java array's local reference.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getAcceptedTypes.
		/// </summary>
		static Delegate? cb_getAcceptedTypes;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on GetAcceptedTypes.
		/// </summary>
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		/// <summary>
		/// Wraps the managed IImageFormat[] into a new Java array whose elements are the Java
		/// objects behind each managed interface value.
		/// </summary>
		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Dcx.DcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.IImageFormat> (__this.GetAcceptedTypes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.dcx']/class[@name='DcxImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes ()
		{
			// The Java return type is ImageFormat[], matching the IImageFormat interface array
			// used on the managed side.
			const string __id = "getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each Java element comes back as an IImageFormat wrapper, and the array's local
				// reference is released by TransferLocalRef.
				return (global::Org.Apache.Commons.Imaging.IImageFormat[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.IImageFormat));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument getICCProfileBytes overload; the JNI
		/// signature appears in the name to keep overloads apart.
		/// </summary>
		static Delegate? cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a delegate taking four handles (JNI env, this, byteSource, params) and returning
		/// the byte-array handle.
		/// </summary>
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming ByteSource and java.util.Map handles without taking ownership, calls
		/// the managed override, and copies its byte[] into a new Java byte array.
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Dcx.DcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.dcx']/class[@name='DcxImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[]? GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// The key "(...ByteSource;...Map;)[B" identifies the Java method taking a ByteSource
			// and a Map and returning a byte array.
			const string __id = "getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B";
			// Creates a JNI local reference for the parameter map. That reference is owned here
			// and must be deleted in the finally block.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				// Two JNI argument slots on the stack, in the Java parameter order byteSource then
				// params.
				var __args = stackalloc JniArgumentValue [2];
				// A null byteSource is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java byte[] into a managed array and releases the returned local
				// reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs whether the call succeeds or throws, so repeated calls do not build up
				// local references in the JNI frame.
				JNIEnv.DeleteLocalRef (native_params);
				// Keeps the managed wrappers reachable until the Java call has finished, so their
				// handles are not released while Java still reads them.
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument getImageInfo overload.
		/// </summary>
		static Delegate? cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on GetImageInfo; the delegate shape matches the
		/// ICC profile handler.
		/// </summary>
		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Resolves the peer and both arguments without taking ownership, then returns the managed
		/// ImageInfo as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Dcx.DcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.dcx']/class[@name='DcxImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// The returned Java type is org.apache.commons.imaging.ImageInfo.
			const string __id = "getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
			// A local reference for the map, released in the finally block after the call.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned ImageInfo, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup matches GetICCProfileBytes: delete the map reference, then keep both
				// arguments alive until this point.
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument getMetadata overload.
		/// </summary>
		static Delegate? cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on GetMetadata.
		/// </summary>
		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the managed IImageMetadata result into a local JNI reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Dcx.DcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.dcx']/class[@name='DcxImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// The Java method returns the ImageMetadata interface, which maps to the managed
			// IImageMetadata.
			const string __id = "getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as the IImageMetadata interface, taking ownership
				// of the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Hides the base class_ref so code that asks this type for its Java class gets this
		/// class's jclass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this class's Java class handle, so the runtime can tell an instance of exactly
		/// this type from one of a derived type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, giving the type the peer table was built for.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference. transfer tells the base class whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected DcxImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every member call above resolves its
		/// method ID here by its name-and-signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/dcx/DcxImageParser", typeof (DcxImageParser));

		/// <summary>
		/// Gives the base class the same peer table, so inherited JNI plumbing targets this Java
		/// class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
