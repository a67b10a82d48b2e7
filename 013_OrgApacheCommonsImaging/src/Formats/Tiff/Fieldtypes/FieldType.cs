/*
 * Binds the abstract Java TIFF field type and its two operations: reading a field's value as a
 * Java object, and encoding a value into bytes in a given byte order. Java reaches a managed
 * override through n_GetValue... and n_WriteData.... These wrap the incoming handles as managed
 * peers without taking ownership and turn the result back into a JNI handle. FieldTypeInvoker goes
 * the other way, for Java subclasses with no managed type: it invokes the abstract methods by name
 * and signature and keeps the arguments alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes {

	/// <summary>
	/// Binds the abstract Java base of the TIFF field types. The bound subclasses (FieldTypeFloat,
	/// FieldTypeLong, FieldTypeRational, FieldTypeShort) override GetValue and WriteData.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/fieldtypes/FieldType", DoNotGenerateAcw=true)]
	public abstract class FieldType : global::Java.Lang.Object {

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

		protected FieldType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached after the first request; the static field keeps the delegate reachable while Java
		/// may call through it.
		/// </summary>
		static Delegate cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler ()
		{
			if (cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_ == null)
				cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_);
			return cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
		}

		static IntPtr n_GetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			// Both peers are looked up with DoNotTransfer, because Java still owns the this and
			// entry references.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entry = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (native_entry, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference, which becomes the
			// value Java receives.
			return JNIEnv.ToLocalJniHandle (__this.GetValue (entry));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a TiffField and returns java.lang.Object, so the result can hold any Java value,
		/// including null.
		/// </summary>
		[Register ("getValue", "(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler")]
		public abstract global::Java.Lang.Object GetValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField entry);

		static Delegate cb_writeData_Ljava_lang_Object_Ljava_nio_ByteOrder_;
#pragma warning disable 0169
		static Delegate GetWriteData_Ljava_lang_Object_Ljava_nio_ByteOrder_Handler ()
		{
			if (cb_writeData_Ljava_lang_Object_Ljava_nio_ByteOrder_ == null)
				cb_writeData_Ljava_lang_Object_Ljava_nio_ByteOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_WriteData_Ljava_lang_Object_Ljava_nio_ByteOrder_);
			return cb_writeData_Ljava_lang_Object_Ljava_nio_ByteOrder_;
		}

		static IntPtr n_WriteData_Ljava_lang_Object_Ljava_nio_ByteOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o, IntPtr native_byteOrder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value and the ByteOrder are wrapped without taking ownership, and WriteData gets
			// them as managed peers.
			var o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] is copied into a new Java array, whose handle is what Java
			// receives.
			return JNIEnv.NewArray (__this.WriteData (o, byteOrder));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes any Java object and a ByteOrder and returns a Java byte array.
		/// </summary>
		[Register ("writeData", "(Ljava/lang/Object;Ljava/nio/ByteOrder;)[B", "GetWriteData_Ljava_lang_Object_Ljava_nio_ByteOrder_Handler")]
		public abstract byte[] WriteData (global::Java.Lang.Object o, global::Java.Nio.ByteOrder byteOrder);

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/fieldtypes/FieldType", typeof (FieldType));
	}

	/// <summary>
	/// Wraps a Java FieldType whose concrete class has no managed binding.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/fieldtypes/FieldType", DoNotGenerateAcw=true)]
	internal class FieldTypeInvoker : FieldType {

		/// <summary>
		/// The handle goes to the base constructor without a type check.
		/// </summary>
		public FieldTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("getValue", "(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler")]
		public override unsafe global::Java.Lang.Object GetValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField entry)
		{
			// The key that InstanceMethods uses to resolve and cache the method ID.
			const string __id = "getValue.(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null entry goes to Java as a zero handle, so the Java method sees null.
				__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps entry reachable until the Java call has returned, so its handle stays
				// valid throughout.
				GC.KeepAlive (entry);
			}
		}

		[Register ("writeData", "(Ljava/lang/Object;Ljava/nio/ByteOrder;)[B", "GetWriteData_Ljava_lang_Object_Ljava_nio_ByteOrder_Handler")]
		public override unsafe byte[] WriteData (global::Java.Lang.Object o, global::Java.Nio.ByteOrder byteOrder)
		{
			const string __id = "writeData.(Ljava/lang/Object;Ljava/nio/ByteOrder;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become zero handles, just as in GetValue.
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				__args [1] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetArray copies the Java array into a managed byte[] and takes over the returned
				// local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Both arguments stay reachable until after the call, so their handles cannot be
				// released while Java is using them.
				GC.KeepAlive (o);
				GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Same Java class as FieldType, with FieldTypeInvoker as its managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/fieldtypes/FieldType", typeof (FieldTypeInvoker));
	}
}
