/*
 * Wraps a Java parser object so managed code can ask it for a default extension, a name, accepted
 * extensions and types, ICC profile bytes, image info and metadata. Each call is forwarded across
 * JNI to the Java method named in its identifier string. Outgoing calls go through the static
 * _members table, which invokes the method virtually on this instance's handle and turns the
 * returned local reference into a managed string, array or peer object. In the other direction,
 * each member has a static handler getter that lazily builds and caches a delegate to an n_
 * method. That method lets Java reach managed overrides: it recovers the managed peer from the raw
 * pointer, calls the virtual member and converts the result back into a JNI reference. A Java
 * object must exist, created by the parameterless constructor or supplied through the handle
 * constructor, before any member is used.
 */
#nullable enable
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Icns {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.icns']/class[@name='IcnsImageParser']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/icns/IcnsImageParser", DoNotGenerateAcw=true)]
	public class IcnsImageParser : ImageParser {
		/// <summary>
		/// Hides the base type's class_ref so the handle returned belongs to this class's Java
		/// type, taken from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table so base-class call machinery resolves methods against this
			// Java class rather than the base parser class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the runtime's base-class logic which Java class
			// and managed type this binding corresponds to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether the wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected IcnsImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.icns']/class[@name='IcnsImageParser']/constructor[@name='IcnsImageParser' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IcnsImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists, and building another
			// would leave this wrapper tied to a second, unrelated object.
			if (Handle != IntPtr.Zero)
				return;

			// The ()V signature selects the no-argument Java constructor. The runtime type is
			// passed so a managed subclass is accounted for, not just this class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is stored between the start and finish steps so the new Java object is
			// bound to this wrapper before FinishCreateInstance completes construction. The
			// wrapper takes ownership of the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.icns']/class[@name='IcnsImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
		public override unsafe string DefaultExtension {
			[global::Android.Runtime.Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// The identifier joins the Java method name with its JNI signature, here no
				// arguments and a java.lang.String result.
				const string __id = "getDefaultExtension.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying it. The ! only suppresses the nullability warning and adds no runtime
				// check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for Java's callback into DefaultExtension; it stays null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate? cb_getDefaultExtension;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter. It builds the delegate on the first call
		/// and returns the same instance afterwards. The check and the assignment are not
		/// synchronized, so concurrent first calls may each build one, and the last write is kept.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension is null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Reached when Java calls getDefaultExtension on a managed-backed object. It finds the
		/// existing peer without taking ownership of native__this, reads the virtual property, and
		/// returns a new local Java string.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Icns.IcnsImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DefaultExtension);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.icns']/class[@name='IcnsImageParser']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getName callback, filled lazily by GetGetNameHandler.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and reuses it, exactly as the DefaultExtension
		/// handler does.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName is null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed path for getName. It resolves the peer, reads the possibly overridden
		/// Name, and hands Java a new local string reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Icns.IcnsImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.icns']/class[@name='IcnsImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			// Signature with no arguments returning a Java String array.
			const string __id = "getAcceptedExtensions.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java String[] into a managed string[] and, because of
			// TransferLocalRef, releases the returned local reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_getAcceptedExtensions;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java invokes for getAcceptedExtensions.
		/// </summary>
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions is null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Icns.IcnsImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed result into a fresh Java array, returned to the Java
			// caller as a local reference.
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.icns']/class[@name='IcnsImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes ()
		{
			// The signature returns an ImageFormat array. Its elements are surfaced here as the
			// managed IImageFormat interface type.
			const string __id = "getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (Org.Apache.Commons.Imaging.IImageFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Org.Apache.Commons.Imaging.IImageFormat));
		}

		static Delegate? cb_getAcceptedTypes;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getAcceptedTypes callback delegate on first request and returns the cached
		/// one thereafter.
		/// </summary>
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes is null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Icns.IcnsImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed IImageFormat array is converted element by element into a new Java array
			// for the caller.
			return JNIEnv.NewArray (__this.GetAcceptedTypes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.icns']/class[@name='IcnsImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[]? GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			const string __id = "getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B";
			// The dictionary is converted to a Java Map local reference before the call. The
			// finally block deletes that reference whether or not the invocation throws.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				// Two argument slots on the stack, in signature order: the ByteSource, then the
				// Map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null byteSource is passed as a null Java reference; otherwise the wrapper's
				// handle is passed.
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The nullable cast lets a null Java array come back as null instead of an empty
				// array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				// KeepAlive holds both managed wrappers until the native call has returned, so
				// collection cannot free Java objects whose handles were passed as raw pointers.
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		static Delegate? cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The PPLL_L marshal type matches a callback taking the JNI environment, this, and two
		/// object references, and returning one reference.
		/// </summary>
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ is null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Icns.IcnsImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// byteSource and parameters are wrapped without taking ownership, since these
			// references belong to the Java caller for the duration of the call.
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			var parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetICCProfileBytes, so a managed override answers Java. A null
			// result becomes a null Java array.
			return JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, parameters));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.icns']/class[@name='IcnsImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			const string __id = "getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
			// The arguments are prepared the same way as for GetICCProfileBytes. The Map reference
			// is created here and deleted in the finally block.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject reuses or creates a managed ImageInfo wrapper for the returned
				// reference and takes over that local reference.
				return global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				GC.KeepAlive (byteSource);
				// Keeps the parameter dictionary reachable until the Java method no longer needs
				// the Map built from it.
				GC.KeepAlive (@params);
			}
		}

		static Delegate? cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java invokes for getImageInfo.
		/// </summary>
		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ is null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Icns.IcnsImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			var parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned ImageInfo, or zero
			// when the managed method returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, parameters));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.icns']/class[@name='IcnsImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Signature taking a ByteSource and a Map and returning an ImageMetadata object.
			const string __id = "getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java ImageMetadata result is exposed through the managed IImageMetadata
				// interface type.
				return global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the Map reference here keeps the local reference table from growing on
				// repeated metadata calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		static Delegate? cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Same once-only, unsynchronized delegate caching as the other handler getters, here for
		/// getMetadata.
		/// </summary>
		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ is null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Icns.IcnsImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			var parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
			// Whatever metadata object the managed override returns goes back to Java as a local
			// reference; null becomes zero.
			return JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, parameters));
		}
#pragma warning restore 0169

		/// <summary>
		/// A single static table shared by every member, pairing the JNI class name with the
		/// managed type. Each __id string is resolved against this class when its method is
		/// invoked.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/icns/IcnsImageParser", typeof (IcnsImageParser));
	}
}
