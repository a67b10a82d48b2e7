/*
 * Exposes a Java PNM image parser object to managed code through JNI. Each public member forwards
 * to the Java method of the same registered name and signature, and each matching static n_ method
 * lets Java call back into a managed override. Managed-to-Java calls go through the shared
 * _members table, which resolves methods by "name.signature" keys and invokes them virtually.
 * Java-to-managed calls reach the n_ methods through delegates that the Get...Handler methods
 * build lazily and that the Register attributes name. Arguments become JNI handles before each
 * call, and local references are released or handed off with TransferLocalRef once results are
 * converted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Pnm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.pnm']/class[@name='PnmImageParser']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/pnm/PnmImageParser", DoNotGenerateAcw=true)]
	public class PnmImageParser : global::Org.Apache.Commons.Imaging.ImageParser {

		/// <summary>
		/// Mirrors the Java static field named in the Register attribute. Because it is a const,
		/// the string is copied into calling assemblies at compile time, so changing it here does
		/// not affect code built earlier.
		/// </summary>
		[global::Android.Runtime.Register ("PARAM_KEY_PNM_RAWBITS")]
		public const string ParamKeyPnmRawbits = "PNM_RAWBITS";
		/// <summary>
		/// Like the key above, these two values are const strings matching the Java fields named in
		/// their Register attributes.
		/// </summary>
		[global::Android.Runtime.Register ("PARAM_VALUE_PNM_RAWBITS_NO")]
		public const string ParamValuePnmRawbitsNo = "NO";
		[global::Android.Runtime.Register ("PARAM_VALUE_PNM_RAWBITS_YES")]
		public const string ParamValuePnmRawbitsYes = "YES";

		/// <summary>
		/// Cached delegate for Java-to-managed dispatch of getDefaultExtension. It is static and
		/// null until GetGetDefaultExtensionHandler first runs, then reused for every instance.
		/// </summary>
		static Delegate cb_getDefaultExtension;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls this method. It is found by the name given as the third
		/// argument of the Register attribute on DefaultExtension.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			// The delegate is built only on first request. Two threads racing here could each
			// build one, but both wrap the same n_GetDefaultExtension, so whichever is stored
			// works.
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Entry point when Java calls getDefaultExtension on an object whose managed peer is this
		/// class or a subclass. jnienv and native__this arrive from the JVM.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the JVM call frame, so the managed peer is
			// looked up without taking ownership of it.
			global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DefaultExtension is virtual, so a managed subclass's override is what runs here. Its
			// string becomes a new Java string whose handle is the call's result.
			return JNIEnv.NewString (__this.DefaultExtension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read makes a fresh JNI call and yields a new managed string; nothing is cached on
		/// the managed side.
		/// </summary>
		public override unsafe string DefaultExtension {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.pnm']/class[@name='PnmImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// The Java method is found by its "name.(signature)" key and called with no
				// arguments (null). TransferLocalRef lets GetString release the returned local
				// reference after reading it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultExtension.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as cb_getDefaultExtension, here for getName.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Callback for Java getName: resolves the peer without taking ownership, reads the
		/// possibly overridden Name, and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.pnm']/class[@name='PnmImageParser']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Same call pattern as DefaultExtension, using the getName.()Ljava/lang/String;
				// key.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Callback for Java getAcceptedExtensions; the managed string[] result is turned into a
		/// Java String[] for the JVM caller.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.pnm']/class[@name='PnmImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			// typeof(string) tells GetArray how to convert each element of the returned Java
			// String[]. TransferLocalRef releases the array reference afterwards.
			return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedExtensions.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_getAcceptedTypes;
#pragma warning disable 0169
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The generic NewArray overload names IImageFormat as the element type, because the
			// elements are interface peers rather than strings.
			return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.IImageFormat> (__this.GetAcceptedTypes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.pnm']/class[@name='PnmImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes ()
		{
			// Converts the returned Java ImageFormat[] into managed IImageFormat peers; the cast
			// matches the element type given to GetArray.
			return (global::Org.Apache.Commons.Imaging.IImageFormat[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.IImageFormat));
		}

		/// <summary>
		/// Delegate cache for getICCProfileBytes. The _JniMarshal_PPLL_L delegate shape in the
		/// handler matches the n_ signature: env and this, two object handles in, one handle out.
		/// </summary>
		static Delegate cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java ByteSource as its managed peer without taking ownership of
			// the reference.
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Map as IDictionary<string, Java.Lang.Object>, so a managed override
			// receives the same params type that managed callers pass.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] result goes back to Java as a new Java byte[] handle.
			return JNIEnv.NewArray (__this.GetICCProfileBytes (byteSource, @params));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.pnm']/class[@name='PnmImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Creates a local reference for the params map. This method owns it, which is why the
			// finally block deletes it.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				// The argument block lives on the stack for this call only. Slot order must match
				// the Java signature: ByteSource first, Map second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null byteSource is passed as IntPtr.Zero, which Java receives as null; the
				// check avoids reading Handle from a null wrapper.
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				__args [1] = new JniArgumentValue (native__params);
				// The call is virtual on the Java side, so if this peer wraps a Java subclass,
				// that subclass's getICCProfileBytes runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", this, __args);
				// Converts the returned Java byte[] into a managed byte[]; TransferLocalRef
				// releases the returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs even when the Java call throws, so the local reference made for params does
				// not pile up in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the managed wrappers reachable until the JNI call has returned, so a
				// collection during the call cannot release the Java objects whose handles were
				// just passed.
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate cache for getImageInfo, with the same two-handle-in, handle-out shape as
		/// getICCProfileBytes.
		/// </summary>
		static Delegate cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// returned ImageInfo peer.
			return JNIEnv.ToLocalJniHandle (__this.GetImageInfo (byteSource, @params));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.pnm']/class[@name='PnmImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Same argument marshalling and cleanup as GetICCProfileBytes; only the method key and
			// the result conversion differ.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", this, __args);
				// GetObject returns the managed ImageInfo peer for the returned Java object and
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate cache for getMetadata, same shape as the two above.
		/// </summary>
		static Delegate cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Pnm.PnmImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// The metadata result is returned to Java as a new local reference to its underlying
			// Java object.
			return JNIEnv.ToLocalJniHandle (__this.GetMetadata (byteSource, @params));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.pnm']/class[@name='PnmImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Same argument handling as GetICCProfileBytes and GetImageInfo.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : byteSource.Handle);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", this, __args);
				// GetObject is asked for the IImageMetadata interface, matching the managed return
				// type, rather than a concrete class.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// The per-class table mapping "name.signature" keys to the Java methods and constructor of
		/// org/apache/commons/imaging/formats/pnm/PnmImageParser. Every invoke and create call in
		/// this class goes through it, and the static initializer ensures it exists before first
		/// use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/pnm/PnmImageParser", typeof (PnmImageParser));
		/// <summary>
		/// Raw JNI handle of this Java class. new hides the base class's class_ref, so code using
		/// this type gets PnmImageParser's class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this class's member table, so base peer code resolves members against
		/// PnmImageParser rather than ImageParser. It is hidden from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType hand the base peer code the Java class handle and
		/// managed type of this exact class.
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
		/// Used when wrapping an existing Java object. transfer tells the base whether the passed
		/// reference is to be taken over or only referenced.
		/// </summary>
		protected PnmImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.pnm']/class[@name='PnmImageParser']/constructor[@name='PnmImageParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PnmImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already left a handle attached, the Java object exists and a
			// second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType() rather than typeof(PnmImageParser), so a
			// managed subclass gets its own registered Java class. The no-argument "()V"
			// constructor is used.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new Java object to this peer and takes ownership of the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle, so the peer is already bound when
			// that constructor executes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
