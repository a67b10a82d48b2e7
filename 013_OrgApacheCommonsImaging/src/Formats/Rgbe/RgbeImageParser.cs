/*
 * Lets .NET code use a Java image parser. The default constructor creates the Java parser, and
 * each property or method forwards to the Java method with the same signature. Strings, arrays,
 * maps and Java objects are converted in both directions on the way. The three methods that take a
 * ByteSource and a parameter map build a temporary Java map, pass both handles, wrap the result
 * and then free the temporary reference. For Java calls into .NET overrides, each member has a
 * static n_ callback and a handler that creates its delegate once and stores it in a cb_ field.
 * All parser state lives in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Rgbe
{
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/rgbe/RgbeImageParser", DoNotGenerateAcw=true)]
	public class RgbeImageParser : global::Org.Apache.Commons.Imaging.ImageParser {
		/// <summary>
		/// Every JNI id used below is resolved through this one static lookup, keyed by
		/// name-and-signature strings such as "getName.()Ljava/lang/String;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/rgbe/RgbeImageParser", typeof (RgbeImageParser));

		/// <summary>
		/// There is one cached delegate per overridable member. Each is null until its
		/// Get...Handler method first runs, and that same delegate is reused afterwards.
		/// </summary>
		static Delegate cb_getDefaultExtension;
		static Delegate cb_getName;
		static Delegate cb_getAcceptedExtensions;
		static Delegate cb_getAcceptedTypes;
		static Delegate cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		/// <summary>
		/// Returns the JNI handle of the Java class resolved by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class reaches this class's member lookup through this override rather than
			// its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this class's Java class handle to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value decides whether this
		/// wrapper owns that reference.
		/// </summary>
		protected RgbeImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.rgbe']/class[@name='RgbeImageParser']/constructor[@name='RgbeImageParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RgbeImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The signature "()V" stands for the Java no-argument constructor.
			const string __id = "()V";
			try {
				// The runtime type is passed so a .NET subclass gets a matching Java object. The
				// argument pointer is null because there are no parameters.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper owns the handle before FinishCreateInstance completes construction
				// through it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Supplies the delegate that the runtime registers for Java's getDefaultExtension, routing
		/// Java calls to a .NET override.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the .NET string into a new Java string whose local reference is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.DefaultExtension);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.rgbe']/class[@name='RgbeImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
		public override unsafe string DefaultExtension {
			// The registration sits on the getter because the Java method getDefaultExtension
			// backs this property.
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				const string __id = "getDefaultExtension.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string into a .NET string and releases the local
					// reference in the same call.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as n_GetDefaultExtension: the property value, possibly overridden, is
			// returned to Java as a new Java string.
			return JNIEnv.NewString (__this.Name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.rgbe']/class[@name='RgbeImageParser']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Each read is a new Java call, so the name is not cached here.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java string array from the .NET array returned by the possibly overridden
			// method.
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.rgbe']/class[@name='RgbeImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected unsafe override string[] GetAcceptedExtensions ()
		{
			const string __id = "getAcceptedExtensions.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java String[] into a managed string array and releases its
				// local reference.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java array with the IImageFormat element type, filled from the handles of
			// the returned .NET objects.
			return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.IImageFormat> (__this.GetAcceptedTypes ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.rgbe']/class[@name='RgbeImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected unsafe override global::Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes ()
		{
			const string __id = "getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java method is declared to return ImageFormat[]. Each element is wrapped
				// here as an IImageFormat.
				return (global::Org.Apache.Commons.Imaging.IImageFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.IImageFormat));
			} finally {
			}
		}

		/// <summary>
		/// Creates and caches the delegate that the runtime registers for Java's
		/// getICCProfileBytes.
		/// </summary>
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The byte source is wrapped without taking ownership of the caller's reference.
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			// The Java map is exposed as a .NET dictionary view over the same handle, and no
			// reference ownership is taken.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			// The byte array returned by the override is copied into a new Java array for the
			// caller.
			return JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.rgbe']/class[@name='RgbeImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params)
		{
			const string __id = "getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B";
			// Makes a temporary Java map from the dictionary. Its local reference must be freed in
			// the finally block below.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null byte source is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java byte array and releases its local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs whether the Java call returns or throws, so a temporary map reference is
				// not left behind on each call.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps both arguments reachable until the Java call has finished with their
				// handles.
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Creates and caches the delegate that the runtime registers for Java's getImageInfo.
		/// </summary>
		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference to the Java object behind the ImageInfo that the override
			// returned.
			return JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.rgbe']/class[@name='RgbeImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params)
		{
			const string __id = "getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
			// The temporary Java map built from the dictionary is freed in finally, as in
			// GetICCProfileBytes.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as an ImageInfo and takes ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The map reference is deleted on both the success path and the exception path.
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Creates and caches the delegate that the runtime registers for Java's getMetadata.
		/// </summary>
		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Rgbe.RgbeImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			// Hands back a local reference for the metadata object, so the Java caller receives
			// the object that the override returned.
			return JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.rgbe']/class[@name='RgbeImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params)
		{
			const string __id = "getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			// Temporary Java map for the parameters. It is released in the finally block.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method is declared to return ImageMetadata. Its result is wrapped here
				// as IImageMetadata, and ownership of the local reference is taken.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary map reference and keeps both arguments alive until this
				// point.
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

	}
}
