/*
 * Wraps a Java tag-description class so .NET code can create it and call its two conversions.
 * EncodeValue turns a short array into bytes using a given byte order, and GetValue turns bytes
 * back into shorts. Each managed call copies its array into a new Java array, invokes the Java
 * method through the shared _members table, converts the result back, and then copies the Java
 * array into the caller's array. When Java calls either method on an instance, the static n_
 * callbacks run the same marshalling in the other direction. The runtime finds those callbacks
 * through the handler names in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {

/// <summary>
///  <p>Records in TIFF and related file formats are identified by unique tags.</p>
/// 
///  <p>This information is effectively a constant, shared by all TIFF files,
///  not exclusively by Exif files.</p>
/// </summary>
// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSShorts']"
[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShorts", DoNotGenerateAcw=true)]
public class TagInfoSShorts : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {

	/// <summary>
	/// Handle of the Java class object, read from _members. The new modifier hides the TagInfo
	/// member of the same name, so code in this type resolves this Java class and not its parent.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base peer machinery this type's member table, so constructor and method lookups
	/// are made against this Java class rather than TagInfo.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle this wrapper reports as its threshold. It comes from the same table as
	/// class_ref, so the two always agree.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type paired with that Java class in _members.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating one. The transfer argument says
	/// whether this wrapper takes over the given reference or leaves it with the caller.
	/// </summary>
	protected TagInfoSShorts (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSShorts']/constructor[@name='TagInfoSShorts' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	public unsafe TagInfoSShorts (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means this peer is already bound to a Java object, so no second Java
		// instance is created.
		if (Handle != IntPtr.Zero)
			return;

		// The managed name becomes a JNI local string reference. The finally block releases it
		// whether or not construction throws.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			// JNI descriptor of the Java constructor: String, int, int and TiffDirectoryType,
			// returning void. It must match the Java signature exactly for the constructor to be
			// found.
			const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
			// Four slots, filled in descriptor order: name, tag, length, directory type. Because
			// tag and length are both int, swapping them would still compile but would pass the
			// wrong values.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
			__args [1] = new global::Java.Interop.JniArgumentValue (tag);
			__args [2] = new global::Java.Interop.JniArgumentValue (length);
			// A null directory type is passed to Java as a null reference (IntPtr.Zero).
			__args [3] = new global::Java.Interop.JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
			// Creation is split around SetHandle, so the new Java reference is bound to this peer
			// before FinishCreateInstance runs. Passing GetType() lets a managed subclass be
			// created as its own type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef gives this peer ownership of the local reference returned by
			// StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Runs even when creation throws, so repeated failures do not leave local string
			// references behind.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			// Only directoryType's raw handle went into the argument array, so the object is kept
			// reachable until the JNI call has finished.
			GC.KeepAlive (directoryType);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed encodeValue callback, built on first request.
	/// </summary>
	static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayS;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on EncodeValue. It creates the delegate that wraps
	/// n_EncodeValue once and then returns the cached one.
	/// </summary>
	static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler ()
	{
		if (cb_encodeValue_Ljava_nio_ByteOrder_arrayS == null)
			cb_encodeValue_Ljava_nio_ByteOrder_arrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayS);
		return cb_encodeValue_Ljava_nio_ByteOrder_arrayS;
	}

	/// <summary>
	/// Runs when Java invokes encodeValue on this peer. It finds the managed instance, copies the
	/// Java short array into a managed one, and calls the virtual EncodeValue so overrides apply.
	/// The result is returned as a new Java byte array; for example, a Java array of 3 shorts
	/// arrives as a managed short[3].
	/// </summary>
	static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
		// A null Java array yields null here. The values! operator only silences the nullable
		// warning, so null is still passed on.
		var values = (short[]?) global::Android.Runtime.JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (short));
		var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.EncodeValue (byteOrder, values!));
		// Copies the managed array back into the Java array so that changes made during the call
		// reach the Java caller. This step is skipped when the array is null.
		if (values != null)
			global::Android.Runtime.JNIEnv.CopyArray (values, native_values);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSShorts']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='short[]']]"
	[global::Android.Runtime.Register ("encodeValue", "(Ljava/nio/ByteOrder;[S)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	public unsafe virtual byte[]? EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params short[]? values)
	{
		// Copies values into a new Java short array for the call. Its local reference is deleted
		// in the finally block.
		IntPtr native_values = global::Android.Runtime.JNIEnv.NewArray (values);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_values);
			// The key joins the Java method name with its descriptor: ByteOrder and short[] in,
			// byte[] out. The call is virtual, so a Java-side override of encodeValue runs.
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[S)[B", this, __args);
			// TransferLocalRef lets the conversion take and release the returned local reference
			// once it has been copied into a managed byte[].
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// After the call, the Java array is copied back into values so that any changes made
			// on the Java side are visible to the caller. A null input skips both the copy and the
			// delete.
			if (values != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_values, values);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
			}
			// Keeps both arguments alive until the call ends, since JNI was given only their
			// handles.
			GC.KeepAlive (byteOrder);
			GC.KeepAlive (values);
		}
	}

	/// <summary>
	/// Cached delegate for the getValue callback, filled in the same way as the encodeValue one.
	/// </summary>
	static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
	static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
	{
		if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
			cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_nio_ByteOrder_arrayB);
		return cb_getValue_Ljava_nio_ByteOrder_arrayB;
	}

	/// <summary>
	/// Callback for Java calls to getValue. It mirrors n_EncodeValue with bytes in and shorts out,
	/// dispatching through the virtual GetValue.
	/// </summary>
	static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
		var bytes = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetValue (byteOrder, bytes!));
		// Writes any changes made to the managed byte copy back into the caller's Java array.
		if (bytes != null)
			global::Android.Runtime.JNIEnv.CopyArray (bytes, native_bytes);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSShorts']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte[]']]"
	[global::Android.Runtime.Register ("getValue", "(Ljava/nio/ByteOrder;[B)[S", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	public unsafe virtual short[]? GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
	{
		// Works in the reverse direction of EncodeValue: the bytes are copied into a new Java byte
		// array, and the Java result comes back as a managed short[].
		IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_bytes);
			// Key for getValue, whose descriptor takes ByteOrder and byte[] and returns short[].
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)[S", this, __args);
			return (short[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
		} finally {
			// Same copy-back-then-delete as EncodeValue, so the caller's bytes reflect anything
			// the Java side wrote into the array.
			if (bytes != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
			}
			GC.KeepAlive (byteOrder);
			GC.KeepAlive (bytes);
		}
	}

	/// <summary>
	/// Per-class table holding the JNI class name and the managed type. The class handle,
	/// thresholds, constructor and both method calls in this type all go through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShorts", typeof (TagInfoSShorts));
}
}
