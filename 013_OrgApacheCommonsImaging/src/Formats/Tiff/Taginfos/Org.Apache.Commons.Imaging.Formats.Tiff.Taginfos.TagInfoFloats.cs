/*
 * Exposes a Java TagInfoFloats object to .NET, with float arrays crossing the boundary in both
 * directions. EncodeValue sends a float array to Java and gets a byte array back, while GetValue
 * sends a byte array and gets a float array back. Each managed call copies its array argument into
 * a new Java array, then copies the Java array back into the caller's array before freeing it.
 * Java calls into managed overrides enter through the n_ methods, whose delegates the Get…Handler
 * methods create once and reuse. The public constructor creates the Java peer with a name, tag,
 * length and directory type; the protected one wraps a peer that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoFloats']"
	[Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats", DoNotGenerateAcw=true)]
	public partial class TagInfoFloats : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Lookup table for the Java class this type binds to; the constructors, the handle
		/// properties and both method calls use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats", typeof (TagInfoFloats));

		/// <summary>
		/// Replaces the inherited class_ref with the JNI class handle of TagInfoFloats.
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
		/// Hands the base class this binding's Java class handle; ThresholdType pairs it with the
		/// managed type.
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
		/// Wraps an existing Java object; transfer tells whether this instance now owns the JNI
		/// reference.
		/// </summary>
		protected TagInfoFloats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate caches, one per callback, filled on first use by the matching Get…Handler.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_arrayF;
		static Delegate cb_getValue_Ljava_nio_ByteOrder_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoFloats']/constructor[@name='TagInfoFloats' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoFloats (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer already bound to this instance means construction is complete, so
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Four arguments in the order of __id: name, tag, length, directoryType; a null
				// directoryType becomes a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (directoryType == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// The runtime type is passed so a managed subclass is created as its own
				// registered Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is set before FinishCreateInstance so construction completes on the
				// Java object this instance now holds.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java string is freed whatever happens, and directoryType stays reachable
				// until its handle is done with.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Located through the name in EncodeValue's Register attribute, so Java calls to
		/// encodeValue can reach a managed override via n_EncodeValue….
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayFHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayF == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayF);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayF;
		}

		/// <summary>
		/// Java is the caller and still owns these references, so each one is wrapped with
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			// Copies the Java float array into a managed array; a null Java array yields null,
			// which is still handed on.
			float[]? values = (float[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (float));
			// The virtual call lets an override run; its result goes back to Java as a fresh byte
			// array reference.
			var __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder, values!));
			// Writes the managed copy back so Java sees any change the override made to values.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoFloats']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='float[]']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[F)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayFHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params float[] values)
		{
			// With params, EncodeValue(order, 0.5f, 3f) arrives as a two-element float[] and is
			// sent as a two-element Java array.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				// The key must match the Register signature "(Ljava/nio/ByteOrder;[F)[B" exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[F)[B", this, __args);
				// The returned Java bytes are copied into a managed array and the local reference
				// is released.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// Copies any change Java made back into values before the local reference is
				// freed; skipped when values is null.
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
			// Uses the object-returning marshal type because the callback returns a Java float
			// array reference, not a primitive float.
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Mirror image of n_EncodeValue…: bytes come in from Java and a float array goes back out.
		/// </summary>
		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.GetValue (byteOrder, bytes!));
			// Copies the managed bytes back so Java sees any edits the override made.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoFloats']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)[F", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe float[] GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[] bytes)
		{
			// Copies bytes into a new Java byte array, freed in the finally block below.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)[F", this, __args);
				// Copies the returned Java float array into a managed one and releases its local
				// reference.
				return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float))!;
			} finally {
				// Copies any change Java made back into bytes before the local reference is freed.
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
