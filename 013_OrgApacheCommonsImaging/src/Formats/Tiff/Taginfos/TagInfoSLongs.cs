/*
 * Binds the Java tag-description class whose encodeValue takes a java.nio.ByteOrder and a sequence
 * of ints and returns bytes, and whose getValue takes bytes and returns ints, with a length fixed
 * at construction. Managed calls copy their arrays into new Java arrays, invoke the Java method by
 * its JNI descriptor through the shared _members table and convert the returned Java array into a
 * fresh .NET array. When Java calls either method on a managed subclass that overrides it, the
 * static n_ callbacks, reached through lazily cached delegates, convert the arguments, run the
 * override and hand back a new Java array. In both directions the input array is copied back after
 * the call, so edits made by the callee reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSLongs']"
	[global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLongs", DoNotGenerateAcw = true)]
	public class TagInfoSLongs : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo
	{
		/// <summary>
		/// Resolves this Java class once; construction and both method calls look up their IDs
		/// here, so the class name has to agree with the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLongs", typeof (TagInfoSLongs));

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
		/// Used by the runtime, together with ThresholdType, when deciding how to dispatch virtual
		/// calls for this binding versus a managed subclass.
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

		protected TagInfoSLongs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSLongs']/constructor[@name='TagInfoSLongs' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoSLongs (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the handle was already set, which happens when
			// Java constructed this object and is activating its .NET peer.
			if (Handle != IntPtr.Zero)
				return;

			var native_name = JNIEnv.NewString (name);
			try {
				const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (tag);
					__args [2] = new JniArgumentValue (length);
					__args [3] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
					// The new Java object becomes this wrapper's handle before
					// FinishCreateInstance runs, since that step works on this instance.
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
		/// Holds the encodeValue callback delegate after its first creation, so repeated calls from
		/// Java reuse it.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayI;

		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayI == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayI);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayI;
		}

		/// <summary>
		/// Runs when Java calls encodeValue on a managed subclass; the wrappers it looks up do not
		/// take ownership of the references Java passed in.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			int[]? values = (int[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __rsval = __this.EncodeValue (byteOrder, values);
			var __ret = JNIEnv.NewArray (__rsval);
			// Writes any change the override made to values back into the caller's Java array;
			// skipped when Java passed null.
			if (values != null) {
				JNIEnv.CopyArray (values, native_values);
			}
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSLongs']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='int...']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[I)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params int[]? values)
		{
			// params lets callers list ints directly: EncodeValue(order, 7, -1) packs them into
			// int[] {7, -1}, which is copied here into a new Java int[].
			var native_values = JNIEnv.NewArray (values);
			try {
				const string __id = "encodeValue.(Ljava/nio/ByteOrder;[I)[B";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					__args [1] = new JniArgumentValue (native_values);
					// The Java implementation does the encoding; the returned local reference is
					// freed once its bytes are copied into a .NET array.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			} finally {
				// Copies the Java array back into values so any change made on the Java side is
				// seen, then frees the temporary array.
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
		/// Reverse path for getValue: Java's byte array is copied into .NET, the override returns
		/// an int[], and that result is turned into a new Java array.
		/// </summary>
		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __rsval = __this.GetValue (byteOrder, bytes);
			var __ret = JNIEnv.NewArray (__rsval);
			// bytes is written back because the override may have changed the copy it received.
			if (bytes != null) {
				JNIEnv.CopyArray (bytes, native_bytes);
			}
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSLongs']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte...']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)[I", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe int[]? GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// Copies bytes into a Java byte[]; the int[] handed back is a new .NET array, so later
			// edits to it do not reach Java.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				const string __id = "getValue.(Ljava/nio/ByteOrder;[B)[I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					__args [1] = new JniArgumentValue (native_bytes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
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
