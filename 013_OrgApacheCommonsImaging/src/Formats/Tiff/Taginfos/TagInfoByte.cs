/*
 * Wraps a Java TIFF tag-description class through JNI. It offers three ways to construct an
 * instance and one conversion, EncodeValue, which turns a single signed byte into a byte array for
 * a given ByteOrder. Each constructor follows the same steps: stop if a Java peer is already
 * attached, convert the arguments to JNI values, then call StartCreateInstance, SetHandle and
 * FinishCreateInstance in that order. The static _members table supplies class and method lookups
 * for every member. Managed calls go to Java's encodeValue, and Java calls come back through the
 * cached cb_ delegate and n_EncodeValue to the managed virtual method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte", DoNotGenerateAcw=true)]
	public class TagInfoByte : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Keyed by this class's JNI name; each constructor and the encodeValue call find their
		/// Java method through it by descriptor string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte", typeof (TagInfoByte));

		/// <summary>
		/// Hides the inherited class_ref so that code using this type gets this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Tells the peer machinery which Java class, and through ThresholdType which managed type,
		/// this wrapper stands for.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the given reference
		/// becomes owned by the wrapper.
		/// </summary>
		protected TagInfoByte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor that takes a list of field types; its descriptor is (String, int,
		/// java.util.List, TiffDirectoryType), and the argument slots follow that order.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;ILjava/util/List;Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoByte (string? name, int tag, IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType>? fieldTypes, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;ILjava/util/List;Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			// Converts the managed list into a Java list local reference, which is deleted in the
			// finally block along with the name.
			IntPtr native_fieldTypes = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (fieldTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (native_fieldTypes);
				__args [3] = new JniArgumentValue (directoryType == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_fieldTypes);
				// The list and directoryType are kept alive until the call completes, because only
				// their handles were passed to Java.
				global::System.GC.KeepAlive (fieldTypes);
				global::System.GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Form without any field type; its descriptor has one fewer parameter, so the argument
		/// array holds three slots instead of four.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoByte (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (directoryType == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Form taking a single FieldType; a null fieldType is sent to Java as a null reference,
		/// and both objects are kept alive until the call returns.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoByte (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType? fieldType, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (fieldType == null ? IntPtr.Zero : fieldType.Handle);
				__args [3] = new JniArgumentValue (directoryType == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (fieldType);
				global::System.GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed encodeValue calls; it is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_B;
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_BHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_B == null)
				cb_encodeValue_Ljava_nio_ByteOrder_B = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLB_L (n_EncodeValue_Ljava_nio_ByteOrder_B));
			return cb_encodeValue_Ljava_nio_ByteOrder_B;
		}

		/// <summary>
		/// Called from Java with the byte as a primitive, so nothing has to be copied back; the
		/// managed result is turned into a new Java byte array.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_B (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, sbyte value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.EncodeValue (byteOrder, value));
		}

		/// <summary>
		/// Java's byte is signed, hence sbyte: the range is -128 to 127, and a raw byte 0xFF is
		/// passed as -1.
		/// </summary>
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;B)[B", "GetEncodeValue_Ljava_nio_ByteOrder_BHandler")]
		public

		virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, sbyte value)
			{
				// No array is allocated for the input, so the finally block only keeps byteOrder
				// alive; TransferLocalRef releases the local reference to the returned Java byte
				// array.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					__args [1] = new JniArgumentValue (value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;B)[B", this, __args);
					return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
					global::System.GC.KeepAlive (byteOrder);
				}
			}
	}
}
