/*
 * Wraps a Java tag-description class whose value is held as 16-bit or 32-bit integers, offering
 * two constructors and two EncodeValue overloads, one for int[] and one for short[]. Each overload
 * copies the managed array into a new Java array, calls the matching Java encodeValue by its JNI
 * signature, copies the Java array back into the caller's array and returns the encoded bytes.
 * Java calls to either encodeValue reach managed overrides through two static callbacks, each with
 * its own cached delegate. The callbacks and the overloads differ only in the element type of the
 * array, which is what selects the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShortOrLong']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong", DoNotGenerateAcw=true)]
	public class TagInfoShortOrLong : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Cached delegate for Java calls to the int-array encodeValue, created on first request.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_arrayI;
		/// <summary>
		/// Cached delegate for Java calls to the short-array encodeValue; both share the same
		/// marshal signature, since each array arrives as a handle.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_arrayS;
#pragma warning disable 0169
		// This method is called by the runtime's marshalers.
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayI == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayI);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayI;
		}

		/// <summary>
		/// Callback for Java calls with an int array; it copies the array in, calls the virtual
		/// int[] overload and returns the result as a new Java byte array.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			// typeof(int) makes the conversion produce an int[], which is what selects the int[]
			// overload on the next line.
			int[]? values = (int[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __ret = __this.EncodeValue (byteOrder, values);
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// This method is called by the runtime's marshalers.
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayS == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayS);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayS;
		}

		/// <summary>
		/// Same path as the int-array callback, but for short arrays, so it dispatches to the
		/// short[] overload.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			// Converting with typeof(short) yields a short[], so overload resolution picks the
			// short[] EncodeValue.
			short[]? values = (short[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (short));
			var __ret = __this.EncodeValue (byteOrder, values);
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169
		/// <summary>
		/// Binds the Java class name to this type; both constructors and both overloads look up
		/// their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong", typeof (TagInfoShortOrLong));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java object that already exists instead of constructing one.
		/// </summary>
		protected TagInfoShortOrLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShortOrLong']/constructor[@name='TagInfoShortOrLong' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoShortOrLong (string name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If this instance is already bound to a Java object, no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShortOrLong']/constructor[@name='TagInfoShortOrLong' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", "")]
		public unsafe TagInfoShortOrLong (string name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType, bool isOffset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same as the four-argument constructor except that isOffset is passed as a fifth
			// argument, and it selects the Java constructor whose signature ends in Z.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// isOffset is passed as a JNI boolean in the last position, matching the trailing
				// Z in the signature string.
				__args [4] = new JniArgumentValue (isOffset);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShortOrLong']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='int[]']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[I)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params int[]? values)
		{
			// The params int[] array is copied into a new Java int array for the call.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[I)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back and release of the temporary array run only for a non-null array, and
				// they still run if the Java call throws.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// With both overloads taking params, EncodeValue(order, 5) picks the int[] overload
		/// because int to int is an exact match, while EncodeValue(order, (short)5) picks this
		/// short[] overload; a bare null matches both and does not compile without a cast.
		/// </summary>
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[S)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params short[]? values)
		{
			// The short values are copied into a new Java short array; the caller's array is not
			// handed to Java directly.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				// Resolves the Java encodeValue that takes a short array, marked by [S in the
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[S)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// For a non-null array, Java's view is copied back into values before the
				// temporary Java reference is released.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (byteOrder);
				// Keeps values reachable until the copy-back has finished.
				GC.KeepAlive (values);
			}
		}

	}
}
