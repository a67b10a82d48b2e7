/*
 * Exposes a Java TagInfoFloat object to .NET for a single float value. EncodeValue sends a float
 * and a ByteOrder to Java and copies the returned byte array into a managed array. GetValue sends
 * a byte array and receives a plain float, copying the Java array back into the caller's array
 * afterwards. Calls from Java into a managed override enter through the n_ methods, reached via
 * delegates that the Get…Handler methods create once and cache. Every native call resolves through
 * the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoFloat']"
	[Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloat", DoNotGenerateAcw=true)]
	public partial class TagInfoFloat : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// One table per class, keyed by the Java class name; every JNI lookup in this type goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloat", typeof (TagInfoFloat));

		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle.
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
		/// Gives the base class this binding's Java class handle; ThresholdType gives the managed
		/// type that goes with it.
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
		/// Wraps an existing Java object; transfer decides who owns the incoming JNI reference.
		/// </summary>
		protected TagInfoFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoFloat']/constructor[@name='TagInfoFloat' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoFloat (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here if a Java peer is already bound to this instance, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Three arguments in signature order: name, tag, directoryType; a null
				// directoryType is sent as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (directoryType == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// Uses the runtime type so a managed subclass gets a Java object of its own
				// registered class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the Java string even if construction throws, and keeps directoryType alive
				// until its handle is no longer in use.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Cached delegate for n_EncodeValue…; null until GetEncodeValue…Handler first runs.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_F;
#pragma warning disable 0169
		/// <summary>
		/// The runtime locates this handler by the name in EncodeValue's Register attribute, so
		/// that Java calls to encodeValue reach the managed override.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_FHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_F == null)
				cb_encodeValue_Ljava_nio_ByteOrder_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_L) n_EncodeValue_Ljava_nio_ByteOrder_F);
			return cb_encodeValue_Ljava_nio_ByteOrder_F;
		}

		/// <summary>
		/// The float arrives by value, so unlike the array overloads there is nothing to copy back
		/// after the call.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_F (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, float value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override runs, then returns its bytes to Java as a
			// new array reference.
			return JNIEnv.NewArray (__this.EncodeValue (byteOrder, value));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoFloat']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='float']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;F)[B", "GetEncodeValue_Ljava_nio_ByteOrder_FHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, float value)
		{
			// No Java array is created for a scalar argument, so the finally block only has to
			// keep byteOrder alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (value);
				// The lookup key must match the Register signature "(Ljava/nio/ByteOrder;F)[B"
				// exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;F)[B", this, __args);
				// Copies the returned Java byte array into a managed one and releases the local
				// reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				GC.KeepAlive (byteOrder);
			}
		}

		static Delegate cb_getValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Unlike the array-returning handlers, this one uses a marshal type that returns a float,
		/// matching n_GetValue's return type.
		/// </summary>
		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_F) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Called from Java; the result is a primitive float, so no Java array is created for it.
		/// </summary>
		static float n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.GetValue (byteOrder, bytes!);
			// Writes the managed copy back so edits the override made to bytes reach the Java
			// caller.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoFloat']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)F", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe float GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[] bytes)
		{
			// Copies bytes into a new Java array, which is freed in the finally block.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				// The float comes back directly from the single-precision call, with no array
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getValue.(Ljava/nio/ByteOrder;[B)F", this, __args);
				return __rm;
			} finally {
				// Copies any change Java made to the byte array back into bytes, then deletes the
				// local reference; skipped when bytes is null.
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
