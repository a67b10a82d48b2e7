/*
 * Wraps a Java PsdImageParser, a subclass of ImageParser that also implements IXmpEmbeddable, so
 * managed code can create one and query its name, extensions, accepted types, ICC profile, image
 * info, metadata and XMP text. Each public member turns its arguments into JNI values and calls
 * the Java method through the static _members table. It then turns the returned Java string, array
 * or object into a managed one. For each virtual member, a delegate cached in a cb_ field and an
 * n_ callback let Java reach a managed override; they turn handles into wrappers before the call
 * and the result back into a handle after it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/PsdImageParser", DoNotGenerateAcw=true)]
	public class PsdImageParser : global::Org.Apache.Commons.Imaging.ImageParser, global::Org.Apache.Commons.Imaging.Common.IXmpEmbeddable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/field[@name='BLOCK_NAME_XMP']"
		[Register ("BLOCK_NAME_XMP")]
		public const string BlockNameXmp = (string) "XMP";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/field[@name='IMAGE_RESOURCE_ID_ICC_PROFILE']"
		[Register ("IMAGE_RESOURCE_ID_ICC_PROFILE")]
		public const int ImageResourceIdIccProfile = (int) 1039;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/field[@name='IMAGE_RESOURCE_ID_XMP']"
		[Register ("IMAGE_RESOURCE_ID_XMP")]
		public const int ImageResourceIdXmp = (int) 1060;

		/// <summary>
		/// Lazily filled delegate for the getDefaultExtension callback; it stays null until
		/// GetGetDefaultExtensionHandler first runs, and that delegate is handed out from then on.
		/// </summary>
		static Delegate cb_getDefaultExtension;
#pragma warning disable 1591

		/// <summary>
		/// Handle of the Java class, read from the shared _members table each time rather than
		/// stored per instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides give the Java.Lang.Object base the member table, the Java class
		/// and the managed type for this wrapper; all of them read the one static _members
		/// instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate for the getName callback, created on first use by GetGetNameHandler.
		/// </summary>
		static Delegate cb_getName;
#pragma warning restore 1591

		/// <summary>
		/// Static lookup table keyed by the Java class path. Every field, method and constructor
		/// call in this class resolves names and JNI signatures through it, so the path must match
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/PsdImageParser", typeof (PsdImageParser));

		/// <summary>
		/// Wraps an existing Java object; transfer states how the base treats ownership of
		/// javaReference.
		/// </summary>
		protected PsdImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/constructor[@name='PsdImageParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PsdImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no new Java object may be created, so the
			// constructor returns without doing anything.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The "()V" signature selects the Java no-argument constructor, so null is passed
				// for the argument array. SetHandle sits between allocation and the constructor
				// call and binds the new object's local reference to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor; the finally block after it is
				// empty because there are no managed arguments here to keep alive.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This connector is named in the Register attribute on DefaultExtension's getter. The
		/// delegate it returns wraps n_GetDefaultExtension and is built once, then reused.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Called from Java: finds the wrapper for native__this without taking ownership and reads
		/// the virtual DefaultExtension, so an override runs. The result goes back to Java as a new
		/// Java string handle.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultExtension);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
		public override unsafe string DefaultExtension {
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// Calls getDefaultExtension() on the Java side and turns the returned
				// java.lang.String into a managed string; TransferLocalRef hands the returned
				// local reference to GetString to release.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultExtension.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same callback shape as n_GetDefaultExtension, but reads Name.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The signature ()Ljava/lang/String; means no arguments and a String result, which
				// is converted into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// One cached callback delegate for each remaining Java-overridable method; each field
		/// stays null until its matching handler method creates it.
		/// </summary>
		static Delegate cb_getAcceptedExtensions;
		static Delegate cb_getAcceptedTypes;
		static Delegate cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;

		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string[] from GetAcceptedExtensions is turned into a Java array, and
			// that array's handle is what Java receives.
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			// The Java String[] result becomes a managed string[]. The element type given to
			// GetArray, typeof(string), picks how each element is converted, and TransferLocalRef
			// hands over the returned local reference.
			return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedExtensions.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed IImageFormat[] back into a Java array for the caller.
			return JNIEnv.NewArray (__this.GetAcceptedTypes ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes ()
		{
			// The JNI return type is an array of org/apache/commons/imaging/ImageFormat, while the
			// managed result is typed IImageFormat[]; typeof(IImageFormat) tells GetArray which
			// managed element type to build.
			return (global::Org.Apache.Commons.Imaging.IImageFormat[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.IImageFormat));
		}

		/// <summary>
		/// Builds on the first call, and reuses afterwards, the delegate for the two-argument ICC
		/// profile callback; the _JniMarshal_PPLL_L cast matches the n_ method's four IntPtr
		/// parameters and IntPtr result.
		/// </summary>
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path for getICCProfileBytes. The incoming handles are borrowed, so the
		/// ByteSource and the parameter map are wrapped with DoNotTransfer, the map as a
		/// JavaDictionary&lt;string, Java.Lang.Object&gt;. The managed byte[] result is turned into
		/// a Java byte array.
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// The managed dictionary becomes a Java map held in a local reference. This method
			// owns that reference and deletes it in the finally block whether the call succeeds or
			// throws.
			var __params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null byteSource is sent as IntPtr.Zero, so Java receives null; the slot order
				// must follow the signature, with ByteSource first and Map second.
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (__params);
				// The key is the method name, a dot and its JNI signature; the trailing [B marks a
				// byte-array return.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", this, __args);
				// The Java byte[] is turned into a managed byte[], and TransferLocalRef hands over
				// the returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__params);
				// byteSource and @params stay reachable until the Java call ends, because only a
				// handle and a converted map were passed in __args.
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Same callback pattern as the ICC profile one, but the ImageInfo result goes back through
		/// ToLocalJniHandle because it is a single Java object rather than an array.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Arguments are set up as in GetICCProfileBytes: a local map reference made from the
			// dictionary, then ByteSource and map in signature order.
			var __params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", this, __args);
				// The returned ImageInfo reference is wrapped in a managed ImageInfo, and the
				// wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local map reference is deleted whether or not the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the ByteSource and the map as in the other two-argument callbacks and hands the
		/// IImageMetadata result back as a local handle.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			var __params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (__params);
				// The JNI signature returns org/apache/commons/imaging/common/ImageMetadata, while
				// GetObject wraps the result as the managed IImageMetadata interface.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Connector for the getXmpXml callback. GetXmpXml is declared virtual rather than
		/// override, so it does not override an ImageParser member.
		/// </summary>
		static Delegate GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// The managed XMP string returned by GetXmpXml is turned into a new Java string for
			// the caller.
			return JNIEnv.NewString (__this.GetXmpXml (byteSource, @params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageParser']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
		[Register ("getXmpXml", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public virtual unsafe string GetXmpXml (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Same argument setup as the other ByteSource and map methods, with the map's local
			// reference released in finally.
			var __params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getXmpXml.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;", this, __args);
				// The Java String result, marked by Ljava/lang/String; in the signature, is turned
				// into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary map reference is deleted first, and then both managed arguments
				// are kept alive up to this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__params);
				global::System.GC.KeepAlive (byteSource);
				global::System.GC.KeepAlive (@params);
			}
		}

	}
}
