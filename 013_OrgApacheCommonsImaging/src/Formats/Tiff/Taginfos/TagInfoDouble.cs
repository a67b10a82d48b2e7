/*
 * Wraps a Java tag-info class for double values so managed code can construct it and convert
 * doubles to and from bytes via JNI. EncodeValue sends a byte order and one double to Java and
 * returns the encoded bytes. GetValue sends a byte order and a byte array and returns the double
 * Java decodes, copying the array back afterwards. Each method has an n_ callback, reached through
 * a lazily created delegate, so Java calls can run a managed override. All lookups share the
 * static _members table for this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoDouble", DoNotGenerateAcw=true)]
	public class TagInfoDouble : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Table binding this type to its Java class path; the constructor, both method IDs and the
		/// class handle resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoDouble", typeof (TagInfoDouble));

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
		/// Wraps an existing Java reference; transfer states whether the wrapper takes ownership of
		/// it.
		/// </summary>
		protected TagInfoDouble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDouble']/constructor[@name='TagInfoDouble' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoDouble (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so one wrapper never creates two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Signature of the three-argument Java constructor: name, tag and directory type,
				// with no length.
				const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The new local reference becomes this wrapper's handle before
				// FinishCreateInstance runs the Java constructor; the name string is freed in
				// finally.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Holds the encodeValue delegate once it has been created; null before the first request.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_D;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on EncodeValue, so its delegate becomes the native
		/// target for Java calls on objects with a managed override.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_DHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_D == null)
				cb_encodeValue_Ljava_nio_ByteOrder_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_EncodeValue_Ljava_nio_ByteOrder_D);
			return cb_encodeValue_Ljava_nio_ByteOrder_D;
		}

		/// <summary>
		/// The double arrives as a plain value, so only the this-handle and byte order need
		/// unwrapping; the managed result is returned to Java as a new byte array.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_D (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, double value)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDouble']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='double']]"
			return JNIEnv.NewArray (__this.EncodeValue (byteOrder!, value));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDouble']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("encodeValue", "(Ljava/nio/ByteOrder;D)[B", "GetEncodeValue_Ljava_nio_ByteOrder_DHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, double value)
		{
			// No array argument, so the finally block only keeps byteOrder alive; there is no
			// copy-back or local reference to free.
			try {
				const string __id = "encodeValue.(Ljava/nio/ByteOrder;D)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				// The double is passed by value in the JNI slot, with no conversion to a Java
				// object.
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray takes over the returned local reference through TransferLocalRef and
				// yields the managed byte array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Cached delegate for the getValue handler, created on first request.
		/// </summary>
		static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Registered for getValue(ByteOrder, byte[]), so Java calls reach a managed override
		/// through the returned delegate.
		/// </summary>
		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_D) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Returns the double directly to Java, so no Java object is built for the result; only the
		/// byte array needs copying back.
		/// </summary>
		static double n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			byte[] bytes = (byte[]) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDouble']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
			var __ret = __this.GetValue (byteOrder!, bytes!);
			// Passes in-place edits that managed code made to the bytes back to Java's array;
			// skipped when Java passed null.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDouble']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getValue", "(Ljava/nio/ByteOrder;[B)D", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe double GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// The Java array built here is what getValue reads; with null bytes, the finally block
			// neither copies back nor frees anything.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				const string __id = "getValue.(Ljava/nio/ByteOrder;[B)D";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				// Virtual Java dispatch returning a primitive double, so unlike EncodeValue there
				// is no result reference to release.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			} finally {
				// Copies the Java array's contents back into bytes so changes made by Java show in
				// the caller's array, then frees the local reference.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps byteOrder and bytes reachable until the Java call has returned with their
				// handles.
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (bytes);
			}
		}
	}
}
