/*
 * Wraps the Java tag-description class whose encodeValue takes a java.nio.ByteOrder and one or
 * more shorts and returns bytes, and whose getValue reads shorts back from bytes, using the name,
 * tag, length and directory type given at construction. Construction creates the Java object and
 * binds it to this wrapper; every later call passes that handle through the JNI method table in
 * _members. Outgoing calls copy .NET arrays into Java arrays, call the Java method and copy the
 * result into a new .NET array, while incoming calls from Java to a managed override go through
 * the static n_ callbacks, which do the same conversions in reverse. After either kind of call the
 * input array is copied back, so the caller sees the callee's edits.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShorts']"
	[global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts", DoNotGenerateAcw = true)]
	public class TagInfoShorts : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo
	{
		/// <summary>
		/// Built once per type and shared by all instances; the JNI name here is what every ID
		/// lookup in this file resolves against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts", typeof (TagInfoShorts));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class bound here; together with ThresholdType it lets the runtime spot
		/// instances of managed subclasses.
		/// </summary>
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
		/// Creates no Java object: it only adopts javaReference, taking it over or not as transfer
		/// says.
		/// </summary>
		protected TagInfoShorts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShorts']/constructor[@name='TagInfoShorts' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoShorts (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for instance when Java
			// itself created it, so only the wrapper is needed and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// name crosses as a temporary Java string, released in the outer finally even when
			// construction throws.
			var native_name = JNIEnv.NewString (name);
			try {
				const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (tag);
					__args [2] = new JniArgumentValue (length);
					__args [3] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
					// Two-step creation: the object returned here is adopted by SetHandle before
					// FinishCreateInstance, which acts on this wrapper.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Created lazily by the getter that the Register attribute on EncodeValue names, then
		/// reused for every call from Java.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayS;

		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayS == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayS);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayS;
		}

		/// <summary>
		/// Java calls land here when the object's managed type overrides EncodeValue; Java's
		/// short[] is copied into .NET before the override runs.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			short[]? values = (short[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (short));
			var __rsval = __this.EncodeValue (byteOrder, values);
			var __ret = JNIEnv.NewArray (__rsval);
			if (values != null) {
				JNIEnv.CopyArray (values, native_values);
			}
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShorts']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='short...']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[S)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params short[]? values)
		{
			// With params, EncodeValue(order, 1, 2, 3) passes short[] {1, 2, 3}, which is copied
			// into a new Java short[] for the call.
			var native_values = JNIEnv.NewArray (values);
			try {
				const string __id = "encodeValue.(Ljava/nio/ByteOrder;[S)[B";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					__args [1] = new JniArgumentValue (native_values);
					// Invokes encodeValue on the Java object, the ([S)[B part of the descriptor
					// meaning short[] in and byte[] out; the bytes themselves come from Java.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			} finally {
				// Java may have changed the array it was given, so its contents return to values
				// before the temporary is freed.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (values);
			}
		}

		static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;

		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Java-to-.NET path for getValue: bytes is a managed copy, the override returns a short[],
		/// and that becomes a new Java short[] for the caller.
		/// </summary>
		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __rsval = __this.GetValue (byteOrder, bytes);
			var __ret = JNIEnv.NewArray (__rsval);
			if (bytes != null) {
				JNIEnv.CopyArray (bytes, native_bytes);
			}
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShorts']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte...']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)[S", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe short[]? GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// The Java callee needs its own byte[], so bytes is copied into one first.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				const string __id = "getValue.(Ljava/nio/ByteOrder;[B)[S";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					__args [1] = new JniArgumentValue (native_bytes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned Java short[] is copied into a fresh .NET array and its local
					// reference released.
					return (short[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
				} finally {
				}
			} finally {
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
