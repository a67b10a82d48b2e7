/*
 * Wraps the Java TagInfoLongOrIFD class for .NET. Two constructors create the Java object;
 * EncodeValue takes ints and returns bytes, and GetValue takes bytes and returns ints, each by
 * forwarding to the matching Java method. The n_ callbacks run the other way, letting Java reach
 * managed overrides through delegates built by the handler methods named in the Register
 * attributes. Every path uses the static _members, and each array crosses the boundary as a copy
 * that is written back to the caller's array after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Commons.Imaging.Formats.Tiff.Constants;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongOrIFD']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongOrIFD", DoNotGenerateAcw=true)]
	public class TagInfoLongOrIFD : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Ties this Java class name to this type for all lookups below; it is separate from
		/// TagInfoLong's instance, so each class resolves its own members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongOrIFD", typeof (TagInfoLongOrIFD));

		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this wrapper was bound for, letting the runtime tell an
			// object of exactly this type from a managed subclass.
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java reference, for example one handed back from Java; no Java
		/// constructor runs.
		/// </summary>
		protected TagInfoLongOrIFD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongOrIFD']/constructor[@name='TagInfoLongOrIFD' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoLongOrIFD (string name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already attached, which happens when the Java
			// object was built first and this wrapper was activated for it.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (((object) directoryType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// SetHandle takes ownership of the new local reference, and the handle must be in
				// place before FinishCreateInstance, which works on this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				// Runs even when the Java constructor throws, so the name string's local reference
				// is always freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongOrIFD']/constructor[@name='TagInfoLongOrIFD' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", "")]
		public unsafe TagInfoLongOrIFD (string name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType directoryType, bool isOffset)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (((object) directoryType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// Same as the four-argument constructor, with isOffset appended as the fifth
				// argument to match the trailing Z in the signature.
				__args [4] = new JniArgumentValue (isOffset);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}


		/// <summary>
		/// Cached delegate for Java calls to encodeValue, filled once by the handler below.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayI;
#pragma warning disable 0169
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayI == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayI);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayI;
		}

		/// <summary>
		/// Java's int array is copied into a managed array for the override and then copied back,
		/// so changes the override made reach the Java caller; the byte result becomes a new Java
		/// array.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongOrIFD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			int[]? values = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.EncodeValue (byteOrder, values));
			if (values != null)
				global::Android.Runtime.JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongOrIFD']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='int...']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[I)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler")]
		public virtual unsafe byte[]? EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params int[]? values)
		{
			// Because values is params, a call such as EncodeValue(order, 1, 2) builds {1, 2}, and
			// NewArray copies it into a Java int array of length 2.
			IntPtr native_values = global::Android.Runtime.JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) byteOrder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				// A managed subclass gets a direct call to this class's Java method, so calling
				// base.EncodeValue from an override does not recurse into it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[I)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// values is refreshed from the Java array before that array's local reference is
				// deleted, so the caller sees whatever Java left in it.
				if (values != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_values, values);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Shares its name with the field in TagInfoLong, but static fields belong to each class,
		/// so each class keeps its own cached getValue delegate.
		/// </summary>
		static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongOrIFD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			var bytes = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's int array is copied into a new Java array that becomes the return
			// value; the input bytes are then written back to the Java array.
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetValue (byteOrder, bytes));
			if (bytes != null)
				global::Android.Runtime.JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoLongOrIFD']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)[I", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe int[]? GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) byteOrder) == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)[I", this, __args);
				// The returned Java int array is copied into a new managed array, and
				// TransferLocalRef releases its local reference.
				return (int[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// As in EncodeValue, bytes receives whatever the Java method left in the copy; the
				// copy-back and the delete are skipped when bytes is null.
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				// KeepAlive keeps both managed objects reachable until the JNI call has returned.
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (bytes);
			}
		}

	}
}
