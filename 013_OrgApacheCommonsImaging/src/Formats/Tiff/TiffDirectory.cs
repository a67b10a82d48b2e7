/*
 * Exposes a Java TIFF directory object to C# through JNI. Each property or method looks up a Java
 * field or method by its name and type descriptor, packs the arguments into a stack buffer, and
 * calls into the Java object that Handle refers to. The returned local reference is then turned
 * into a managed value. All lookups go through the static _members table, which holds the Java
 * class and its member ids for this type. Each overridable Java method also has a static handler
 * that builds a delegate to an n_ callback once and caches it; the callback finds the managed peer
 * and forwards to the virtual C# member, so overrides in managed subclasses are reached from Java.
 * The nested element type, built from an offset and a length, is bound the same way with its own
 * member table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff {
	/// <summary>
	/// Binds this class to the Java class named by its JNI path. DoNotGenerateAcw tells the build
	/// not to emit a Java wrapper class for this type, because the Java class it names already
	/// exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("org/apache/commons/imaging/formats/tiff/TiffDirectory", DoNotGenerateAcw = true)]
	public class TiffDirectory : global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement {

		/// <summary>
		/// Delegate caches for the Get...Handler methods, one per overridable Java method. Each
		/// starts null, is filled on the first request for its handler, and is then reused for
		/// every later registration.
		/// </summary>
		static Delegate cb_getDirectoryEntries;
		static Delegate cb_getElementDescription;
		static Delegate cb_hasJpegImageData;
		static Delegate cb_hasTiffFloatingPointRasterData;
		static Delegate cb_hasTiffImageData;
		static Delegate cb_getJpegImageData;
		/// <summary>
		/// Setter callbacks get their own slots, separate from the getter slots such as
		/// cb_getJpegImageData, because Java sees getJpegImageData and setJpegImageData as two
		/// distinct methods.
		/// </summary>
		static Delegate cb_setJpegImageData_Lorg_apache_commons_imaging_formats_tiff_JpegImageData_;
		static Delegate cb_getJpegRawImageDataElement;
		static Delegate cb_getTiffImageData;
		static Delegate cb_setTiffImageData_Lorg_apache_commons_imaging_formats_tiff_TiffImageData_;
		static Delegate cb_getTiffRawImageDataElements;
		static Delegate cb_description;
		static Delegate cb_dump;
		/// <summary>
		/// The suffix encodes the Java parameter types, so each overload of findField and
		/// getFieldValue gets its own slot. For example, the _TagInfo_ slot serves
		/// findField(TagInfo) and the _TagInfo_Z slot serves findField(TagInfo, boolean).
		/// </summary>
		static Delegate cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
		static Delegate cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z;
		/// <summary>
		/// Here the slot name alone separates the typed getFieldValue overloads: TagInfoByte,
		/// TagInfoShort and the others each resolve to a different Java method.
		/// </summary>
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoBytes_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDouble_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloat_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLong_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRational_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSByte_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShort_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLong_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRational_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShort_;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_Z;
		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_Z;
		/// <summary>
		/// The single parameter of getFloatingPointRasterData is a java.util.Map, hence the
		/// Ljava_util_Map_ suffix.
		/// </summary>
		static Delegate cb_getFloatingPointRasterData_Ljava_util_Map_;
		/// <summary>
		/// getSingleFieldValue has two overloads, one taking TagInfoAscii and one taking
		/// TagInfoShortOrLong, so it needs the two slots declared here.
		/// </summary>
		static Delegate cb_getSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_;
		static Delegate cb_getSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_;
		static Delegate cb_imageDataInStrips;

		/// <summary>
		/// Reads and writes the Java field named entries directly, through a JNI field id rather
		/// than a Java method. Any logic in a Java getter is therefore skipped, and the value comes
		/// back as a non-generic list view over the Java list.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("entries")]
		public System.Collections.IList Entries {
			get {
				// Field ids take the form name.descriptor. Here the field is entries and its type
				// is java.util.List, written in JNI form as Ljava/util/List;.
				const string __id = "entries.Ljava/util/List;";
				// GetObjectValue yields a local JNI reference to the list held in the field.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef makes the returned JavaList take over that local reference, so
				// this getter does not delete it.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter replaces the whole field. The list in value is handed to Java as a
			// reference; its elements are not copied one by one here.
			set {
				const string __id = "entries.Ljava/util/List;";
				// This setter owns the local reference produced here, which is why the finally
				// block below deletes it.
				var native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					// Java stores its own reference in the field, so deleting the local reference
					// afterwards leaves the field intact.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so a failed assignment does not leak a local
					// reference slot.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}




		/// <summary>
		/// Direct access to the Java field nextDirectoryOffset. The descriptor J makes it a 64-bit
		/// Java long, which maps to C# long.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("nextDirectoryOffset")]
		public long NextDirectoryOffset {
			get {
				// The id must match the Java field name and descriptor exactly; if it does not,
				// the field lookup fails when the property is used, not at build time.
				const string __id = "nextDirectoryOffset.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "nextDirectoryOffset.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}



		/// <summary>
		/// Direct access to the Java int field type, with descriptor I. The static Description(int)
		/// further down takes an int of the same kind and returns text for it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("type")]
		public int Type {
			get {
				const string __id = "type.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "type.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// The per-class lookup table behind every field and method call in this class. It holds
		/// the Java class name and the managed type, and it looks up and caches the ids for the id
		/// strings passed to it. The nested element class declares its own table under the same
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffDirectory", typeof (TiffDirectory));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		

		/// <summary>
		/// Hands the base class this type's member table, so that inherited code resolves members
		/// against TiffDirectory and not against the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { 
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and managed type reported here let the runtime tell whether an
		/// object is exactly this bound type or a managed subclass of it when it dispatches calls.
		/// </summary>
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
		/// Used by the runtime to wrap an existing Java object. The transfer argument says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected TiffDirectory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The descriptor lists the constructor's Java parameters in order: int type,
		/// java.util.List entries, long offset, long nextDirectoryOffset and java.nio.ByteOrder. V
		/// is the void return that every Java constructor has.
		/// </summary>
		[Register (".ctor", "(ILjava/util/List;JJLjava/nio/ByteOrder;)V", "")]
		public unsafe TiffDirectory (int type, global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> entries, long offset, long nextDirectoryOffset, global::Java.Nio.ByteOrder byteOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime has already bound this managed object to a Java
			// instance, for example one created on the Java side. Returning here keeps a second
			// Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list of fields to a local JNI reference to a Java list. The
			// finally block deletes it once the constructor has run.
			IntPtr native_entries = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>.ToLocalJniHandle (entries);
			try {
				// Five argument slots whose order must follow the descriptor. Swapping offset and
				// nextDirectoryOffset would still pass the type check, since both are J, and would
				// silently store the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_entries);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (nextDirectoryOffset);
				// A null byteOrder is passed to Java as a null reference, not as a default byte
				// order.
				__args [4] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				// Passing the runtime type makes StartCreateInstance use the Java wrapper class of
				// a managed subclass when there is one. It returns a local reference to the new
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;JJLjava/nio/ByteOrder;)V", ((object) this).GetType (), __args);
				// Binds this managed object to the new Java object before the constructor body
				// runs. Java callbacks made during construction can then find their managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and arguments. Together with the
				// call above, this splits allocation from the constructor call.
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;JJLjava/nio/ByteOrder;)V", this, __args);
			} finally {
				// Frees the temporary list reference whether or not construction succeeded. Java
				// keeps its own reference to whatever it stored.
				JNIEnv.DeleteLocalRef (native_entries);
				// Keeps the managed list and byte order reachable until the JNI call has returned,
				// so that finalizing either one cannot invalidate a handle Java is still using.
				GC.KeepAlive (entries);
				GC.KeepAlive (byteOrder);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of DirectoryEntries. The runtime calls it when
		/// it registers native methods for a managed subclass, and the delegate is built only on
		/// the first call.
		/// </summary>
		static Delegate GetGetDirectoryEntriesHandler ()
		{
			if (cb_getDirectoryEntries == null)
				cb_getDirectoryEntries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDirectoryEntries);
			return cb_getDirectoryEntries;
		}

		/// <summary>
		/// Entry point for Java calls to getDirectoryEntries on a managed subclass. It looks up the
		/// managed peer without taking over the caller's reference, reads the virtual property so
		/// that an override runs, and returns a new local reference to a Java list.
		/// </summary>
		static IntPtr n_GetDirectoryEntries (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>.ToLocalJniHandle (__this.DirectoryEntries);
		}

#pragma warning restore 0169



		/// <summary>
		/// Goes through the Java getter getDirectoryEntries and returns a typed list of fields,
		/// whereas Entries reads the entries field directly and returns an untyped list.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> DirectoryEntries {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getDirectoryEntries' and count(parameter)=0]"
			[Register ("getDirectoryEntries", "()Ljava/util/List;", "GetGetDirectoryEntriesHandler")]
			get {
				const string __id = "getDirectoryEntries.()Ljava/util/List;";
				// The null argument pointer means the Java method takes no parameters.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference and exposes the Java list as
				// an IList of TiffField.
				return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ElementDescription. The callback is reached only when a managed subclass
		/// overrides the property.
		/// </summary>
		static Delegate GetGetElementDescriptionHandler ()
		{
			if (cb_getElementDescription == null)
				cb_getElementDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElementDescription);
			return cb_getElementDescription;
		}

		/// <summary>
		/// Java callback for getElementDescription: it reads the managed property and hands Java a
		/// new local string reference created from the result.
		/// </summary>
		static IntPtr n_GetElementDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ElementDescription);
		}

#pragma warning restore 0169

		/// <summary>
		/// Overrides the base element's description so that the call resolves through this class's
		/// member table to TiffDirectory's getElementDescription.
		/// </summary>
		public override unsafe string ElementDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getElementDescription' and count(parameter)=0]"
			[Register ("getElementDescription", "()Ljava/lang/String;", "GetGetElementDescriptionHandler")]
			get {
				const string __id = "getElementDescription.()Ljava/lang/String;";
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the local reference,
				// which it owns because of TransferLocalRef.
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for HasJpegImageData. It caches its delegate in cb_hasJpegImageData.
		/// </summary>
		static Delegate GetHasJpegImageDataHandler ()
		{
			if (cb_hasJpegImageData == null)
				cb_hasJpegImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasJpegImageData);
			return cb_hasJpegImageData;
		}

		/// <summary>
		/// The JNI boolean passes straight back as a C# bool, so the callback needs no handle
		/// conversion.
		/// </summary>
		static bool n_HasJpegImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasJpegImageData;
		}

#pragma warning restore 0169



		/// <summary>
		/// Calls the Java method hasJpegImageData. The descriptor ()Z means no parameters and a
		/// boolean result.
		/// </summary>
		public virtual unsafe bool HasJpegImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='hasJpegImageData' and count(parameter)=0]"
			[Register ("hasJpegImageData", "()Z", "GetHasJpegImageDataHandler")]
			get {
				const string __id = "hasJpegImageData.()Z";
				// A virtual call, so Java dispatches to any Java override of this method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for HasTiffFloatingPointRasterData.
		/// </summary>
		static Delegate GetHasTiffFloatingPointRasterDataHandler ()
		{
			if (cb_hasTiffFloatingPointRasterData == null)
				cb_hasTiffFloatingPointRasterData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTiffFloatingPointRasterData);
			return cb_hasTiffFloatingPointRasterData;
		}

		/// <summary>
		/// Forwards a Java call to the managed property so that a subclass override decides the
		/// answer.
		/// </summary>
		static bool n_HasTiffFloatingPointRasterData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTiffFloatingPointRasterData;
		}

#pragma warning restore 0169



		/// <summary>
		/// Calls hasTiffFloatingPointRasterData, which takes no arguments and returns a boolean.
		/// GetFloatingPointRasterData is the companion call that returns raster data.
		/// </summary>
		public virtual unsafe bool HasTiffFloatingPointRasterData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='hasTiffFloatingPointRasterData' and count(parameter)=0]"
			[Register ("hasTiffFloatingPointRasterData", "()Z", "GetHasTiffFloatingPointRasterDataHandler")]
			get {
				const string __id = "hasTiffFloatingPointRasterData.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for HasTiffImageData.
		/// </summary>
		static Delegate GetHasTiffImageDataHandler ()
		{
			if (cb_hasTiffImageData == null)
				cb_hasTiffImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTiffImageData);
			return cb_hasTiffImageData;
		}

		/// <summary>
		/// Java callback that returns the managed property's value for hasTiffImageData.
		/// </summary>
		static bool n_HasTiffImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTiffImageData;
		}

#pragma warning restore 0169



		/// <summary>
		/// Calls hasTiffImageData with no arguments and returns the Java boolean.
		/// </summary>
		public virtual unsafe bool HasTiffImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='hasTiffImageData' and count(parameter)=0]"
			[Register ("hasTiffImageData", "()Z", "GetHasTiffImageDataHandler")]
			get {
				const string __id = "hasTiffImageData.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the getter of JpegImageData.
		/// </summary>
		static Delegate GetGetJpegImageDataHandler ()
		{
			if (cb_getJpegImageData == null)
				cb_getJpegImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJpegImageData);
			return cb_getJpegImageData;
		}

		/// <summary>
		/// Java callback for getJpegImageData. It returns a new local reference to the Java object
		/// behind the managed result.
		/// </summary>
		static IntPtr n_GetJpegImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JpegImageData);
		}

#pragma warning restore 0169

		/// <summary>
		/// Connector for the setter of JpegImageData, which has its own slot in
		/// cb_setJpegImageData_... because Java sees the setter as a separate method.
		/// </summary>
		static Delegate GetSetJpegImageData_Lorg_apache_commons_imaging_formats_tiff_JpegImageData_Handler ()
		{
			if (cb_setJpegImageData_Lorg_apache_commons_imaging_formats_tiff_JpegImageData_ == null)
				cb_setJpegImageData_Lorg_apache_commons_imaging_formats_tiff_JpegImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJpegImageData_Lorg_apache_commons_imaging_formats_tiff_JpegImageData_);
			return cb_setJpegImageData_Lorg_apache_commons_imaging_formats_tiff_JpegImageData_;
		}

		/// <summary>
		/// Java callback for setJpegImageData. It wraps the incoming reference without taking
		/// ownership, since the reference still belongs to the Java caller, and assigns it through
		/// the virtual setter.
		/// </summary>
		static void n_SetJpegImageData_Lorg_apache_commons_imaging_formats_tiff_JpegImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.JpegImageData value = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.JpegImageData> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.JpegImageData = value;
		}

		/// <summary>
		/// Reads and writes the JPEG image data through the Java getter and setter. Both parts go
		/// through Java methods; neither touches a field directly.
		/// </summary>
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.JpegImageData JpegImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getJpegImageData' and count(parameter)=0]"
			[Register ("getJpegImageData", "()Lorg/apache/commons/imaging/formats/tiff/JpegImageData;", "GetGetJpegImageDataHandler")]
			get {
				const string __id = "getJpegImageData.()Lorg/apache/commons/imaging/formats/tiff/JpegImageData;";
				// Virtual call with no arguments that returns a local reference to the Java
				// object.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the existing managed wrapper for the Java object if there is one,
				// otherwise a new one, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.JpegImageData> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='setJpegImageData' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.JpegImageData']]"
			[Register ("setJpegImageData", "(Lorg/apache/commons/imaging/formats/tiff/JpegImageData;)V", "GetSetJpegImageData_Lorg_apache_commons_imaging_formats_tiff_JpegImageData_Handler")]
			set {
				// The descriptor takes one JpegImageData parameter and returns V, meaning void.
				const string __id = "setJpegImageData.(Lorg/apache/commons/imaging/formats/tiff/JpegImageData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a Java null to setJpegImageData.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper of value reachable until Java has received its
					// handle.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for JpegRawImageDataElement.
		/// </summary>
		static Delegate GetGetJpegRawImageDataElementHandler ()
		{
			if (cb_getJpegRawImageDataElement == null)
				cb_getJpegRawImageDataElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJpegRawImageDataElement);
			return cb_getJpegRawImageDataElement;
		}

		/// <summary>
		/// Java callback that returns a local reference to the element chosen by the managed
		/// property.
		/// </summary>
		static IntPtr n_GetJpegRawImageDataElement (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JpegRawImageDataElement);
		}

#pragma warning restore 0169



		/// <summary>
		/// Returns an instance of the nested ImageDataElement type. In the descriptor below, the $
		/// separates the nested Java class from its outer class, as in the class's binary name.
		/// </summary>
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory.ImageDataElement JpegRawImageDataElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getJpegRawImageDataElement' and count(parameter)=0]"
			[Register ("getJpegRawImageDataElement", "()Lorg/apache/commons/imaging/formats/tiff/TiffDirectory$ImageDataElement;", "GetGetJpegRawImageDataElementHandler")]
			get {
				const string __id = "getJpegRawImageDataElement.()Lorg/apache/commons/imaging/formats/tiff/TiffDirectory$ImageDataElement;";
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as ImageDataElement through that type's own member table.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory.ImageDataElement> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the getter of TiffImageData.
		/// </summary>
		static Delegate GetGetTiffImageDataHandler ()
		{
			if (cb_getTiffImageData == null)
				cb_getTiffImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTiffImageData);
			return cb_getTiffImageData;
		}

		/// <summary>
		/// Java callback that hands back a local reference to the managed TiffImageData value.
		/// </summary>
		static IntPtr n_GetTiffImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TiffImageData);
		}

#pragma warning restore 0169

		/// <summary>
		/// Connector for the setter of TiffImageData, cached apart from the getter's connector.
		/// </summary>
		static Delegate GetSetTiffImageData_Lorg_apache_commons_imaging_formats_tiff_TiffImageData_Handler ()
		{
			if (cb_setTiffImageData_Lorg_apache_commons_imaging_formats_tiff_TiffImageData_ == null)
				cb_setTiffImageData_Lorg_apache_commons_imaging_formats_tiff_TiffImageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTiffImageData_Lorg_apache_commons_imaging_formats_tiff_TiffImageData_);
			return cb_setTiffImageData_Lorg_apache_commons_imaging_formats_tiff_TiffImageData_;
		}

		/// <summary>
		/// Java callback for setTiffImageData. The incoming reference is wrapped without taking
		/// ownership and then passed to the virtual setter.
		/// </summary>
		static void n_SetTiffImageData_Lorg_apache_commons_imaging_formats_tiff_TiffImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rawImageData)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData rawImageData = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData> (native_rawImageData, JniHandleOwnership.DoNotTransfer);
			__this.TiffImageData = rawImageData;
		}

		/// <summary>
		/// Reads and writes the image data through the Java methods getTiffImageData and
		/// setTiffImageData.
		/// </summary>
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData TiffImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getTiffImageData' and count(parameter)=0]"
			[Register ("getTiffImageData", "()Lorg/apache/commons/imaging/formats/tiff/TiffImageData;", "GetGetTiffImageDataHandler")]
			get {
				const string __id = "getTiffImageData.()Lorg/apache/commons/imaging/formats/tiff/TiffImageData;";
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps it as TiffImageData.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='setTiffImageData' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffImageData']]"
			[Register ("setTiffImageData", "(Lorg/apache/commons/imaging/formats/tiff/TiffImageData;)V", "GetSetTiffImageData_Lorg_apache_commons_imaging_formats_tiff_TiffImageData_Handler")]
			set {
				// Setter descriptor: one TiffImageData parameter and a void return.
				const string __id = "setTiffImageData.(Lorg/apache/commons/imaging/formats/tiff/TiffImageData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As in the other setters, a null value becomes a null Java reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for TiffRawImageDataElements.
		/// </summary>
		static Delegate GetGetTiffRawImageDataElementsHandler ()
		{
			if (cb_getTiffRawImageDataElements == null)
				cb_getTiffRawImageDataElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTiffRawImageDataElements);
			return cb_getTiffRawImageDataElements;
		}

		/// <summary>
		/// Java callback that converts the managed list of elements into a local reference to a
		/// Java list.
		/// </summary>
		static IntPtr n_GetTiffRawImageDataElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory.ImageDataElement>.ToLocalJniHandle (__this.TiffRawImageDataElements);
		}

#pragma warning restore 0169



		/// <summary>
		/// Returns the raw image data elements as a typed list of the nested ImageDataElement type.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory.ImageDataElement> TiffRawImageDataElements {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getTiffRawImageDataElements' and count(parameter)=0]"
			[Register ("getTiffRawImageDataElements", "()Ljava/util/List;", "GetGetTiffRawImageDataElementsHandler")]
			get {
				const string __id = "getTiffRawImageDataElements.()Ljava/util/List;";
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The list wrapper owns the returned local reference, and each item is read as
				// ImageDataElement.
				return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory.ImageDataElement>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the instance Description method. The static overload has no connector.
		/// </summary>
		static Delegate GetDescriptionHandler ()
		{
			if (cb_description == null)
				cb_description = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Description);
			return cb_description;
		}

		/// <summary>
		/// Java callback for description(). It creates a new Java string from the managed method's
		/// result.
		/// </summary>
		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description ());
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='description' and count(parameter)=0]"
		[Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		public virtual unsafe string Description ()
		{
			const string __id = "description.()Ljava/lang/String;";
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java string to a managed string and frees the local reference.
			return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='description' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("description", "(I)Ljava/lang/String;", "")]
		public static unsafe string Description (int type)
		{
			// Static Java method description(int). A static method cannot be overridden, so its
			// Register attribute carries no connector and there is no callback.
			const string __id = "description.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value in the single argument slot.
			__args [0] = new JniArgumentValue (type);
			// Goes through StaticMethods, so no instance or handle is involved.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Dump.
		/// </summary>
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Java callback for dump(). It forwards to the managed method, which returns nothing.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dump ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='dump' and count(parameter)=0]"
		[Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			// Descriptor ()V: no parameters and a void return.
			const string __id = "dump.()V";
			// Whatever output dump() produces comes from the Java method; no result is passed back
			// to C#.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-argument FindField overload.
		/// </summary>
		static Delegate GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler ()
		{
			if (cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ == null)
				cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_);
			return cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
		}

		/// <summary>
		/// Java callback for findField(TagInfo). The tag reference is wrapped without taking
		/// ownership, and the resulting field is returned as a new local reference.
		/// </summary>
		static IntPtr n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindField (tag));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
		[Register ("findField", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;", "GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField FindField (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tag)
		{
			// The descriptor takes a TagInfo and returns a TiffField, which tells this overload
			// apart from the one that also takes a boolean.
			const string __id = "findField.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag is passed to Java as null. What findField then does is up to the Java
				// method.
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result is wrapped as TiffField. A null Java reference gives no wrapper
				// object.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the tag wrapper alive until the Java call has returned.
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for FindField(tag, failIfMissing).
		/// </summary>
		static Delegate GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ZHandler ()
		{
			if (cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z == null)
				cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z);
			return cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z;
		}

		/// <summary>
		/// Java callback for findField(TagInfo, boolean). The Java boolean arrives directly as a C#
		/// bool and is passed through unchanged.
		/// </summary>
		static IntPtr n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool failIfMissing)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindField (tag, failIfMissing));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='findField' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo'] and parameter[2][@type='boolean']]"
		[Register ("findField", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;Z)Lorg/apache/commons/imaging/formats/tiff/TiffField;", "GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ZHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField FindField (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tag, bool failIfMissing)
		{
			// The Z after TagInfo in the descriptor is the extra boolean parameter.
			const string __id = "findField.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;Z)Lorg/apache/commons/imaging/formats/tiff/TiffField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// The second slot carries failIfMissing. What the flag does is decided by the Java
				// method.
				__args [1] = new JniArgumentValue (failIfMissing);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the untyped GetFieldValue(TagInfo).
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
		}

		/// <summary>
		/// Java callback for getFieldValue(TagInfo). Its result is an arbitrary Java object,
		/// returned as a local reference.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFieldValue (tag));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Ljava/lang/Object;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler")]
		public virtual unsafe global::Java.Lang.Object GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tag)
		{
			// Returns java.lang.Object, so callers must cast or inspect the result. The typed
			// overloads below return concrete C# types.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as Java.Lang.Object, so the managed caller receives a general Java
				// object wrapper and not a converted value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoAscii overload of GetFieldValue, which takes a mustExist flag.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Z;
		}

		/// <summary>
		/// Java callback for the ASCII overload. NewArray builds a Java String[] from the managed
		/// string[] the override returns.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoAscii'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;Z)[Ljava/lang/String;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_ZHandler")]
		public virtual unsafe string[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii tag, bool mustExist)
		{
			// The descriptor [Ljava/lang/String; is a Java array of String, which becomes a
			// managed string[].
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;Z)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// The mustExist flag is passed through unchanged as a Java boolean.
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies each element into a new managed string[] and frees the local
				// array reference. Later changes to the managed array do not reach Java.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoByte overload. Its callback returns a single signed byte.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_;
		}

		/// <summary>
		/// Java byte is signed, so the callback returns sbyte. A value of -1 from the override
		/// reaches Java as -1.
		/// </summary>
		static sbyte n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetFieldValue (tag);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoByte']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;)B", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_Handler")]
		public virtual unsafe sbyte GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte tag)
		{
			// The result descriptor B is a Java byte, read as C# sbyte with a range of -128 to
			// 127.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;)B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// The primitive result is returned directly, with no reference to release.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoBytes overload, which returns an array.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoBytes_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoBytes_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoBytes_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoBytes_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoBytes_Z;
		}

		/// <summary>
		/// Java callback that copies the managed byte[] into a new Java byte array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoBytes_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoBytes'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;Z)[B", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoBytes_ZHandler")]
		public virtual unsafe byte[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes tag, bool mustExist)
		{
			// The descriptor [B is a Java byte array, read here into C# byte[].
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;Z)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The copy reads Java's signed bytes as unsigned C# bytes. The bits are unchanged,
				// so a Java -1 appears as 255.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoDouble overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDouble_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDouble_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDouble_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDouble_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDouble_;
		}

		/// <summary>
		/// Java callback that returns the managed double unchanged.
		/// </summary>
		static double n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDouble_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetFieldValue (tag);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoDouble']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDouble;)D", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDouble_Handler")]
		public virtual unsafe double GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble tag)
		{
			// Descriptor D: a 64-bit Java double, which matches C# double exactly.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDouble;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// Primitive double call; nothing needs wrapping or releasing.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoDoubles overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_Z;
		}

		/// <summary>
		/// Java callback that copies the managed double[] into a new Java double array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoDoubles'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDoubles;Z)[D", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_ZHandler")]
		public virtual unsafe double[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles tag, bool mustExist)
		{
			// [D is a Java double array. Together with mustExist, this overload is the array form
			// of the TagInfoDouble one.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDoubles;Z)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies into a managed double[] and frees the Java array reference.
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoFloat overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloat_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloat_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_F) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloat_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloat_;
		}

		/// <summary>
		/// Java callback that returns the managed float as a Java float.
		/// </summary>
		static float n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetFieldValue (tag);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoFloat']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloat;)F", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloat_Handler")]
		public virtual unsafe float GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat tag)
		{
			// Descriptor F: a 32-bit Java float, which is C# float.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloat;)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// In the JNI invocation API used here, Single is the 32-bit float kind.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoFloats overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_Z;
		}

		/// <summary>
		/// Java callback that copies the managed float[] into a Java float array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoFloats'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;Z)[F", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_ZHandler")]
		public virtual unsafe float[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats tag, bool mustExist)
		{
			// [F is a Java float array, copied to C# float[].
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;Z)[F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The managed array is a separate copy of the Java array returned by the call.
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoGpsText overload, which returns one string.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_Z;
		}

		/// <summary>
		/// Java callback that turns the managed string into a new Java string reference.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoGpsText'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText;Z)Ljava/lang/String;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_ZHandler")]
		public virtual unsafe string GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText tag, bool mustExist)
		{
			// Unlike the ASCII overload, which returns String[], this one returns a single
			// java.lang.String.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText;Z)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the single Java string result and frees its reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoLong overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLong_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLong_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLong_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLong_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLong_;
		}

		/// <summary>
		/// Java callback that returns a 32-bit int. TIFF's LONG type is 32 bits wide, which is why
		/// the Java method returns int.
		/// </summary>
		static int n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLong_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetFieldValue (tag);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoLong']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;)I", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLong_Handler")]
		public virtual unsafe int GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong tag)
		{
			// Descriptor I: a Java int, which maps to C# int, not to C# long.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// Primitive 32-bit call with no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoLongs overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_Z;
		}

		/// <summary>
		/// Java callback that copies the managed int[] into a Java int array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoLongs'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;Z)[I", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_ZHandler")]
		public virtual unsafe int[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs tag, bool mustExist)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;Z)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java int array into a managed int[].
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoRational overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRational_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRational_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRational_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRational_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRational_;
		}

		/// <summary>
		/// Java callback that returns a local reference to the RationalNumber behind the managed
		/// result.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRational_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFieldValue (tag));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoRational']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;)Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRational_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational tag)
		{
			// The result type is RationalNumber from the common package, a Java object and not a
			// primitive, so it comes back as a reference.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;)Lorg/apache/commons/imaging/common/RationalNumber;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java RationalNumber and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoRationals overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_Z;
		}

		/// <summary>
		/// Java callback that builds a Java array of RationalNumber from the managed array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoRationals'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;Z)[Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_ZHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals tag, bool mustExist)
		{
			// The descriptor's [L...; form is an array of RationalNumber objects.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;Z)[Lorg/apache/commons/imaging/common/RationalNumber;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray wraps each element as a managed RationalNumber while copying the array.
				return (global::Org.Apache.Commons.Imaging.Common.RationalNumber[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Common.RationalNumber));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoSByte overload, which shares its callback delegate shape with
		/// the TagInfoByte one.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSByte_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSByte_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSByte_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSByte_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSByte_;
		}

		/// <summary>
		/// Java callback that returns the managed sbyte as a Java byte.
		/// </summary>
		static sbyte n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSByte_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSByte tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSByte> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetFieldValue (tag);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSByte']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSByte;)B", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSByte_Handler")]
		public virtual unsafe sbyte GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSByte tag)
		{
			// The descriptor matches the TagInfoByte overload apart from the parameter type. Java
			// tells the two apart by the tag class.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSByte;)B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// Signed byte result, read directly.
				return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoSBytes overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_Z;
		}

		/// <summary>
		/// Java callback that copies the managed byte[] into a Java byte array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSBytes tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSBytes> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSBytes'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSBytes;Z)[B", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_ZHandler")]
		public virtual unsafe byte[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSBytes tag, bool mustExist)
		{
			// The result is a Java byte array, [B, bound as C# byte[] just like the TagInfoBytes
			// overload.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSBytes;Z)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Read as unsigned C# bytes, so a signed Java byte of -128 shows up here as 128.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoShort overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShort_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShort_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShort_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_S) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShort_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShort_;
		}

		/// <summary>
		/// Java callback that returns the managed short as a Java short.
		/// </summary>
		static short n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShort_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetFieldValue (tag);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShort']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;)S", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShort_Handler")]
		public virtual unsafe short GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort tag)
		{
			// Descriptor S: a 16-bit signed Java short, which is C# short.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;)S";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// Primitive 16-bit call; the range is -32768 to 32767.
				return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoShortOrLong overload with mustExist.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_Z;
		}

		/// <summary>
		/// Java callback that copies the managed int[] into a Java int array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShortOrLong'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;Z)[I", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_ZHandler")]
		public virtual unsafe int[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong tag, bool mustExist)
		{
			// The Java method returns int[] for this tag kind, so 16-bit and 32-bit values arrive
			// widened to int.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;Z)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies into a managed int[] and releases the array reference.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoShorts overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_Z;
		}

		/// <summary>
		/// Java callback that copies the managed short[] into a Java short array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShorts'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;Z)[S", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_ZHandler")]
		public virtual unsafe short[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts tag, bool mustExist)
		{
			// [S is a Java short array, read as C# short[].
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;Z)[S";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned short[] is a managed copy, independent of the Java array.
				return (short[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoSLong overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLong_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLong_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLong_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLong_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLong_;
		}

		/// <summary>
		/// Java callback that returns the managed int as a Java int.
		/// </summary>
		static int n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLong_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetFieldValue (tag);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSLong']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLong;)I", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLong_Handler")]
		public virtual unsafe int GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLong;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// Signed 32-bit result.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoSLongs overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_Z;
		}

		/// <summary>
		/// Java callback that copies the managed int[] into a Java int array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSLongs'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLongs;Z)[I", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_ZHandler")]
		public virtual unsafe int[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs tag, bool mustExist)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLongs;Z)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java ints into a managed array.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoSRational overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRational_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRational_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRational_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRational_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRational_;
		}

		/// <summary>
		/// Java callback that returns a local reference to the managed RationalNumber's Java
		/// object.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRational_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFieldValue (tag));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSRational']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational;)Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRational_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational tag)
		{
			// Shares the RationalNumber result type with the TagInfoRational overload.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational;)Lorg/apache/commons/imaging/common/RationalNumber;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java RationalNumber and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoSRationals overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_Z;
		}

		/// <summary>
		/// Java callback that turns the managed RationalNumber[] into a Java array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSRationals'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;Z)[Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_ZHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals tag, bool mustExist)
		{
			// Array of RationalNumber objects, as in the TagInfoRationals overload.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;Z)[Lorg/apache/commons/imaging/common/RationalNumber;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Each element is wrapped as RationalNumber while the array is copied.
				return (global::Org.Apache.Commons.Imaging.Common.RationalNumber[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Common.RationalNumber));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoSShort overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShort_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShort_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShort_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_S) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShort_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShort_;
		}

		/// <summary>
		/// Java callback that returns the managed short.
		/// </summary>
		static short n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShort_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShort tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShort> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetFieldValue (tag);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSShort']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShort;)S", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShort_Handler")]
		public virtual unsafe short GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShort tag)
		{
			// Descriptor S again. Only the tag's Java class tells this overload apart from
			// TagInfoShort.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShort;)S";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// Signed 16-bit result.
				return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoSShorts overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_Z;
		}

		/// <summary>
		/// Java callback that copies the managed short[] into a Java short array.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSShorts'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShorts;Z)[S", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_ZHandler")]
		public virtual unsafe short[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts tag, bool mustExist)
		{
			// [S result, bound as C# short[].
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShorts;Z)[S";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java shorts into a new managed array.
				return (short[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoXpString overload.
		/// </summary>
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_ZHandler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_Z == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_Z);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_Z;
		}

		/// <summary>
		/// Java callback that wraps the managed string as a new Java string.
		/// </summary>
		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool mustExist)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetFieldValue (tag, mustExist));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoXpString'] and parameter[2][@type='boolean']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;Z)Ljava/lang/String;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_ZHandler")]
		public virtual unsafe string GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString tag, bool mustExist)
		{
			// Returns a single java.lang.String, like the GPS text overload.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;Z)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (mustExist);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java string and frees the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetFloatingPointRasterData.
		/// </summary>
		static Delegate GetGetFloatingPointRasterData_Ljava_util_Map_Handler ()
		{
			if (cb_getFloatingPointRasterData_Ljava_util_Map_ == null)
				cb_getFloatingPointRasterData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFloatingPointRasterData_Ljava_util_Map_);
			return cb_getFloatingPointRasterData_Ljava_util_Map_;
		}

		/// <summary>
		/// Java callback for getFloatingPointRasterData. The incoming Map is viewed as a dictionary
		/// without taking over the caller's reference, and the raster result is returned as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetFloatingPointRasterData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The dictionary wraps the Java map, so reads made through it by an override go to
			// Java.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFloatingPointRasterData (@params));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getFloatingPointRasterData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, ? extends java.lang.Object&gt;']]"
		[Register ("getFloatingPointRasterData", "(Ljava/util/Map;)Lorg/apache/commons/imaging/formats/tiff/TiffRasterData;", "GetGetFloatingPointRasterData_Ljava_util_Map_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData GetFloatingPointRasterData (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// The parameter is a Java Map with String keys, bound as a dictionary from string to
			// Java object. The result is a TiffRasterData object.
			const string __id = "getFloatingPointRasterData.(Ljava/util/Map;)Lorg/apache/commons/imaging/formats/tiff/TiffRasterData;";
			// This method owns the local reference to the converted map; the finally block deletes
			// it after the call.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				// Virtual call with the map as its only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned raster data and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the map reference runs even if the Java call throws.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the managed dictionary reachable until Java has finished with the map
				// handle.
				GC.KeepAlive (@params);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoAscii overload of GetSingleFieldValue.
		/// </summary>
		static Delegate GetGetSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Handler ()
		{
			if (cb_getSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_ == null)
				cb_getSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_);
			return cb_getSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_;
		}

		/// <summary>
		/// Java callback that returns the managed string as a new Java string.
		/// </summary>
		static IntPtr n_GetSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSingleFieldValue (tag));
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getSingleFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoAscii']]"
		[Register ("getSingleFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;)Ljava/lang/String;", "GetGetSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Handler")]
		public virtual unsafe string GetSingleFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii tag)
		{
			// Unlike the ASCII GetFieldValue, which returns String[], this returns one
			// java.lang.String and takes no mustExist flag.
			const string __id = "getSingleFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the single string result and frees the Java reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the TagInfoShortOrLong overload of GetSingleFieldValue.
		/// </summary>
		static Delegate GetGetSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_Handler ()
		{
			if (cb_getSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_ == null)
				cb_getSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_);
			return cb_getSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_;
		}

		/// <summary>
		/// Java callback that returns the managed int unchanged.
		/// </summary>
		static int n_GetSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetSingleFieldValue (tag);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='getSingleFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShortOrLong']]"
		[Register ("getSingleFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;)I", "GetGetSingleFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShortOrLong_Handler")]
		public virtual unsafe int GetSingleFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong tag)
		{
			// Returns a single Java int (I), whereas GetFieldValue for the same tag kind returns
			// int[].
			const string __id = "getSingleFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// Primitive 32-bit call; there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ImageDataInStrips.
		/// </summary>
		static Delegate GetImageDataInStripsHandler ()
		{
			if (cb_imageDataInStrips == null)
				cb_imageDataInStrips = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ImageDataInStrips);
			return cb_imageDataInStrips;
		}

		/// <summary>
		/// Java callback that returns the managed method's boolean result.
		/// </summary>
		static bool n_ImageDataInStrips (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageDataInStrips ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory']/method[@name='imageDataInStrips' and count(parameter)=0]"
		[Register ("imageDataInStrips", "()Z", "GetImageDataInStripsHandler")]
		public virtual unsafe bool ImageDataInStrips ()
		{
			// Descriptor ()Z: no parameters and a boolean result.
			const string __id = "imageDataInStrips.()Z";
			// Virtual boolean call on the Java object.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Binds the nested Java class, named with $ in its binary name. Because the class is
		/// sealed, no managed subclass can override its members, so none of them have callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffDirectory$ImageDataElement", DoNotGenerateAcw=true)]
		public sealed class ImageDataElement : global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement {
			/// <summary>
			/// Inside this nested class, _members means the nested class's own table declared at
			/// its end. It hides the outer table, so every lookup here targets the ImageDataElement
			/// Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			/// <summary>
			/// Gives the base class the nested type's own member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { 
				get { return _members; }
			}

			/// <summary>
			/// Reports the nested Java class handle for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the nested managed type for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java element. Being internal, it is reached only from inside this
			/// assembly, for example by the runtime's GetObject calls above.
			/// </summary>
			internal ImageDataElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor descriptor (JI)V: a long offset and an int length.
			/// </summary>
			[Register (".ctor", "(JI)V", "")]
			public unsafe ImageDataElement (long offset, int length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when this managed object is already bound to one.
				if (Handle != IntPtr.Zero)
					return;

				// Two slots in descriptor order: offset first, as a 64-bit J, then length, as a
				// 32-bit I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (length);
				// Creates the Java object, using the runtime type, and returns a local reference
				// to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JI)V", ((object) this).GetType (), __args);
				// Binds the handle before the constructor runs so that callbacks made during
				// construction find this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments. No KeepAlive is needed
				// because both arguments are primitives.
				_members.InstanceMethods.FinishCreateInstance ("(JI)V", this, __args);
			}

			
			/// <summary>
			/// Overrides the base description for this element type. Its Register attribute has an
			/// empty connector, so Java calls to this method are not routed back to managed code.
			/// </summary>
			public override unsafe string ElementDescription {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffDirectory.ImageDataElement']/method[@name='getElementDescription' and count(parameter)=0]"
				[Register ("getElementDescription", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getElementDescription.()Ljava/lang/String;";
					// Calls through the abstract-method path of the nested class's own member
					// table, which lets Java dispatch to the implementing class.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converts the returned Java string and frees its local reference.
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Declared last but set up when the class is initialized, before any member above can
			/// use it. Its class path must match the Register attribute on this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffDirectory$ImageDataElement", typeof (TiffDirectory.ImageDataElement));
		}

	}
}
