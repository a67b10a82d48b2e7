/*
 * Wraps a Java TIFF tag-info class whose values are arrays of RationalNumber objects, so .NET code
 * can use it through JNI. EncodeValue copies the managed element references into a new Java object
 * array, invokes the Java method by signature and converts the returned byte array. It then copies
 * the Java array's elements back into the caller's array. GetValue sends bytes in the same way and
 * turns the returned Java object array into managed RationalNumber wrappers. When Java calls an
 * override, the static n_ callbacks do the reverse conversions. The constructor creates and binds
 * the Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoRationals']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals", DoNotGenerateAcw=true)]
	public class TagInfoRationals : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Handle of the Java class, read from the shared peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the binding base class which Java class this wrapper stands for; only the runtime
		/// needs it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass for the base class's binding checks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (TagInfoRationals); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when the callbacks below call GetObject;
		/// transfer says whether this wrapper takes over the reference.
		/// </summary>
		protected TagInfoRationals (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for Java-to-managed encodeValue calls; null until first
		/// requested.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_;

		/// <summary>
		/// The runtime finds this getter through the name in EncodeValue's Register attribute; the
		/// delegate is built once and then reused.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_Handler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_ == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_;
		}

		/// <summary>
		/// Runs when Java calls encodeValue on an object whose managed type overrides EncodeValue.
		/// The Java object array becomes a managed array of RationalNumber wrappers for the virtual
		/// call, and the byte result is copied into a new Java array that is returned.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Imaging.Common.RationalNumber[]? values = (global::Org.Apache.Commons.Imaging.Common.RationalNumber[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Commons.Imaging.Common.RationalNumber));
			IntPtr __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder, values));
			// The override may have replaced elements of the copied array, so the references are
			// written back into the Java array; nothing is copied when Java passed null.
			if (values != null)
				JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (values, native_values);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoRationals']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber[]']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[Lorg/apache/commons/imaging/common/RationalNumber;)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_Handler")]
		public virtual unsafe byte[]? EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params global::Org.Apache.Commons.Imaging.Common.RationalNumber[]? values)
		{
			// The generic NewArray builds a Java array of the element class from the wrappers'
			// handles, since the elements are objects rather than primitives.
			IntPtr native_values = JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (values);
			try {
				// Stack-allocated argument block; its order must match the (ByteOrder,
				// RationalNumber[]) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder);
				__args [1] = new JniArgumentValue (native_values);
				// Dispatches virtually on the Java side, so a Java subclass's encodeValue runs if
				// there is one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[Lorg/apache/commons/imaging/common/RationalNumber;)[B", this, __args);
				// Converts the returned byte array; TransferLocalRef lets the conversion release
				// the local reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs even if the call throws. When an array was passed, the Java array's element
				// references are copied back into it and its local reference is freed.
				if (values != null) {
					JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				// Keeps the arguments reachable until the native call no longer uses their
				// handles.
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java-to-managed getValue calls; null until first requested.
		/// </summary>
		static Delegate cb_getValue_Ljava_nio_ByteOrder_arrayB;

		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Java passes a byte array, which is copied into a managed array for the virtual GetValue.
		/// The RationalNumber array it returns is converted with the generic NewArray into a Java
		/// object array, and any byte changes are copied back.
		/// </summary>
		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (__this.GetValue (byteOrder, bytes));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoRationals']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)[Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber[]? GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// The bytes are copied into a new Java byte array, because JNI cannot take a managed
			// array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder);
				__args [1] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)[Lorg/apache/commons/imaging/common/RationalNumber;", this, __args);
				// Converts each element of the returned Java object array into a managed
				// RationalNumber; TransferLocalRef lets the conversion release the array's local
				// reference.
				return (global::Org.Apache.Commons.Imaging.Common.RationalNumber[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Common.RationalNumber));
			} finally {
				// Runs even if the call throws. When bytes were passed, Java-side changes are
				// copied back and the local reference is freed.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name; every method call and the
		/// constructor use this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals", typeof (TagInfoRationals));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {  return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoRationals']/constructor[@name='TagInfoRationals' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoRationals (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Java copy of the name; it is deleted in the finally block even if construction
			// throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (directoryType);
				// Passes the runtime type of this, so a managed subclass is taken into account;
				// the argument order follows the (String, int, int, TiffDirectoryType) signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this instance, taking over the local reference,
				// before FinishCreateInstance is called on this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the directory-type wrapper alive until the constructor call has used its
				// handle.
				global::System.GC.KeepAlive (directoryType);
			}
		}

	}
}
