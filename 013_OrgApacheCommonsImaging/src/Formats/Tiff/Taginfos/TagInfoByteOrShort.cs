/*
 * Lets managed code create a Java tag-info object over JNI and call its encodeValue for byte or
 * short arrays. The public constructor builds the Java peer. Each EncodeValue overload turns the
 * managed array into a Java array and calls the Java method virtually with a byte order. It then
 * converts the returned Java byte array and copies the argument array back into the caller's. The
 * static n_ methods handle the reverse path: when Java calls encodeValue, a lazily built delegate
 * unwraps the handles and runs the managed EncodeValue, so an override applies. All lookups share
 * the one static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoByteOrShort", DoNotGenerateAcw=true)]
	public class TagInfoByteOrShort : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Binds this wrapper to its Java class path; the constructor, both method IDs and the
		/// class handle below are all resolved through this single static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoByteOrShort", typeof (TagInfoByteOrShort));

		/// <summary>
		/// Declared with new so asking this type for class_ref yields the handle of its own Java
		/// class instead of the base tag-info class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table rather than the base's makes inherited binding code resolve
		/// members against this Java class.
		/// </summary>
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
		/// Wraps an existing Java reference instead of creating one; transfer says whether this
		/// wrapper takes ownership of that handle.
		/// </summary>
		protected TagInfoByteOrShort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoByteOrShort']/constructor[@name='TagInfoByteOrShort' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoByteOrShort (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so building a second Java
			// object here would leave one of them without a wrapper.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// JNI signature of the Java constructor: String, int, int, TiffDirectoryType,
				// returning void; the four argument slots below must follow this order.
				const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// Passing GetType() rather than this class lets a derived managed type take part
				// in choosing the Java class; the returned local reference becomes this wrapper's
				// handle and must be set before FinishCreateInstance runs the constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Released in finally, so the Java string never outlives the call even when
				// construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Cached marshaling delegate; stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on EncodeValue(byte[]), so the runtime uses the returned
		/// delegate as the native target when Java calls that encodeValue on an object with a
		/// managed override.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayB);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Entry point for Java's encodeValue(ByteOrder, byte[]): turns the this-handle, byte order
		/// and Java array into managed objects, calls the virtual EncodeValue and returns its
		/// result as a new Java array reference.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByteOrShort __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByteOrShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			byte[] values = (byte[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoByteOrShort']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
			var __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder!, values!));
			// Writes the managed array back into the Java array so in-place changes made by
			// managed code reach the Java caller; skipped when Java passed null.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoByteOrShort']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("encodeValue", "(Ljava/nio/ByteOrder;[B)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params byte[]? values)
		{
			// Because values is params, EncodeValue(order, 1, 2) sends a two-element byte array
			// {1, 2}; the Java array built here is what encodeValue receives.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				const string __id = "encodeValue.(Ljava/nio/ByteOrder;[B)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				// Virtual Java dispatch, so a Java subclass override of encodeValue runs; GetArray
				// takes over the returned local reference through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java array's contents back into values so changes Java made to its
				// argument show in the caller's array, then releases the local reference; with
				// null values neither step runs.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				// Keeps both wrappers reachable until the Java call has returned with their
				// handles.
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (values);
			}
		}

		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayS;
#pragma warning disable 0169
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayS == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayS);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayS;
		}

		/// <summary>
		/// Mirror of the byte callback for encodeValue(ByteOrder, short[]): the Java short array
		/// becomes a managed short[] before the override runs, and the result is still a byte
		/// array.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByteOrShort __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByteOrShort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			short[] values = (short[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (short));
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoByteOrShort']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='short[]']]"
			var __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder!, values!));
			// Short values changed in managed code go back to the Java array; skipped on null.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoByteOrShort']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='short[]']]"
		[global::Android.Runtime.Register ("encodeValue", "(Ljava/nio/ByteOrder;[S)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params short[]? values)
		{
			// For shorts {1, 2} a two-element Java short array is sent; the method still returns
			// bytes, converted under the same TransferLocalRef rule as the byte overload.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				const string __id = "encodeValue.(Ljava/nio/ByteOrder;[S)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (values);
			}
		}
	}
}
