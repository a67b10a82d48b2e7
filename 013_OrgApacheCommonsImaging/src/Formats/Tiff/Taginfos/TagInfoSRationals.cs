/*
 * Lets managed code turn an array of rational values into bytes and back by forwarding each call
 * over JNI to a Java tag-description object. It follows the same pattern as the single-value
 * wrapper: _members binds the type to its Java class, and the constructor creates the Java object
 * with an extra int. Both methods copy whole arrays across the boundary in each direction. The
 * managed argument array is mirrored into a Java array before the call and refreshed from it
 * afterwards. The static n_ callbacks do the reverse for calls that start in Java and reach a
 * managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSRationals']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals", DoNotGenerateAcw=true)]
	public partial class TagInfoSRationals : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {

		/// <summary>
		/// Raw handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so its JNI calls resolve against this
		/// Java class instead of the parent TagInfo.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for 2nd-party bindings")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for 2nd-party bindings")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected TagInfoSRationals (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoSRationals (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Descriptor with two ints, tag then length, between the String and the
			// TiffDirectoryType; the argument slots below follow that exact order.
			const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

			// A handle is already present when this object wraps a Java instance that exists;
			// building another here would replace it, so the constructor returns.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A Java string local reference, freed in the finally block even if creation throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				// Goes into the second int slot; swapping it with tag would still match the
				// descriptor but pass the values to the wrong parameters.
				__args [2] = new JniArgumentValue (length);
				// A null directoryType travels as a zero handle, which Java reads as null.
				__args [3] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Attaching the handle before FinishCreateInstance binds this object to its Java
				// object before construction completes; TransferLocalRef hands over the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Holds directoryType until the call is done, so its Java reference stays valid
				// throughout.
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Delegate created on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of EncodeValue; the runtime uses it to bind the Java
		/// method to a managed override.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_Handler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_ == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_;
		}

		/// <summary>
		/// Called from Java. Each handle is wrapped without taking ownership, and the Java array of
		/// RationalNumber is copied into a managed array of wrappers before the virtual EncodeValue
		/// runs.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			var values = (global::Org.Apache.Commons.Imaging.Common.RationalNumber[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Commons.Imaging.Common.RationalNumber));
			// The managed result is copied into a new Java byte array returned to the caller.
			IntPtr __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder, values));
			// Elements the override replaced in its managed copy are written back into the Java
			// array; with a null array nothing is copied.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[Lorg/apache/commons/imaging/common/RationalNumber;)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_Handler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params global::Org.Apache.Commons.Imaging.Common.RationalNumber[]? values)
		{
			// Builds a Java array holding the handles of the managed elements; three values give a
			// Java array of length 3.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[Lorg/apache/commons/imaging/common/RationalNumber;)[B", this, __args);
				// The returned Java bytes are copied into a managed array and the local reference
				// is released.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The Java array is copied back before being freed, so elements the Java side
				// replaced show up in the caller's array; a null values argument created no Java
				// array and is skipped.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (byteOrder);
				// Keeps the managed array and its elements alive until the Java call has finished.
				GC.KeepAlive (values);
			}
		}

		static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Called from Java. The Java bytes are copied into a managed array, and the managed
		/// RationalNumber[] result is turned into a new Java array for the caller.
		/// </summary>
		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			var bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.GetValue (byteOrder, bytes));
			// Writes any bytes the managed code changed back into the Java caller's array.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)[Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber[]? GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// Copies the managed bytes into a separate Java array for the call.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)[Lorg/apache/commons/imaging/common/RationalNumber;", this, __args);
				// Converts the returned Java array into a managed RationalNumber[], wrapping each
				// element and releasing the array's local reference.
				return (global::Org.Apache.Commons.Imaging.Common.RationalNumber[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Common.RationalNumber));
			} finally {
				// Refreshes the caller's byte array from the Java copy, then frees the local
				// reference; null input produced no Java array, so there is nothing to refresh or
				// free.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Shared per-class table naming the Java class; the Invoke calls above look up method IDs
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals", typeof (TagInfoSRationals));
	}
}
