/*
 * Exposes a Java TagInfoDoubles object to .NET, with double arrays crossing the boundary in both
 * directions. A managed call to EncodeValue or GetValue copies its array into a new Java array and
 * invokes the Java method through the shared _members table. It then turns the returned Java array
 * into a managed array and copies the Java argument array back into the caller's array. Calls from
 * Java into a managed override go the other way: a Get…Handler hands the runtime a cached delegate
 * to an n_ method, which wraps the JNI arguments, calls the virtual managed method and returns a
 * new Java array. The public constructor creates the Java peer; the protected one wraps an
 * existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDoubles']"
	[Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoDoubles", DoNotGenerateAcw=true)]
	public partial class TagInfoDoubles : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Ties this type to its Java class name, so the class handle, the constructor and both
		/// method calls below all resolve through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoDoubles", typeof (TagInfoDoubles));

		/// <summary>
		/// Hides the inherited class_ref, so code in this assembly gets the JNI class handle of
		/// TagInfoDoubles rather than of TagInfo.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base class; ThresholdType below gives
		/// the matching managed type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this instance takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected TagInfoDoubles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate caches for the two n_ callbacks. Each stays null until its Get…Handler first
		/// runs, and the same delegate is returned after that.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_arrayD;
		static Delegate cb_getValue_Ljava_nio_ByteOrder_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDoubles']/constructor[@name='TagInfoDoubles' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoDoubles (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
			// The name becomes a JNI local reference, which the finally block deletes whether or
			// not construction succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Argument order must match the JNI signature in __id: name, tag, length,
				// directoryType, with a null directoryType sent as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (directoryType == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// Passing the runtime type of this rather than TagInfoDoubles lets a managed
				// subclass be built as its own registered Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle must be attached before FinishCreateInstance, which completes
				// construction on the Java object this instance now holds.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps directoryType reachable until the native call that used its raw handle has
				// returned.
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// The runtime finds this method by the name given in EncodeValue's Register attribute, so
		/// that Java calls to encodeValue can reach n_EncodeValue… when a managed type overrides
		/// EncodeValue.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayDHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayD == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayD);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayD;
		}

		/// <summary>
		/// Entered from Java with raw references the Java caller still owns, hence DoNotTransfer
		/// for each argument.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			// Copies the Java double array into a new managed array; a null Java array gives null,
			// which is still passed on.
			double[]? values = (double[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (double));
			// Calling the virtual method lets a managed override run; its bytes go back to Java as
			// a new array reference.
			var __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder, values!));
			// Writes the managed copy back, so any change the managed method made to values
			// reaches the Java array.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDoubles']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='double[]']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[D)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayDHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params double[] values)
		{
			// Copies values into a new Java array; thanks to params, EncodeValue(order, 1.5, 2.0)
			// arrives here as a two-element double[].
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				// The key must match the Register signature exactly, or the Java method is not
				// found.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[D)[B", this, __args);
				// Copies the returned Java byte array into a managed array and releases its local
				// reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// Java may have changed the array, so it is copied back into values before the
				// local reference is freed.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (values);
			}
		}

		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.GetValue (byteOrder, bytes!));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDoubles']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)[D", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe double[] GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[] bytes)
		{
			// Same round trip as EncodeValue with the roles swapped: bytes goes to Java as a byte
			// array, and a double array comes back.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)[D", this, __args);
				return (double[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double))!;
			} finally {
				// Copies any change Java made to the byte array back into bytes, then frees the
				// local reference.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (bytes);
			}
		}

	}
}
