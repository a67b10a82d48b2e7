/*
 * Exposes a Java XBM image parser object to C# by forwarding each member across JNI to the Java
 * class named in _members, and lets Java call back into managed overrides. Each forwarded member
 * comes as a pair: a managed member that invokes the Java method through _members, and a static n_
 * callback that Java reaches when a managed subclass overrides that member. The callback is handed
 * out as a cached delegate by a Get...Handler method named in the member's Register attribute.
 * Callbacks look up the managed peer for the incoming handle, call the managed member, and turn
 * its result into a new JNI reference. The three methods taking a byte source and a parameter map
 * share one marshalling pattern: the map becomes a temporary Java Map reference that is deleted
 * after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

using IImageFormat = Org.Apache.Commons.Imaging.IImageFormat;

namespace Org.Apache.Commons.Imaging.Formats.Xbm {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.xbm']/class[@name='XbmImageParser']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/xbm/XbmImageParser", DoNotGenerateAcw=true)]
	public class XbmImageParser : global::Org.Apache.Commons.Imaging.ImageParser {
		/// <summary>
		/// JNI handle of the Java class, taken from the static _members and so shared by all
		/// instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debugger and editor; returns the shared member table that every forwarding
		/// call below uses to resolve Java method IDs by name and signature.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and which
		/// managed type this wrapper layer corresponds to; both come from _members.
		/// </summary>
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
		/// Wraps an already existing Java object handle; transfer states whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected XbmImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type from the Java class name and the managed type; every instance
		/// member looks up its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/xbm/XbmImageParser", typeof (XbmImageParser));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.xbm']/class[@name='XbmImageParser']/constructor[@name='XbmImageParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe XbmImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor already bound this wrapper to a Java
			// object, so creating a second Java object here would leave two objects for one
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor, used both to start and to finish
			// creation.
			const string __id = "()V";
			try {
				// Starts creating the Java object; GetType() is passed so a managed subclass is
				// created as its own type rather than as this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes ownership of the returned local reference and binds it to this wrapper
				// before construction is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of the two-step creation; it runs after SetHandle so the Java object
				// and this wrapper are already linked when it completes.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, created on first request and reused for every later request.
		/// </summary>
		static Delegate cb_getDefaultExtension;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DefaultExtension; the runtime asks for it when a
		/// managed subclass overrides the property and Java must be able to call that override.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			// Created lazily without a lock; if two threads race, each may build an equivalent
			// delegate and the last assignment is kept.
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Entry point Java reaches for getDefaultExtension; jnienv and native__this arrive from
		/// JNI.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object; DoNotTransfer because the reference
			// belongs to the JNI caller, not to this wrapper.
			XbmImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Xbm.XbmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed property value as the method
			// result.
			return JNIEnv.NewString (__this.DefaultExtension);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.xbm']/class[@name='XbmImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
		public override unsafe string DefaultExtension {
			// Links this getter to the Java method getDefaultExtension and to the handler method
			// that supplies the callback.
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// Method name followed by its JNI signature; together they identify the Java
				// method to invoke.
				const string __id = "getDefaultExtension.()Ljava/lang/String;";
				try {
					// Invokes the Java method virtually on this object's handle; it takes no
					// arguments, hence null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a managed string; TransferLocalRef lets
					// the conversion release the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as for DefaultExtension, for the getName callback.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same flow as n_GetDefaultExtension: find the peer, read Name, return it as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			XbmImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Xbm.XbmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.xbm']/class[@name='XbmImageParser']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					// Same lookup and string conversion as DefaultExtension, for the Java getName
					// method.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getAcceptedExtensions;
#pragma warning disable 0169
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		/// <summary>
		/// Callback for getAcceptedExtensions; Java receives the managed result as a Java array.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			XbmImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Xbm.XbmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray copies the managed string array into a new Java String array.
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.xbm']/class[@name='XbmImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string [] GetAcceptedExtensions ()
		{
			const string __id = "getAcceptedExtensions.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java array is copied into a managed string array, with the local
				// reference given up to the conversion.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate cb_getAcceptedTypes;
#pragma warning disable 0169
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		/// <summary>
		/// Callback for getAcceptedTypes; converts the managed override's result for Java.
		/// </summary>
		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			XbmImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Xbm.XbmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java array whose elements are the Java objects behind the managed
			// IImageFormat values.
			return JNIEnv.NewArray<IImageFormat> (__this.GetAcceptedTypes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.xbm']/class[@name='XbmImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe IImageFormat [] GetAcceptedTypes ()
		{
			// The JNI signature names the Java element type ImageFormat, which is exposed here as
			// IImageFormat.
			const string __id = "getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each element of the returned Java array is wrapped as an IImageFormat.
				return (IImageFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (IImageFormat));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getICCProfileBytes, filled on first request by the handler
		/// method below.
		/// </summary>
		static Delegate cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for getICCProfileBytes: wraps both incoming Java arguments without taking
		/// ownership, calls the managed override, and returns its bytes copied into a new Java byte
		/// array.
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			XbmImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Xbm.XbmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Map as a dictionary view; the reference stays owned by the
			// JNI caller.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.xbm']/class[@name='XbmImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			const string __id = "getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B";
			// The dictionary is turned into a local Java Map reference before the try, so the
			// finally block can always delete it.
			var native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				// Two argument slots in JNI signature order: the byte source first, then the map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null byteSource is passed to Java as a null reference instead of dereferencing
				// a missing wrapper.
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java byte array into a managed byte[], with the local
				// reference handed to the conversion.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Frees the temporary Map reference on both normal return and exception, so
				// repeated calls do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_params);
				// Keeps the managed wrappers reachable until the Java call has finished using
				// their handles.
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		static Delegate cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for getImageInfo; unwraps the arguments like the ICC profile callback and hands
		/// the managed result back to Java.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			XbmImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Xbm.XbmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the returned
			// ImageInfo.
			return JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.xbm']/class[@name='XbmImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			const string __id = "getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
			// Same argument marshalling as GetICCProfileBytes: map to a temporary Java Map, null
			// byte source to a null reference.
			var native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java ImageInfo, taking ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Map reference and keeps both arguments alive until the
				// call returns, as in GetICCProfileBytes.
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		static Delegate cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for getMetadata; the managed result is returned to Java as a local reference to
		/// its Java object.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			XbmImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Xbm.XbmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.xbm']/class[@name='XbmImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// The JNI signature declares the Java return type ImageMetadata, which is exposed here
			// as IImageMetadata.
			const string __id = "getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			var native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as IImageMetadata, taking ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as the other two map-taking methods: free the Map reference, then
				// keep the arguments alive until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

	}
}
