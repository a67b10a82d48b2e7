/*
 * Exposes a Java class that holds a JPEG's Photoshop and EXIF metadata to C#, and forwards every
 * member to that Java object through JNI. Calls go two ways. Managed callers use the virtual
 * properties and methods, which look up a Java method by name and signature in the shared
 * `_members` table, invoke it on this peer's handle and wrap the returned reference. Java callers
 * reach the static `n_` functions, which the lazily cached `Get...Handler` delegates supply when a
 * managed subclass overrides a member. The `n_` functions find the managed peer, call the virtual
 * member and turn the result back into a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg
{
	/// <summary>
	/// `DoNotGenerateAcw=true` tells the Android build to emit no Java callable wrapper for this
	/// type, because the Java class it binds already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/JpegImageMetadata", DoNotGenerateAcw=true)]
	public class JpegImageMetadata : global::Java.Lang.Object, global::Org.Apache.Commons.Imaging.Common.IImageMetadata {
		/// <summary>
		/// Caches the marshaling delegate for `getExif`, so `JNINativeWrapper.CreateDelegate` runs
		/// at most once per callback.
		/// </summary>
		static Delegate? cb_getExif;
#pragma warning disable 0169
		/// <summary>
		/// The `Register` attribute on `Exif` names this method, so the runtime can fetch the
		/// delegate it must bind when Java calls `getExif` on an object whose managed type
		/// overrides the property. The null check is not locked, so two threads that race here can
		/// each create a delegate; either one works.
		/// </summary>
		static Delegate GetGetExifHandler ()
		{
			if (cb_getExif is null)
				cb_getExif = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExif);
			return cb_getExif;
		}

		/// <summary>
		/// Entry point from Java: `jnienv` is the calling thread's JNI environment and
		/// `native__this` is the Java object whose managed peer is wanted.
		/// </summary>
		static IntPtr n_GetExif (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` leaves the incoming reference owned by the JVM, which frees it when
			// this native frame returns. The null-forgiving `!` assumes Java only calls here on an
			// object that already has a managed peer.
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual getter, so a managed override supplies the value, and hands Java a
			// fresh local reference that the JVM frees when the callback returns.
			return JNIEnv.ToLocalJniHandle (__this.Exif);
		}
#pragma warning restore 0169

		/// <summary>
		/// `virtual` lets a subclass override the value, and the `n_GetExif` path then routes Java
		/// callers to that override too.
		/// </summary>
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata? Exif {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='getExif' and count(parameter)=0]"
			[Register ("getExif", "()Lorg/apache/commons/imaging/formats/tiff/TiffImageMetadata;", "GetGetExifHandler")]
			get {
				// The id joins the Java method name and its JNI signature, and `_members` uses
				// that string as the key for its cached method ID lookup.
				const string __id = "getExif.()Lorg/apache/commons/imaging/formats/tiff/TiffImageMetadata;";
				// Virtual dispatch runs on the Java side, so a Java subclass's override of
				// `getExif` is the one that answers.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` gives the wrapper ownership of the returned local reference,
				// so it is not leaked. A Java null comes back as a zero handle and yields a null
				// property value.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems is null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItems);
			return cb_getItems;
		}

		/// <summary>
		/// Same callback shape as `n_GetExif`, but the managed list must be turned into a
		/// `java.util.List` handle before Java can use it.
		/// </summary>
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `JavaList<T>.ToLocalJniHandle` takes any managed `IList`, including one a subclass
			// builds itself, and gives back a local reference that Java can treat as a list.
			return JavaList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem>.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java signature returns a raw `java.util.List`; the element type
		/// `IImageMetadataImageMetadataItem` comes from the binding, not from the JNI signature.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem>? Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/List;", "GetGetItemsHandler")]
			get {
				const string __id = "getItems.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `FromJniHandle` wraps the returned `java.util.List` in a `JavaList<T>` and takes
				// over its local reference.
				return JavaList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPhotoshop;
#pragma warning disable 0169
		static Delegate GetGetPhotoshopHandler ()
		{
			if (cb_getPhotoshop is null)
				cb_getPhotoshop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhotoshop);
			return cb_getPhotoshop;
		}

		static IntPtr n_GetPhotoshop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `__this.Photoshop` goes through the virtual property, so a Java caller sees a
			// managed override's result.
			return JNIEnv.ToLocalJniHandle (__this.Photoshop);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegPhotoshopMetadata? Photoshop {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='getPhotoshop' and count(parameter)=0]"
			[Register ("getPhotoshop", "()Lorg/apache/commons/imaging/formats/jpeg/JpegPhotoshopMetadata;", "GetGetPhotoshopHandler")]
			get {
				const string __id = "getPhotoshop.()Lorg/apache/commons/imaging/formats/jpeg/JpegPhotoshopMetadata;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegPhotoshopMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRawImageData;
#pragma warning disable 0169
		static Delegate GetGetRawImageDataHandler ()
		{
			if (cb_getRawImageData is null)
				cb_getRawImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawImageData);
			return cb_getRawImageData;
		}

		static IntPtr n_GetRawImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null `RawImageData` is passed back to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.RawImageData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned as the TIFF image-data binding type, wrapped through `GetObject` just as `Exif`
		/// is.
		/// </summary>
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData? RawImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='getRawImageData' and count(parameter)=0]"
			[Register ("getRawImageData", "()Lorg/apache/commons/imaging/formats/tiff/TiffImageData;", "GetGetRawImageDataHandler")]
			get {
				const string __id = "getRawImageData.()Lorg/apache/commons/imaging/formats/tiff/TiffImageData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_dump;
#pragma warning disable 0169
		static Delegate GetDumpHandler ()
		{
			if (cb_dump is null)
				cb_dump = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// This callback returns void, so it only resolves the peer and runs the virtual `Dump`.
		/// Any managed exception here surfaces through the wrapper delegate and never returns a
		/// value to Java.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dump ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='dump' and count(parameter)=0]"
		[Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			// The signature `()V` selects the Java `dump` method that takes no arguments and
			// returns nothing.
			const string __id = "dump.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_findEXIFValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
#pragma warning disable 0169
		static Delegate GetFindEXIFValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler ()
		{
			if (cb_findEXIFValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ is null)
				cb_findEXIFValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindEXIFValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_);
			return cb_findEXIFValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
		}

		static IntPtr n_FindEXIFValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagInfo)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller owns the `TagInfo` argument, so it is wrapped with `DoNotTransfer`.
			// Its reference stays valid only for the length of this call.
			var native_tagInfo__ = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tagInfo, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FindEXIFValue (native_tagInfo__));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='findEXIFValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
		[Register ("findEXIFValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;", "GetFindEXIFValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField? FindEXIFValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo? tagInfo)
		{
			// The full signature is part of the id, so this call matches only the overload that
			// takes a `TagInfo` and returns a `TiffField`.
			const string __id = "findEXIFValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;";
			try {
				// `stackalloc` puts the single argument slot on the stack. The slot lives only
				// until this method returns, which outlasts the synchronous JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `tagInfo` is passed as a zero handle, which Java sees as `null`. What the
				// Java method then does with it cannot be seen here.
				__args [0] = new JniArgumentValue (tagInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed `tagInfo` wrapper alive until the JNI call has finished.
				// Without it, the GC could collect the wrapper and release the Java reference it
				// holds while the call was still using that reference.
				global::System.GC.KeepAlive (tagInfo);
			}
		}

		static Delegate? cb_findEXIFValueWithExactMatch_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
#pragma warning disable 0169
		static Delegate GetFindEXIFValueWithExactMatch_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler ()
		{
			if (cb_findEXIFValueWithExactMatch_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ is null)
				cb_findEXIFValueWithExactMatch_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindEXIFValueWithExactMatch_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_);
			return cb_findEXIFValueWithExactMatch_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
		}

		static IntPtr n_FindEXIFValueWithExactMatch_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagInfo)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var native_tagInfo__ = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tagInfo, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FindEXIFValueWithExactMatch (native_tagInfo__));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='findEXIFValueWithExactMatch' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
		[Register ("findEXIFValueWithExactMatch", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;", "GetFindEXIFValueWithExactMatch_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField? FindEXIFValueWithExactMatch (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo? tagInfo)
		{
			// Same marshaling as `FindEXIFValue`; only the Java method name in the id differs, and
			// so does the Java method that is called.
			const string __id = "findEXIFValueWithExactMatch.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (tagInfo);
			}
		}

		static Delegate? cb_getEXIFThumbnailData;
#pragma warning disable 0169
		static Delegate GetGetEXIFThumbnailDataHandler ()
		{
			if (cb_getEXIFThumbnailData is null)
				cb_getEXIFThumbnailData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEXIFThumbnailData);
			return cb_getEXIFThumbnailData;
		}

		/// <summary>
		/// For a managed override, the returned `byte[]` must become a Java `byte[]` before it can
		/// cross back.
		/// </summary>
		static IntPtr n_GetEXIFThumbnailData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `JNIEnv.NewArray` builds a new Java byte array filled from the managed one and
			// returns a local reference for Java to use.
			return JNIEnv.NewArray (__this.GetEXIFThumbnailData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='getEXIFThumbnailData' and count(parameter)=0]"
		[Register ("getEXIFThumbnailData", "()[B", "GetGetEXIFThumbnailDataHandler")]
		public virtual unsafe byte[]? GetEXIFThumbnailData ()
		{
			// `()[B` is the JNI signature of a method that takes no arguments and returns a Java
			// `byte[]`.
			const string __id = "getEXIFThumbnailData.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `GetArray` turns the Java byte array into a managed `byte[]` and takes ownership of
			// the local reference. A Java null becomes a null result.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_toString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_lang_String_ is null)
				cb_toString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToString_Ljava_lang_String_);
			return cb_toString_Ljava_lang_String_;
		}

		static IntPtr n_ToString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prefix)
		{
			global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The prefix arrives as a Java string that Java owns, so it is read with
			// `DoNotTransfer` and is neither kept nor deleted here.
			string? prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			// `JNIEnv.NewString` makes a new Java string from the managed override's result, which
			// is what Java receives back.
			return JNIEnv.NewString (__this.ToString (prefix));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public virtual unsafe string? ToString (string? prefix)
		{
			const string __id = "toString.(Ljava/lang/String;)Ljava/lang/String;";
			// Creates a local reference to a new Java string. This method owns it, so the
			// `finally` below must delete it.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_prefix);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the prefix's local reference even when the call throws. Without this,
				// repeated calls on one thread could fill that thread's table of local references.
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		/// <summary>
		/// Gives other binding code inside this assembly the JNI class handle for the Java
		/// `JpegImageMetadata` type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One static member table holds the Java class name and the managed type for every
		/// instance. All the `InvokeVirtual...` and `CreateInstance` calls above go through it, and
		/// it caches their method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/JpegImageMetadata", typeof (JpegImageMetadata));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the same table to `Java.Lang.Object`, so base-class machinery uses this
			// class's Java type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class that belongs to this binding type, the same handle that
			// `class_ref` returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports `JpegImageMetadata` itself as the managed type tied to that Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. `transfer` says whether
		/// the new wrapper takes over `javaReference` or leaves it with the caller.
		/// </summary>
		protected JpegImageMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegImageMetadata']/constructor[@name='JpegImageMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.jpeg.JpegPhotoshopMetadata'] and parameter[2][@type='org.apache.commons.imaging.formats.tiff.TiffImageMetadata']]"
		[Register (".ctor", "(Lorg/apache/commons/imaging/formats/jpeg/JpegPhotoshopMetadata;Lorg/apache/commons/imaging/formats/tiff/TiffImageMetadata;)V", "")]
		public unsafe JpegImageMetadata (global::Org.Apache.Commons.Imaging.Formats.Jpeg.JpegPhotoshopMetadata? photoshop, global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata? exif) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means this object is being built as the peer of a Java object
			// that already exists. Creating a second Java instance would then be wrong, so the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/apache/commons/imaging/formats/jpeg/JpegPhotoshopMetadata;Lorg/apache/commons/imaging/formats/tiff/TiffImageMetadata;)V";
			try {
				// The two argument slots follow the Java constructor's order: Photoshop metadata
				// first, EXIF second. Either may be null and is then passed as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (photoshop == null ? IntPtr.Zero : ((global::Java.Lang.Object) photoshop).Handle);
				__args [1] = new JniArgumentValue (exif == null ? IntPtr.Zero : ((global::Java.Lang.Object) exif).Handle);
				// Starts building the Java instance from this object's runtime type. A managed
				// subclass passes its own type here instead of `JpegImageMetadata`.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle must be bound to this wrapper before `FinishCreateInstance` runs,
				// because that step works on `this` and needs its Java reference.
				// `TransferLocalRef` lets the wrapper take over the reference it was given.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation, running the Java constructor with the same arguments if the
				// first step did not already run it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both argument wrappers are kept alive until creation is finished, so neither
				// Java reference is released while the constructor is still reading it.
				global::System.GC.KeepAlive (photoshop);
				global::System.GC.KeepAlive (exif);
			}
		}

	}
}
