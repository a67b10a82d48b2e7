/*
 * Gives .NET access to the Java class
 * org/apache/commons/imaging/formats/tiff/fieldtypes/FieldTypeRational through JNI, for
 * construction and for its getValue and writeData methods. When .NET calls these methods,
 * arguments become JNI handles and the Java implementation runs through _members. When Java calls
 * them on a managed subclass, control arrives at the static n_ callbacks. The handler getters
 * named in each Register attribute create those callback delegates on demand. The static _members
 * table binds this type to its Java class and serves every lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes {


	/// <java-name>
	/// org/apache/commons/imaging/formats/tiff/fieldtypes/FieldTypeRational
	/// </java-name>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/fieldtypes/FieldTypeRational", DoNotGenerateAcw=true)]
	public class FieldTypeRational : global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType {


		/// <summary>
		/// Hides the inherited class_ref so callers get the JNI class handle of this Java class
		/// instead of FieldType's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base helpers resolve constructors and methods through this property, so returning this
		/// class's _members points them at the right Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class of the declaring type. The runtime checks instances against it to recognise
		/// managed subclasses when choosing dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type matching ThresholdClass, used in that same check.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether ownership of
		/// javaReference passes to this wrapper.
		/// </summary>
		protected FieldTypeRational (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lazily filled cache for the getValue callback delegate. It is null until first
		/// requested.
		/// </summary>
		static Delegate? cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this up by the name in GetValue's Register attribute when binding
		/// getValue for a managed subclass. It builds the delegate with
		/// JNINativeWrapper.CreateDelegate once and then returns the cached one.
		/// </summary>
		static Delegate GetGetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler ()
		{
			if (cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_ == null)
				cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_);
			return cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
		}

		/// <summary>
		/// Called from Java when getValue runs on an object whose managed peer overrides it. Java
		/// owns the incoming handles, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_GetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldTypeRational __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldTypeRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField? entry = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (native_entry, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override produce the value, which goes back to Java
			// as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue (entry));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_writeData_Ljava_lang_Object_Ljava_nio_ByteOrder_;
#pragma warning disable 0169
		static Delegate GetWriteData_Ljava_lang_Object_Ljava_nio_ByteOrder_Handler ()
		{
			if (cb_writeData_Ljava_lang_Object_Ljava_nio_ByteOrder_ == null)
				cb_writeData_Ljava_lang_Object_Ljava_nio_ByteOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_WriteData_Ljava_lang_Object_Ljava_nio_ByteOrder_);
			return cb_writeData_Ljava_lang_Object_Ljava_nio_ByteOrder_;
		}

		/// <summary>
		/// Java-to-.NET entry for writeData. It wraps the receiver, value and byte order while
		/// leaving the caller's references untouched.
		/// </summary>
		static IntPtr n_WriteData_Ljava_lang_Object_Ljava_nio_ByteOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o, IntPtr native_byteOrder)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldTypeRational __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldTypeRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			// Turns the managed byte[] from WriteData into a new Java array, which Java gets as
			// the return value.
			IntPtr __ret = JNIEnv.NewArray (__this.WriteData (o, byteOrder));
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe FieldTypeRational (int type, string? name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached, for example when
			// construction started on the Java side.
			if (Handle != IntPtr.Zero)
				return;
			// name is turned into a local JNI string. The finally block frees it on both success
			// and failure.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_name);
				// The Java type comes from this.GetType(), so subclasses get their own Java class.
				// The handle is set before FinishCreateInstance calls the Java constructor, so any
				// callback made during construction finds this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.XmlDocSignature: type="method" name="getValue" parameters="Lorg/apache/commons/imaging/formats/tiff/TiffField;" return="Ljava/lang/Object;" jni-signature="(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Ljava/lang/Object;"
		[Register ("getValue", "(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler")]
		public override unsafe global::Java.Lang.Object? GetValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField? entry)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null entry is sent to Java as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Ljava/lang/Object;", this, __args);
				// The result's local reference is transferred to the new wrapper, which becomes
				// responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps entry alive until the Java call is done, so its handle stays valid
				// throughout.
				GC.KeepAlive (entry);
			}
		}

		// Metadata.XmlDocSignature: type="method" name="writeData" parameters="Ljava/lang/Object;Ljava/nio/ByteOrder;" return="[B" jni-signature="(Ljava/lang/Object;Ljava/nio/ByteOrder;)[B"
		[Register ("writeData", "(Ljava/lang/Object;Ljava/nio/ByteOrder;)[B", "GetWriteData_Ljava_lang_Object_Ljava_nio_ByteOrder_Handler")]
		public override unsafe byte[]? WriteData (global::Java.Lang.Object? o, global::Java.Nio.ByteOrder? byteOrder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null values are passed through as Java nulls. Validation, if any, is up to the
				// Java method.
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				__args [1] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("writeData.(Ljava/lang/Object;Ljava/nio/ByteOrder;)[B", this, __args);
				// Reads the returned Java byte[] into a managed array. TransferLocalRef frees the
				// local reference once it has been read.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Holds both arguments reachable for the full duration of writeData.
				GC.KeepAlive (o);
				GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Associates the JNI class name with FieldTypeRational. The constructor, both methods and
		/// class_ref all rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/fieldtypes/FieldTypeRational", typeof (FieldTypeRational));
	}
}
