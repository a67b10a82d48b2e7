/*
 * Exposes the Java JpegImageParser class to .NET through JNI, in both directions. A call from C#
 * (a property such as Name, or a method such as GetImageInfo or HasXmpSegment) finds the Java
 * method by its name-and-signature string and packs its arguments into a stack-allocated
 * JniArgumentValue buffer. It then invokes the method virtually on the Java peer and turns the
 * returned reference into a managed string, array or wrapper. A call from Java into a managed
 * subclass comes back through the static n_ callbacks. Their delegates are built on first use by
 * the Get...Handler methods named in each Register attribute, then kept in the cb_ fields. Every
 * path goes through the shared static _members table, which holds the Java class and resolves
 * method ids.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Apache.Commons.Imaging;
using Org.Apache.Commons.Imaging.Common;
using Org.Apache.Commons.Imaging.Common.Bytesource;
using Org.Apache.Commons.Imaging.Formats.Jpeg;
using Org.Apache.Commons.Imaging.Formats.Tiff;
using System;
using System.Collections.Generic;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg
{
	/// <summary>
	/// Register ties this managed type to the Java class of that name; DoNotGenerateAcw=true means
	/// no Java callable wrapper is emitted for this type itself, because the Java class already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/JpegImageParser", DoNotGenerateAcw=true)]
	public class JpegImageParser : global::Org.Apache.Commons.Imaging.ImageParser, global::Org.Apache.Commons.Imaging.Common.IXmpEmbeddable {
		/// <summary>
		/// One member table per type, shared by all instances and by the static callbacks; the __id
		/// strings in the methods below are looked up through it when a member is called, so each
		/// __id must match the Java name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/JpegImageParser", typeof (JpegImageParser));

		/// <summary>
		/// Raw JNI handle of the Java class, borrowed from _members; callers must not delete it,
		/// because _members owns the reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer). GetObject
		/// uses this when Java hands a parser to managed code.
		/// </summary>
		protected JpegImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']"
		[Register (".ctor", "()V", "")]
		public unsafe JpegImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor; the base call passes IntPtr.Zero,
			// so no Java object is attached when this body starts.
			const string __id = "()V";

			// A non-zero Handle means a Java object is already bound to this managed instance, so
			// creating and attaching a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type of this is passed in, so a managed subclass gets an instance of
				// its own Java wrapper class rather than a plain JpegImageParser.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle takes ownership of the new local reference and keeps it as this
				// wrapper's handle. It must run before FinishCreateInstance, which completes
				// construction on that same object through this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegates, one for each overridable Java method bound below. Each stays
		/// null until its Get...Handler first runs and is then reused; keeping it in a static field
		/// keeps it reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getDefaultExtension;
		static Delegate cb_getName;
		static Delegate cb_getAcceptedExtensions;
		static Delegate cb_getAcceptedTypes;
		static Delegate cb_getExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getExifRawData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		static Delegate cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getPhotoshopMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_hasExifSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		static Delegate cb_hasIptcSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		static Delegate cb_hasXmpSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
		public override unsafe string DefaultExtension {
			// Binds the getter to Java getDefaultExtension and names GetGetDefaultExtensionHandler
			// as the factory the runtime asks for a callback when a managed subclass overrides
			// this property.
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				const string __id = "getDefaultExtension.()Ljava/lang/String;";
			
				try {
					// Dispatched virtually on the Java object, so whatever getDefaultExtension
					// implementation the object's Java class provides is the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef passes the returned local reference to GetString, which
					// releases it after producing the managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the delegate for n_GetDefaultExtension on the first request and returns the
		/// cached one afterwards. JNINativeWrapper.CreateDelegate wraps the callback so it can be
		/// invoked across the native boundary.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Entry point when Java calls getDefaultExtension on a managed subclass. It finds the
		/// managed peer for native__this with DoNotTransfer, because that reference belongs to the
		/// JNI call frame. It then reads the property, which may be overridden, and returns it as a
		/// new Java string local reference.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultExtension);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string Name {
			// Same binding pattern as DefaultExtension, here for Java getName, with
			// GetGetNameHandler supplying the override callback.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
			
				try {
					// Virtual JNI call; the Java string comes back as a local reference that the
					// next line hands over with TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetName the same way GetGetDefaultExtensionHandler does; the
		/// cast to _JniMarshal_PP_L fixes the native shape as (env, this) returning a reference.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Reverse path for getName: resolves the managed peer without taking ownership and returns
		/// the property value as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			// Signature "()[Ljava/lang/String;": no arguments, and a Java String array as the
			// return.
			const string __id = "getAcceptedExtensions.()[Ljava/lang/String;";
		
			try {
				// The result is a Java array reference, not a managed array, so the next line has
				// to convert it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray converts the Java array into a managed string[], element type given by
				// typeof(string). TransferLocalRef makes the call responsible for the returned
				// local reference.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the callback for getAcceptedExtensions; the same null check
		/// and assignment pattern is used by every handler in this class.
		/// </summary>
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		/// <summary>
		/// Called from Java: invokes the managed GetAcceptedExtensions, which may be overridden,
		/// and NewArray turns its result into a Java array local reference for the caller.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes ()
		{
			// The Java return type in the signature is ImageFormat[], which the managed side
			// exposes through the IImageFormat interface.
			const string __id = "getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;";
		
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray is given typeof(IImageFormat), so each Java element is wrapped as that
				// interface before the cast to the array type.
				return (global::Org.Apache.Commons.Imaging.IImageFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.IImageFormat));
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback for getAcceptedTypes; the delegate shape matches the other
		/// parameterless methods that return a reference.
		/// </summary>
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		/// <summary>
		/// Reverse path for getAcceptedTypes.
		/// </summary>
		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The generic NewArray<IImageFormat> builds the Java array from the managed elements,
			// using the element type to choose the Java array type.
			return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.IImageFormat> (__this.GetAcceptedTypes ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getExifMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getExifMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/formats/tiff/TiffImageMetadata;", "GetGetExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata GetExifMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// The Map in the signature is the erased form of the Java Map<String, Object>
			// parameter; generic arguments do not appear in JNI signatures.
			const string __id = "getExifMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/formats/tiff/TiffImageMetadata;";
			// The dictionary becomes a Java Map local reference before the try, so the finally
			// block below can always delete it, whether the call returns or throws.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				// Buffer for the two JNI arguments on the stack; it only has to live until
				// InvokeVirtualObjectMethod returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null byteSource is passed to Java as a null reference (IntPtr.Zero) instead of
				// being rejected here, so how null is handled depends on the Java method.
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to GetObject with TransferLocalRef, which
				// wraps it as TiffImageMetadata and takes responsibility for the reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the temporary Map reference stops local references from piling up when
				// many calls run within one native frame.
				JNIEnv.DeleteLocalRef (native__params);
				// After .Handle has been read, nothing else references these managed wrappers, so
				// KeepAlive stops the collector from finalizing them while Java still uses their
				// handles.
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Callback factory for getExifMetadata. _JniMarshal_PPLL_L is the native shape (env, this,
		/// two object references) returning a reference.
		/// </summary>
		static Delegate GetGetExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Reverse path for getExifMetadata. It wraps the incoming byteSource and Map references
		/// with DoNotTransfer, so the Java caller keeps ownership. It calls the managed method,
		/// which may be overridden, and converts the result into a local reference for Java.
		/// </summary>
		static IntPtr n_GetExifMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetExifMetadata (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getExifRawData' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource']]"
		[Register ("getExifRawData", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)[B", "GetGetExifRawData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler")]
		public virtual unsafe byte[]? GetExifRawData (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource)
		{
			// Signature with a single ByteSource argument and a Java byte[] return ("[B").
			const string __id = "getExifRawData.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)[B";
			// With no Map argument, nothing local needs deleting, so the finally only has to keep
			// byteSource alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray with typeof(byte) turns the Java byte[] into a managed byte[]; the
				// nullable return type means callers must allow for null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (byteSource);
			}
		}

		/// <summary>
		/// Callback factory for getExifRawData; _JniMarshal_PPL_L takes one object argument after
		/// env and this.
		/// </summary>
		static Delegate GetGetExifRawData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler ()
		{
			if (cb_getExifRawData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ == null)
				cb_getExifRawData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetExifRawData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_);
			return cb_getExifRawData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		}

		/// <summary>
		/// Reverse path for getExifRawData; the managed byte[] result goes back to Java through
		/// NewArray.
		/// </summary>
		static IntPtr n_GetExifRawData_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetExifRawData (byteSource));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[]? GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Overrides the ImageParser member, so a call through a base-class reference also
			// reaches this JNI call to getICCProfileBytes.
			const string __id = "getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B";
			// Same ownership rule as in GetExifMetadata: this Map reference is created here and
			// released in finally.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The ICC profile comes back as a Java byte[] and is converted to a managed
				// byte[]; the return type allows null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Callback factory for getICCProfileBytes, with the same two-argument shape as
		/// getExifMetadata.
		/// </summary>
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Reverse path for getICCProfileBytes: wraps both arguments without taking ownership and
		/// returns the managed result as a new Java byte[].
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Overrides ImageParser.GetImageInfo; the signature returns
			// org/apache/commons/imaging/ImageInfo.
			const string __id = "getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
			// The Map is converted before the try, so its local reference is always released in
			// finally.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as ImageInfo and takes ownership of it through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Callback factory for getImageInfo.
		/// </summary>
		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Reverse path for getImageInfo; ToLocalJniHandle gives Java a fresh local reference to
		/// the returned ImageInfo.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Overrides ImageParser.GetMetadata; the Java return type is the ImageMetadata
			// interface.
			const string __id = "getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			// The same Map conversion and cleanup pattern as the other two-argument methods.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the IImageMetadata interface named in the signature,
				// not as a JPEG-specific class.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Callback factory for getMetadata.
		/// </summary>
		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Reverse path for getMetadata, converting the managed IImageMetadata result back into a
		/// Java reference.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getPhotoshopMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getPhotoshopMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/formats/jpeg/JpegPhotoshopMetadata;", "GetGetPhotoshopMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegPhotoshopMetadata GetPhotoshopMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Bound to Java getPhotoshopMetadata, which returns JpegPhotoshopMetadata; unlike
			// GetMetadata, this method is virtual here rather than an override.
			const string __id = "getPhotoshopMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/formats/jpeg/JpegPhotoshopMetadata;";
			// The Map reference lives only for the duration of this call and is deleted in
			// finally.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as JpegPhotoshopMetadata, taking ownership through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegPhotoshopMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Callback factory for getPhotoshopMetadata.
		/// </summary>
		static Delegate GetGetPhotoshopMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getPhotoshopMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getPhotoshopMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPhotoshopMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getPhotoshopMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Reverse path for getPhotoshopMetadata.
		/// </summary>
		static IntPtr n_GetPhotoshopMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetPhotoshopMetadata (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getXmpXml", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public virtual unsafe string GetXmpXml (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Implements the IXmpEmbeddable member through Java getXmpXml, which returns a Java
			// String.
			const string __id = "getXmpXml.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;";
			// The same Map-to-local-reference conversion as in the other methods that take a
			// params dictionary.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString converts and releases the Java string reference. The null-forgiving
				// operator only silences nullability analysis and does not check the value.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Callback factory for getXmpXml.
		/// </summary>
		static Delegate GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Reverse path for getXmpXml; the managed string result goes back to Java as a new string
		/// local reference.
		/// </summary>
		static IntPtr n_GetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetXmpXml (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='hasExifSegment' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource']]"
		[Register ("hasExifSegment", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Z", "GetHasExifSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler")]
		public virtual unsafe bool HasExifSegment (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource)
		{
			// The trailing Z in the signature is the JNI code for a boolean return.
			const string __id = "hasExifSegment.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				// InvokeVirtualBooleanMethod returns the value itself rather than a reference, so
				// nothing needs converting or releasing afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (byteSource);
			}
		}

		/// <summary>
		/// Callback factory for hasExifSegment; _JniMarshal_PPL_Z takes one object argument and
		/// returns a boolean.
		/// </summary>
		static Delegate GetHasExifSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler ()
		{
			if (cb_hasExifSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ == null)
				cb_hasExifSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasExifSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_);
			return cb_hasExifSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		}

		/// <summary>
		/// Reverse path for hasExifSegment: wraps byteSource without taking ownership and returns
		/// the managed bool straight back to Java.
		/// </summary>
		static bool n_HasExifSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasExifSegment (byteSource);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='hasIptcSegment' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource']]"
		[Register ("hasIptcSegment", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Z", "GetHasIptcSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler")]
		public virtual unsafe bool HasIptcSegment (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource)
		{
			// Same boolean pattern as HasExifSegment, bound to Java hasIptcSegment.
			const string __id = "hasIptcSegment.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				// The boolean comes back directly; only byteSource needs keeping alive until the
				// call ends.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (byteSource);
			}
		}

		/// <summary>
		/// Callback factory for hasIptcSegment.
		/// </summary>
		static Delegate GetHasIptcSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler ()
		{
			if (cb_hasIptcSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ == null)
				cb_hasIptcSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasIptcSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_);
			return cb_hasIptcSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		}

		/// <summary>
		/// Reverse path for hasIptcSegment.
		/// </summary>
		static bool n_HasIptcSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasIptcSegment (byteSource);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageParser']/method[@name='hasXmpSegment' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource']]"
		[Register ("hasXmpSegment", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Z", "GetHasXmpSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler")]
		public virtual unsafe bool HasXmpSegment (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource)
		{
			// Same boolean pattern, bound to Java hasXmpSegment.
			const string __id = "hasXmpSegment.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				// The same call shape as HasExifSegment and HasIptcSegment; only the method id
				// differs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (byteSource);
			}
		}

		/// <summary>
		/// Callback factory for hasXmpSegment, caching its delegate in the last of the cb_ fields.
		/// </summary>
		static Delegate GetHasXmpSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler ()
		{
			if (cb_hasXmpSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ == null)
				cb_hasXmpSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasXmpSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_);
			return cb_hasXmpSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		}

		/// <summary>
		/// Reverse path for hasXmpSegment: the managed result, possibly from an override, is
		/// returned to Java as a boolean.
		/// </summary>
		static bool n_HasXmpSegment_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasXmpSegment (byteSource);
		}

	}
}
