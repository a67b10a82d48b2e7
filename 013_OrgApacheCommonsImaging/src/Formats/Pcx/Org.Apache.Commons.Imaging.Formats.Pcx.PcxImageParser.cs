/*
 * Binds the Java PCX image parser to .NET as a subclass of ImageParser, so managed code can call
 * it and managed subclasses can override it. Each exposed method has two halves. A managed member
 * invokes the Java virtual method by its JNI name and signature through _members. A static n_
 * callback, obtained through a Get...Handler method that creates and caches a delegate, is what
 * Java calls when a managed subclass overrides that method. The three parsing calls share one
 * marshalling pattern: params becomes a Java Map local reference, the call runs, and the reference
 * is deleted in finally.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Pcx {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.pcx']/class[@name='PcxImageParser']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/pcx/PcxImageParser", DoNotGenerateAcw=true)]
	public partial class PcxImageParser : global::Org.Apache.Commons.Imaging.ImageParser {
		/// <summary>
		/// _members is the single lookup table for this class: every id string below is resolved
		/// against the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/pcx/PcxImageParser", typeof (PcxImageParser));

		/// <summary>
		/// Returns this class's own JNI class handle, hiding the one the base ImageParser exposes.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so the ImageParser and Java.Lang.Object base code works with this class's
		/// member table instead of the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// describes, and both are taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new Java instance; transfer says
		/// whether the new peer takes over the reference. Being protected, it is reachable by
		/// subclasses and by the runtime.
		/// </summary>
		protected PcxImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.pcx']/class[@name='PcxImageParser']/constructor[@name='PcxImageParser' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PcxImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. If a handle is
			// already set, the Java object exists and this constructor must not create another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets an instance of its own Java type rather than the base PCX parser.
				// The signature ()V selects the no-argument Java constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance runs, so that calls from
				// Java back into managed code during construction can find this peer.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback. It stays null until
		/// GetGetDefaultExtensionHandler first runs.
		/// </summary>
		static Delegate? cb_getDefaultExtension;
#pragma warning disable 0169
		/// <summary>
		/// This method is named in the Register attribute on DefaultExtension, and the runtime uses
		/// it to obtain the callback. It creates the delegate once and hands out the same one
		/// afterwards.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Java calls this for getDefaultExtension on an object with a managed override. It finds
		/// the managed peer for native__this without taking over Java's reference, reads
		/// DefaultExtension virtually so the override runs, and returns a new Java string.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DefaultExtension);
		}
#pragma warning restore 0169

		public override unsafe string DefaultExtension {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.pcx']/class[@name='PcxImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// The method name is joined to its JNI signature: no arguments, returning
				// java.lang.String.
				const string __id = "getDefaultExtension.()Ljava/lang/String;";
				try {
					// A null argument pointer is passed because the method takes no arguments.
					// GetString then converts the returned local reference and releases it through
					// TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same callback shape as n_GetDefaultExtension, returning Name as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Name);
		}
#pragma warning restore 0169

		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.pcx']/class[@name='PcxImageParser']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getAcceptedExtensions;
#pragma warning disable 0169
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		/// <summary>
		/// Converts the managed string[] from the override into a new Java String array for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetAcceptedExtensions ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses and the base parser see it. The result is a managed
		/// string[] built from the returned Java String array.
		/// </summary>
		[global::Android.Runtime.Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			try {
				// The id is passed inline rather than through a local const. The [ in the
				// signature marks an array return.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedExtensions.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate? cb_getAcceptedTypes;
#pragma warning disable 0169
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		/// <summary>
		/// Builds a Java array from the managed IImageFormat[] returned by the override and hands
		/// it back to Java.
		/// </summary>
		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.IImageFormat> (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetAcceptedTypes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java signature returns an array of the Java ImageFormat type, which this binding
		/// exposes as IImageFormat.
		/// </summary>
		[global::Android.Runtime.Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;", this, null);
				return (global::Org.Apache.Commons.Imaging.IImageFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.IImageFormat));
			} finally {
			}
		}

		static Delegate? cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Both incoming Java objects are borrowed (DoNotTransfer) because Java still owns those
		/// references. params becomes a dictionary view over the Java Map, and its nullable type
		/// allows for a null map.
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving ! only silences the compiler: a null Java byteSource still
			// reaches GetICCProfileBytes as null.
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] result is turned into a new Java byte array for the return value.
			return JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			const string __id = "getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B";
			// params is converted to a Java Map local reference before the call. This method owns
			// that reference and deletes it in finally, whether the call succeeds or fails.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				// Two argument slots on the stack, matching the two parameters in the JNI
				// signature, in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null byteSource is sent as a zero handle, which Java receives as null, so any
				// rejection of it happens on the Java side.
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java byte array becomes a managed byte[], and its local reference
				// is released through TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Deleting native_params here keeps repeated calls from piling up local references
				// in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_params);
				// KeepAlive stops the GC from collecting byteSource and params, and with them
				// releasing their Java handles, before the JNI call has used them.
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		static Delegate? cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Hands the ImageInfo from the managed override back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			const string __id = "getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The ! asserts a non-null ImageInfo to fit the non-nullable return type; a null
				// from Java would still come back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		static Delegate? cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// GetMetadata may return null, in which case a null reference goes back to Java.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pcx.PcxImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared to return the Java ImageMetadata interface, surfaced as IImageMetadata and,
		/// unlike GetImageInfo, nullable.
		/// </summary>
		[global::Android.Runtime.Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			const string __id = "getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Binds the returned object to the managed interface. No ! is applied, so a null
				// result from Java passes straight through to the caller.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (byteSource);
				// params is kept alive to this point because native_params was built from it.
				GC.KeepAlive (@params);
			}
		}
	}
}
