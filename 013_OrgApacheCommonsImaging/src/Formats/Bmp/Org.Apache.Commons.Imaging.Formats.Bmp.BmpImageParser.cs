/*
 * Wraps the Java BMP parser as a .NET ImageParser subclass and routes each member to the Java
 * object through JNI. Each overridable member comes in three parts. The public wrapper marshals
 * arguments and calls the Java method by signature. An n_ callback lets Java reach a managed
 * override. A Get...Handler method builds that callback once and caches it in a cb_ static field.
 * The static _members table, shared by all of them, caches the Java class and its method lookups.
 * The three ByteSource-and-Map methods keep one order: make a temporary Java map, call, wrap the
 * result, then free the map reference.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Formats.Bmp
{
	/// <summary>
	/// <para>Loads/parses BMP image file.</para>
	/// </summary>
	/// <java-name>
	/// org/apache/commons/imaging/formats/bmp/BmpImageParser
	/// </java-name>
	[global::Android.Runtime.Register("org/apache/commons/imaging/formats/bmp/BmpImageParser", DoNotGenerateAcw = true)]
	public class BmpImageParser : global::Org.Apache.Commons.Imaging.ImageParser
	{
		/// <summary>
		/// Maps this wrapper to the Java BMP parser class. All instance calls below look up their
		/// method here by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("org/apache/commons/imaging/formats/bmp/BmpImageParser", typeof(BmpImageParser));

		/// <summary>
		/// One cached callback per overridable member. Each is filled on first request by its
		/// Get...Handler method and reused afterwards.
		/// </summary>
		static Delegate cb_getDefaultExtension;
		static Delegate cb_getName;
		static Delegate cb_getAcceptedExtensions;
		static Delegate cb_getAcceptedTypes;
		static Delegate cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		static Delegate cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;

		/// <summary>
		/// Raw handle of the Java class, read from the shared table instead of being looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <java-name>
		/// ThresholdClass
		/// </java-name>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			// Together with ThresholdType, this tells the base class which Java class and .NET
			// type this wrapper stands for, so calls on an exact BmpImageParser can be told apart
			// from calls on a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected BmpImageParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructs a new BmpImageParser. </para>
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe BmpImageParser() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so that a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The null argument list matches the no-argument signature. The object is allocated,
			// bound to this wrapper, and only then constructed.
			var objRef = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(objRef.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		static Delegate GetGetDefaultExtensionHandler()
		{
			// Builds the native-callable delegate on first use and returns the same one
			// afterwards. The Register attribute on DefaultExtension names this method.
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDefaultExtension));
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Reached from Java calls to getDefaultExtension on a managed subclass. The existing peer
		/// is looked up without taking ownership, and the property's managed value goes back as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetDefaultExtension(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BmpImageParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.DefaultExtension);
		}

		/// <java-name>
		/// getDefaultExtension
		/// </java-name>
		public override unsafe string DefaultExtension
		{
			[global::Android.Runtime.Register("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get
			{
				// Calls getDefaultExtension on the Java object. The returned string's local
				// reference is released once it is copied into a .NET string.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDefaultExtension.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNameHandler()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetName));
			return cb_getName;
		}

		/// <summary>
		/// Same path as n_GetDefaultExtension, but for the Name property.
		/// </summary>
		static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BmpImageParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.Name);
		}

		/// <java-name>
		/// getName
		/// </java-name>
		public override unsafe string Name
		{
			[global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAcceptedExtensionsHandler()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAcceptedExtensions));
			return cb_getAcceptedExtensions;
		}

		static IntPtr n_GetAcceptedExtensions(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BmpImageParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is copied into a new Java String[], which is returned as a local
			// reference for the Java caller.
			return JNIEnv.NewArray(__this.GetAcceptedExtensions());
		}

		/// <java-name>
		/// getAcceptedExtensions
		/// </java-name>
		/// <returns>
		/// <para>All extensions for this format. </para>
		/// </returns>
		[global::Android.Runtime.Register("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions()
		{
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAcceptedExtensions.()[Ljava/lang/String;", this, null);
			// The Java String[] is converted to string[], and its local reference is released.
			return (string[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
		}

		static Delegate GetGetAcceptedTypesHandler()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAcceptedTypes));
			return cb_getAcceptedTypes;
		}

		static IntPtr n_GetAcceptedTypes(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BmpImageParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The typed NewArray overload builds the Java array with the image-format interface as
			// its element type.
			return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.IImageFormat>(__this.GetAcceptedTypes());
		}

		/// <java-name>
		/// getAcceptedTypes
		/// </java-name>
		[global::Android.Runtime.Register("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Commons.Imaging.IImageFormat[] GetAcceptedTypes()
		{
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAcceptedTypes.()[Lorg/apache/commons/imaging/ImageFormat;", this, null);
			// The result is converted with IImageFormat as the element type, and the cast gives
			// callers a typed array.
			return (global::Org.Apache.Commons.Imaging.IImageFormat[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Org.Apache.Commons.Imaging.IImageFormat));
		}

		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler()
		{
			// Uses the four-argument marshal delegate: environment, this, byteSource and the
			// params map, returning one reference.
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<BmpImageParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed from the Java caller, so neither wrapper takes
			// ownership. params becomes a JavaDictionary over the Java map.
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource>(native_byteSource, JniHandleOwnership.DoNotTransfer);
			var @params = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] is copied into a new Java byte array, and that array is what Java
			// receives.
			return JNIEnv.NewArray(__this.GetICCProfileBytes(byteSource, @params));
		}

		/// <java-name>
		/// getICCProfileBytes
		/// </java-name>
		[global::Android.Runtime.Register("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes(global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// The dictionary becomes a new local Java map reference before the call and is deleted
			// in finally, even when the Java method throws. A null byteSource is passed as a null
			// reference.
			IntPtr native__params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(byteSource == null ? IntPtr.Zero : byteSource.Handle);
				args[1] = new global::Java.Interop.JniArgumentValue(native__params);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getICCProfileBytes.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", this, args);
				// The Java byte[] comes back as a .NET byte[], and its local reference is
				// released.
				return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native__params);
				// KeepAlive holds both wrappers until after the call, since only their handles
				// were passed.
				global::System.GC.KeepAlive(byteSource);
				global::System.GC.KeepAlive(@params);
			}
		}

		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler()
		{
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<BmpImageParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource>(native_byteSource, JniHandleOwnership.DoNotTransfer);
			var @params = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the managed ImageInfo back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle(__this.GetImageInfo(byteSource, @params));
		}

		/// <java-name>
		/// getImageInfo
		/// </java-name>
		[global::Android.Runtime.Register("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.ImageInfo GetImageInfo(global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Same marshalling as GetICCProfileBytes: a temporary Java map for params, and the
			// byteSource handle as it is.
			IntPtr native__params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(byteSource == null ? IntPtr.Zero : byteSource.Handle);
				args[1] = new global::Java.Interop.JniArgumentValue(native__params);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", this, args);
				// The returned ImageInfo is wrapped, and the wrapper takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The map is freed here rather than after the call, so an exception from Java
				// cannot leave the reference undeleted.
				JNIEnv.DeleteLocalRef(native__params);
				global::System.GC.KeepAlive(byteSource);
				global::System.GC.KeepAlive(@params);
			}
		}

		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler()
		{
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_));
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<BmpImageParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource>(native_byteSource, JniHandleOwnership.DoNotTransfer);
			var @params = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
			// Same path as the image-info callback, returning the metadata object as a local
			// reference.
			return JNIEnv.ToLocalJniHandle(__this.GetMetadata(byteSource, @params));
		}

		/// <java-name>
		/// getMetadata
		/// </java-name>
		[global::Android.Runtime.Register("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata GetMetadata(global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			IntPtr native__params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(@params);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(byteSource == null ? IntPtr.Zero : byteSource.Handle);
				args[1] = new global::Java.Interop.JniArgumentValue(native__params);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", this, args);
				// The result is taken as the IImageMetadata interface, although the Java signature
				// names ImageMetadata.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Cleanup mirrors the other two ByteSource methods: delete the temporary map, then
				// keep both wrappers alive up to this point.
				JNIEnv.DeleteLocalRef(native__params);
				global::System.GC.KeepAlive(byteSource);
				global::System.GC.KeepAlive(@params);
			}
		}
	}
}
