/*
 * Wraps a Java TIFF tag-description class through JNI, so managed code can create instances and
 * call its two conversions for a given ByteOrder: EncodeValue turns strings into bytes, and
 * GetValue turns bytes back into strings. Every constructor, property and call shares one static
 * _members table, which holds the Java class and its method lookups. Managed calls go into Java
 * through InvokeVirtualObjectMethod. Calls from Java come back through the static n_ methods,
 * which are reached through cb_ delegates that are cached lazily and named in each Register
 * attribute. Because of that, a managed subclass can override either conversion.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii", DoNotGenerateAcw=true)]
	public class TagInfoAscii : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// One table per class, keyed by the JNI class name; it resolves the Java class and looks
		/// up methods by the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii", typeof (TagInfoAscii));

		/// <summary>
		/// Hides the inherited class_ref so that lookups made from this type resolve to this Java
		/// class instead of the parent's.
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
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		protected TagInfoAscii (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the constructor whose JNI descriptor is (String, int,
		/// int, TiffDirectoryType) returning void; the four argument slots below follow that order,
		/// so reordering them would hand values to the wrong Java parameters.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoAscii (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

			// A non-zero handle means a Java peer is already attached, so a second Java object is
			// not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The name becomes a Java string local reference, which the finally block deletes
			// whether or not construction throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (directoryType == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// Passing the runtime type rather than TagInfoAscii lets a managed subclass get
				// its own Java class instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes over the new local reference as this object's handle before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps directoryType reachable until the native call is done, since only its raw
				// handle was put in the argument array.
				global::System.GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of encodeValue; it is created on the first request
		/// and reused after that.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayLjava_lang_String_;
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayLjava_lang_String_Handler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayLjava_lang_String_ == null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_EncodeValue_Ljava_nio_ByteOrder_arrayLjava_lang_String_));
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Runs when Java invokes encodeValue on an object backed by this class. It wraps the
		/// handles without taking ownership, calls the managed virtual EncodeValue and returns the
		/// result as a new Java byte array.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			var values = (string[]?) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder, values));
			// Copies the managed strings back into the caller's Java array, so that element
			// changes made by an override show on the Java side.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
			return __ret;
		}

		/// <summary>
		/// Packs the strings into a new Java String array and calls Java's encodeValue; for
		/// example, EncodeValue(order, "a", "b") passes a two-element array as the second argument.
		/// </summary>
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[Ljava/lang/String;)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayLjava_lang_String_Handler")]
		public

		virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params string?[]? values)
			{
				var native_values = JNIEnv.NewArray(values);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					__args [1] = new JniArgumentValue (native_values);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[Ljava/lang/String;)[B", this, __args);
					// TransferLocalRef releases the returned array's local reference once its
					// bytes are copied into the managed byte[].
					return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
					// When values is null or no Java array was made, there is nothing to copy back
					// or delete.
					if (values != null) {
						if (native_values != IntPtr.Zero) {
							// Pulls elements back from the Java array so that changes made on the
							// Java side reach the caller's values.
							JNIEnv.CopyArray (native_values, values);
							JNIEnv.DeleteLocalRef (native_values);
						}
					}
					global::System.GC.KeepAlive (byteOrder);
					global::System.GC.KeepAlive (values);
				}
			}

		/// <summary>
		/// Cached in the same lazy way as the encodeValue delegate, but for the getValue callback.
		/// </summary>
		static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;
		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetValue_Ljava_nio_ByteOrder_arrayB));
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Java-to-managed path of getValue: it reads the Java byte array, calls the managed
		/// GetValue and returns its strings as a new Java String array.
		/// </summary>
		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			var bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.GetValue (byteOrder, bytes));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		/// <summary>
		/// Decodes bytes into strings by calling Java's getValue. The bytes are copied into a new
		/// Java array for the call and copied back afterwards, the same way EncodeValue handles its
		/// strings.
		/// </summary>
		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)[Ljava/lang/String;", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public


		virtual unsafe string?[]? GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
			{
				var native_bytes = JNIEnv.NewArray(bytes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					__args [1] = new JniArgumentValue (native_bytes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)[Ljava/lang/String;", this, __args);
					return (string?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
				} finally {
					if (bytes != null) {
						if (native_bytes != IntPtr.Zero) {
							JNIEnv.CopyArray (native_bytes, bytes);
							JNIEnv.DeleteLocalRef (native_bytes);
						}
					}
					global::System.GC.KeepAlive (byteOrder);
					global::System.GC.KeepAlive (bytes);
				}
			}
	}
}
