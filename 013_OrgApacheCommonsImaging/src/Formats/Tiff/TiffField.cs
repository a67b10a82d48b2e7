/*
 * Wraps a Java TIFF field object so .NET code can build one and read its tag, type, count, offset,
 * byte order and decoded values. Each property or method forwards through JNI to the Java method
 * named in its Register attribute. Each static n_ callback works the other way: a Java call lands
 * in managed code and reaches whatever managed override exists. All calls resolve against the
 * static _members table, and each callback delegate is created lazily on first request and then
 * cached. The nested OversizeValueElement wraps the Java inner class built from an owning field
 * plus an offset and a length.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Nio;
using Java.Lang;
using Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes;
using Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos;

namespace Org.Apache.Commons.Imaging.Formats.Tiff;

/// <summary>
/// Register binds this managed type to the Java class path. DoNotGenerateAcw means no Java callable
/// wrapper is produced for it, so that Java class must already exist in the app at run time.
/// </summary>
[global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/TiffField", DoNotGenerateAcw=true)]
public class TiffField : global::Java.Lang.Object {
	
	/// <summary>
	/// Gives the raw JNI class handle taken from _members, for code that needs the jclass directly
	/// rather than going through member invocation.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns this type's member table, so invocations made by the base object resolve method IDs
	/// against TiffField's Java class and not against java.lang.Object.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports this type's Java class handle, which the runtime compares with an instance's actual
	/// class when it chooses how to dispatch a call.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed peer type, paired with ThresholdClass, so the runtime can tell an exact
	/// TiffField from a managed subclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating one. The transfer value says
	/// whether this wrapper takes over the incoming reference or leaves it to the caller.
	/// </summary>
	protected TiffField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The JNI signature lists two ints, a FieldType, two longs, a byte array, a ByteOrder and an
	/// int, returning void. It must match the Java constructor exactly, or the constructor lookup
	/// fails at run time.
	/// </summary>
	[Register (".ctor", "(IILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;JJ[BLjava/nio/ByteOrder;I)V", "")]
	public unsafe TiffField (int tag, int directoryType, global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType? fieldType, long count, long offset, byte[]? value, global::Java.Nio.ByteOrder? byteOrder, int sortHint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(IILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;JJ[BLjava/nio/ByteOrder;I)V";
		// A handle that is already set means a Java instance is bound to this wrapper already, for
		// example through a derived constructor. Returning here avoids creating a second Java
		// object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Copies the managed byte array into a new Java array held as a local reference. That
		// array is what the Java constructor receives.
		IntPtr native_value = JNIEnv.NewArray (value);
		try {
			// There are eight slots, one per constructor parameter, in declaration order. Stack
			// allocation keeps the argument block inside this frame and off the managed heap.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (tag);
			__args [1] = new JniArgumentValue (directoryType);
			// A null managed wrapper is passed as a zero handle, which the Java side receives as
			// null.
			__args [2] = new JniArgumentValue ((fieldType == null) ? IntPtr.Zero : fieldType.Handle);
			__args [3] = new JniArgumentValue (count);
			__args [4] = new JniArgumentValue (offset);
			__args [5] = new JniArgumentValue (native_value);
			// The cast to Java.Lang.Object selects the Handle property of the base wrapper for the
			// ByteOrder instance.
			__args [6] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
			__args [7] = new JniArgumentValue (sortHint);
			// Creation runs in steps. StartCreateInstance returns the new Java object's reference,
			// sized to this wrapper's runtime type. SetHandle binds that local reference to this
			// wrapper and takes ownership of it. FinishCreateInstance then completes construction
			// with the same arguments, so the three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// No Java array exists when value is null, so this block is skipped in that case.
			// Otherwise the Java array's contents are copied back into the caller's array, so any
			// change the Java constructor made becomes visible, and then the local reference is
			// released.
			if (value != null) {
				JNIEnv.CopyArray (native_value, value);
				JNIEnv.DeleteLocalRef (native_value);
			}
			// These calls keep the managed wrappers reachable until the JNI call has finished.
			// Otherwise the collector could finalize them and release their handles while Java
			// still uses them.
			GC.KeepAlive (fieldType);
			GC.KeepAlive (value);
			GC.KeepAlive (byteOrder);
		}
	}

	/// <summary>
	/// Caches the delegate handed to the runtime for getByteOrder. It is static, so one instance
	/// serves every TiffField, and it stays null until first requested.
	/// </summary>
	static Delegate? cb_getByteOrder;
#pragma warning disable 0169
	/// <summary>
	/// This is the handler getter named in the Register attribute. The runtime calls it when a
	/// managed subclass overrides ByteOrder, so Java calls to getByteOrder reach the override.
	/// </summary>
	static Delegate GetGetByteOrderHandler ()
	{
		if (cb_getByteOrder is null)
			cb_getByteOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetByteOrder);
		return cb_getByteOrder;
	}

	/// <summary>
	/// Looks up the managed wrapper for the Java this without taking ownership, reads ByteOrder
	/// virtually so any override runs, and returns the result as a new local handle for Java.
	/// </summary>
	static IntPtr n_GetByteOrder (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ByteOrder);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java getByteOrder. The returned local reference is transferred to the wrapper that
	/// GetObject produces or reuses.
	/// </summary>
	public virtual unsafe global::Java.Nio.ByteOrder ByteOrder {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getByteOrder' and count(parameter)=0]"
		[Register ("getByteOrder", "()Ljava/nio/ByteOrder;", "GetGetByteOrderHandler")]
		get {
			const string __id = "getByteOrder.()Ljava/nio/ByteOrder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lazily created delegate for getBytesLength, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getBytesLength;
#pragma warning disable 0169
	static Delegate GetGetBytesLengthHandler ()
	{
		if (cb_getBytesLength is null)
			cb_getBytesLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBytesLength);
		return cb_getBytesLength;
	}

	/// <summary>
	/// Java-to-managed entry for getBytesLength. Because the property is read virtually, a managed
	/// override supplies the int that Java receives.
	/// </summary>
	static int n_GetBytesLength (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BytesLength;
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the int from Java getBytesLength directly. A primitive result needs no handle
	/// cleanup.
	/// </summary>
	public virtual unsafe int BytesLength {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getBytesLength' and count(parameter)=0]"
		[Register ("getBytesLength", "()I", "GetGetBytesLengthHandler")]
		get {
			const string __id = "getBytesLength.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for getCount, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getCount;
#pragma warning disable 0169
	static Delegate GetGetCountHandler ()
	{
		if (cb_getCount is null)
			cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCount);
		return cb_getCount;
	}

	/// <summary>
	/// The count crosses JNI as a 64-bit long, matching the J return in the signature.
	/// </summary>
	static long n_GetCount (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Count;
	}
#pragma warning restore 0169

	/// <summary>
	/// Count is a long on both sides, taken from Java getCount with no narrowing.
	/// </summary>
	public virtual unsafe long Count {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getCount' and count(parameter)=0]"
		[Register ("getCount", "()J", "GetGetCountHandler")]
		get {
			const string __id = "getCount.()J";
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for getDescriptionWithoutValue, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getDescriptionWithoutValue;
#pragma warning disable 0169
	static Delegate GetGetDescriptionWithoutValueHandler ()
	{
		if (cb_getDescriptionWithoutValue is null)
			cb_getDescriptionWithoutValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptionWithoutValue);
		return cb_getDescriptionWithoutValue;
	}

	/// <summary>
	/// Converts the managed string into a new Java string, which Java receives as a local
	/// reference.
	/// </summary>
	static IntPtr n_GetDescriptionWithoutValue (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescriptionWithoutValue);
	}
#pragma warning restore 0169

	/// <summary>
	/// JNIEnv.GetString copies the Java string into a managed string and releases the local
	/// reference, because of TransferLocalRef.
	/// </summary>
	public virtual unsafe string? DescriptionWithoutValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getDescriptionWithoutValue' and count(parameter)=0]"
		[Register ("getDescriptionWithoutValue", "()Ljava/lang/String;", "GetGetDescriptionWithoutValueHandler")]
		get {
			const string __id = "getDescriptionWithoutValue.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lazily created delegate for getDirectoryType, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getDirectoryType;
#pragma warning disable 0169
	static Delegate GetGetDirectoryTypeHandler ()
	{
		if (cb_getDirectoryType is null)
			cb_getDirectoryType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDirectoryType);
		return cb_getDirectoryType;
	}

	/// <summary>
	/// Java-to-managed entry that returns the possibly overridden DirectoryType.
	/// </summary>
	static int n_GetDirectoryType (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DirectoryType;
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the int from Java getDirectoryType, the same value type as the directoryType
	/// constructor argument.
	/// </summary>
	public virtual unsafe int DirectoryType {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getDirectoryType' and count(parameter)=0]"
		[Register ("getDirectoryType", "()I", "GetGetDirectoryTypeHandler")]
		get {
			const string __id = "getDirectoryType.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for getDoubleValue, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getDoubleValue;
#pragma warning disable 0169
	static Delegate GetGetDoubleValueHandler ()
	{
		if (cb_getDoubleValue is null)
			cb_getDoubleValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDoubleValue);
		return cb_getDoubleValue;
	}

	/// <summary>
	/// Returns the managed DoubleValue to Java as a primitive double, so no handle is created.
	/// </summary>
	static double n_GetDoubleValue (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DoubleValue;
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes Java getDoubleValue and returns its double unchanged.
	/// </summary>
	public virtual unsafe double DoubleValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getDoubleValue' and count(parameter)=0]"
		[Register ("getDoubleValue", "()D", "GetGetDoubleValueHandler")]
		get {
			const string __id = "getDoubleValue.()D";
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for getFieldType, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getFieldType;
#pragma warning disable 0169
	static Delegate GetGetFieldTypeHandler ()
	{
		if (cb_getFieldType is null)
			cb_getFieldType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldType);
		return cb_getFieldType;
	}

	/// <summary>
	/// ToLocalJniHandle gives Java a fresh local reference to the FieldType wrapper's object.
	/// </summary>
	static IntPtr n_GetFieldType (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FieldType);
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the Java FieldType wrapped as the managed FieldType. The local reference is handed
	/// over to that wrapper.
	/// </summary>
	public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType FieldType {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getFieldType' and count(parameter)=0]"
		[Register ("getFieldType", "()Lorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;", "GetGetFieldTypeHandler")]
		get {
			const string __id = "getFieldType.()Lorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes.FieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lazily created delegate for getFieldTypeName, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getFieldTypeName;
#pragma warning disable 0169
	static Delegate GetGetFieldTypeNameHandler ()
	{
		if (cb_getFieldTypeName is null)
			cb_getFieldTypeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldTypeName);
		return cb_getFieldTypeName;
	}

	/// <summary>
	/// Java-to-managed entry that turns the managed FieldTypeName into a new Java string.
	/// </summary>
	static IntPtr n_GetFieldTypeName (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FieldTypeName);
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes Java getFieldTypeName and converts the result into a managed string, releasing the
	/// reference.
	/// </summary>
	public virtual unsafe string? FieldTypeName {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getFieldTypeName' and count(parameter)=0]"
		[Register ("getFieldTypeName", "()Ljava/lang/String;", "GetGetFieldTypeNameHandler")]
		get {
			const string __id = "getFieldTypeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lazily created delegate for getIntValue, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getIntValue;
#pragma warning disable 0169
	static Delegate GetGetIntValueHandler ()
	{
		if (cb_getIntValue is null)
			cb_getIntValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIntValue);
		return cb_getIntValue;
	}

	/// <summary>
	/// Returns the possibly overridden IntValue to Java as a primitive int.
	/// </summary>
	static int n_GetIntValue (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IntValue;
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes Java getIntValue. Any Java exception it throws comes back into managed code as an
	/// exception from this getter.
	/// </summary>
	public virtual unsafe int IntValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getIntValue' and count(parameter)=0]"
		[Register ("getIntValue", "()I", "GetGetIntValueHandler")]
		get {
			const string __id = "getIntValue.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for getIntValueOrArraySum, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getIntValueOrArraySum;
#pragma warning disable 0169
	static Delegate GetGetIntValueOrArraySumHandler ()
	{
		if (cb_getIntValueOrArraySum is null)
			cb_getIntValueOrArraySum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIntValueOrArraySum);
		return cb_getIntValueOrArraySum;
	}

	/// <summary>
	/// Java-to-managed entry for getIntValueOrArraySum. It reads the managed property virtually.
	/// </summary>
	static int n_GetIntValueOrArraySum (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IntValueOrArraySum;
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the 32-bit int from Java getIntValueOrArraySum unchanged.
	/// </summary>
	public virtual unsafe int IntValueOrArraySum {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getIntValueOrArraySum' and count(parameter)=0]"
		[Register ("getIntValueOrArraySum", "()I", "GetGetIntValueOrArraySumHandler")]
		get {
			const string __id = "getIntValueOrArraySum.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for isLocalValue, shared by every instance once built.
	/// </summary>
	static Delegate? cb_isLocalValue;
#pragma warning disable 0169
	static Delegate GetIsLocalValueHandler ()
	{
		if (cb_isLocalValue is null)
			cb_isLocalValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLocalValue);
		return cb_isLocalValue;
	}

	/// <summary>
	/// Java-to-managed entry whose managed bool crosses JNI as a Java boolean, matching the Z
	/// return.
	/// </summary>
	static bool n_IsLocalValue (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsLocalValue;
	}
#pragma warning restore 0169

	/// <summary>
	/// Maps Java isLocalValue to a bool property. The Java name begins with is, so the getter keeps
	/// that prefix.
	/// </summary>
	public virtual unsafe bool IsLocalValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='isLocalValue' and count(parameter)=0]"
		[Register ("isLocalValue", "()Z", "GetIsLocalValueHandler")]
		get {
			const string __id = "isLocalValue.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for getOffset, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getOffset;
#pragma warning disable 0169
	static Delegate GetGetOffsetHandler ()
	{
		if (cb_getOffset is null)
			cb_getOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOffset);
		return cb_getOffset;
	}

	/// <summary>
	/// Returns the possibly overridden Offset to Java as a primitive int.
	/// </summary>
	static int n_GetOffset (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Offset;
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes Java getOffset, whose signature returns an int.
	/// </summary>
	public virtual unsafe int Offset {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getOffset' and count(parameter)=0]"
		[Register ("getOffset", "()I", "GetGetOffsetHandler")]
		get {
			const string __id = "getOffset.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for getSortHint, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getSortHint;
#pragma warning disable 0169
	static Delegate GetGetSortHintHandler ()
	{
		if (cb_getSortHint is null)
			cb_getSortHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSortHint);
		return cb_getSortHint;
	}

	/// <summary>
	/// Java-to-managed entry for getSortHint. It reads the managed property virtually.
	/// </summary>
	static int n_GetSortHint (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SortHint;
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the int from Java getSortHint, the same value type as the sortHint constructor
	/// argument.
	/// </summary>
	public virtual unsafe int SortHint {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getSortHint' and count(parameter)=0]"
		[Register ("getSortHint", "()I", "GetGetSortHintHandler")]
		get {
			const string __id = "getSortHint.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for getStringValue, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getStringValue;
#pragma warning disable 0169
	static Delegate GetGetStringValueHandler ()
	{
		if (cb_getStringValue is null)
			cb_getStringValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStringValue);
		return cb_getStringValue;
	}

	/// <summary>
	/// Converts the managed StringValue into a new Java string for the Java caller.
	/// </summary>
	static IntPtr n_GetStringValue (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StringValue);
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes Java getStringValue and copies the result into a managed string, releasing the local
	/// reference.
	/// </summary>
	public virtual unsafe string? StringValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getStringValue' and count(parameter)=0]"
		[Register ("getStringValue", "()Ljava/lang/String;", "GetGetStringValueHandler")]
		get {
			const string __id = "getStringValue.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lazily created delegate for getTag, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getTag;
#pragma warning disable 0169
	static Delegate GetGetTagHandler ()
	{
		if (cb_getTag is null)
			cb_getTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTag);
		return cb_getTag;
	}

	/// <summary>
	/// Java-to-managed entry that returns the possibly overridden Tag.
	/// </summary>
	static int n_GetTag (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Tag;
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the int from Java getTag, the same value type as the tag constructor argument.
	/// </summary>
	public virtual unsafe int Tag {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getTag' and count(parameter)=0]"
		[Register ("getTag", "()I", "GetGetTagHandler")]
		get {
			const string __id = "getTag.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Lazily created delegate for getTagInfo, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getTagInfo;
#pragma warning disable 0169
	static Delegate GetGetTagInfoHandler ()
	{
		if (cb_getTagInfo is null)
			cb_getTagInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTagInfo);
		return cb_getTagInfo;
	}

	/// <summary>
	/// Gives Java a local handle to the TagInfo that the managed property returns.
	/// </summary>
	static IntPtr n_GetTagInfo (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TagInfo);
	}
#pragma warning restore 0169

	/// <summary>
	/// Wraps the Java TagInfo result. The property is declared nullable, so a missing Java value
	/// can come back as null.
	/// </summary>
	public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo? TagInfo {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getTagInfo' and count(parameter)=0]"
		[Register ("getTagInfo", "()Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;", "GetGetTagInfoHandler")]
		get {
			const string __id = "getTagInfo.()Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lazily created delegate for getTagName, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getTagName;
#pragma warning disable 0169
	static Delegate GetGetTagNameHandler ()
	{
		if (cb_getTagName is null)
			cb_getTagName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTagName);
		return cb_getTagName;
	}

	/// <summary>
	/// Java-to-managed entry that turns the managed TagName into a new Java string.
	/// </summary>
	static IntPtr n_GetTagName (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TagName);
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes Java getTagName and converts the result into a managed string.
	/// </summary>
	public virtual unsafe string? TagName {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getTagName' and count(parameter)=0]"
		[Register ("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
		get {
			const string __id = "getTagName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lazily created delegate for getValue, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getValue;
#pragma warning disable 0169
	static Delegate GetGetValueHandler ()
	{
		if (cb_getValue is null)
			cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
		return cb_getValue;
	}

	/// <summary>
	/// Passes whatever object the managed Value returns back to Java as a local handle.
	/// </summary>
	static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Value);
	}
#pragma warning restore 0169

	/// <summary>
	/// The Java result is typed only as Object, so it is wrapped as a plain Java.Lang.Object.
	/// Callers must check or convert it to reach a more specific type.
	/// </summary>
	public virtual unsafe global::Java.Lang.Object? Value {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
		get {
			const string __id = "getValue.()Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lazily created delegate for getValueDescription, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getValueDescription;
#pragma warning disable 0169
	static Delegate GetGetValueDescriptionHandler ()
	{
		if (cb_getValueDescription is null)
			cb_getValueDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueDescription);
		return cb_getValueDescription;
	}

	/// <summary>
	/// Java-to-managed entry that turns the managed ValueDescription into a new Java string.
	/// </summary>
	static IntPtr n_GetValueDescription (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ValueDescription);
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes Java getValueDescription and converts the result into a managed string.
	/// </summary>
	public virtual unsafe string? ValueDescription {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getValueDescription' and count(parameter)=0]"
		[Register ("getValueDescription", "()Ljava/lang/String;", "GetGetValueDescriptionHandler")]
		get {
			const string __id = "getValueDescription.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Lazily created delegate for the parameterless dump overload, shared by every instance once
	/// built.
	/// </summary>
	static Delegate? cb_dump;
#pragma warning disable 0169
	/// <summary>
	/// Each dump overload has its own handler and delegate, told apart by a suffix built from the
	/// signature, because they share a Java name.
	/// </summary>
	static Delegate GetDumpHandler ()
	{
		if (cb_dump is null)
			cb_dump = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dump);
		return cb_dump;
	}

	/// <summary>
	/// Java-to-managed entry for the parameterless dump. It calls the managed Dump virtually so an
	/// override runs.
	/// </summary>
	static void n_Dump (IntPtr jnienv, IntPtr native__this)
	{
		global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Dump ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='dump' and count(parameter)=0]"
	[Register ("dump", "()V", "GetDumpHandler")]
	public virtual unsafe void Dump ()
	{
		// Calls Java dump with no arguments. Where its output goes is decided by the Java
		// implementation.
		const string __id = "dump.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Lazily created delegate for the dump overload that takes a PrintWriter.
	/// </summary>
	static Delegate? cb_dump_Ljava_io_PrintWriter_;
#pragma warning disable 0169
	static Delegate GetDump_Ljava_io_PrintWriter_Handler ()
	{
		if (cb_dump_Ljava_io_PrintWriter_ is null)
			cb_dump_Ljava_io_PrintWriter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Dump_Ljava_io_PrintWriter_);
		return cb_dump_Ljava_io_PrintWriter_;
	}

	/// <summary>
	/// Java owns the incoming writer reference, so DoNotTransfer wraps it without taking that
	/// reference over.
	/// </summary>
	static void n_Dump_Ljava_io_PrintWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pw)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pw = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_pw, JniHandleOwnership.DoNotTransfer);
		__this.Dump (pw);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='dump' and count(parameter)=1 and parameter[1][@type='java.io.PrintWriter']]"
	[Register ("dump", "(Ljava/io/PrintWriter;)V", "GetDump_Ljava_io_PrintWriter_Handler")]
	public virtual unsafe void Dump (global::Java.IO.PrintWriter? pw)
	{
		// A null writer is passed as a zero handle, and Java decides how to treat it. The writer
		// is kept alive until the call returns.
		const string __id = "dump.(Ljava/io/PrintWriter;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((pw == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (pw);
		}
	}

	/// <summary>
	/// Lazily created delegate for the dump overload that takes a writer and a prefix string.
	/// </summary>
	static Delegate? cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetDump_Ljava_io_PrintWriter_Ljava_lang_String_Handler ()
	{
		if (cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_ is null)
			cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Dump_Ljava_io_PrintWriter_Ljava_lang_String_);
		return cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_;
	}

	/// <summary>
	/// Both arguments belong to the Java caller, so each is read with DoNotTransfer and neither
	/// reference is released here.
	/// </summary>
	static void n_Dump_Ljava_io_PrintWriter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pw, IntPtr native_prefix)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pw = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_pw, JniHandleOwnership.DoNotTransfer);
		string? prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
		__this.Dump (pw, prefix);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='dump' and count(parameter)=2 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='java.lang.String']]"
	[Register ("dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V", "GetDump_Ljava_io_PrintWriter_Ljava_lang_String_Handler")]
	public virtual unsafe void Dump (global::Java.IO.PrintWriter? pw, string? prefix)
	{
		const string __id = "dump.(Ljava/io/PrintWriter;Ljava/lang/String;)V";
		// The prefix is converted into a new Java string local reference for the call.
		IntPtr native_prefix = JNIEnv.NewString (prefix);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((pw == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
			__args [1] = new JniArgumentValue (native_prefix);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The prefix reference is deleted in finally, so it is released even when the Java
			// call throws. Repeated calls therefore do not pile up local references.
			JNIEnv.DeleteLocalRef (native_prefix);
			GC.KeepAlive (pw);
		}
	}

	/// <summary>
	/// Lazily created delegate for getByteArrayValue, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getByteArrayValue;
#pragma warning disable 0169
	static Delegate GetGetByteArrayValueHandler ()
	{
		if (cb_getByteArrayValue is null)
			cb_getByteArrayValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetByteArrayValue);
		return cb_getByteArrayValue;
	}

	/// <summary>
	/// NewArray copies the managed byte array into a new Java byte array, which is returned to Java
	/// as a local reference.
	/// </summary>
	static IntPtr n_GetByteArrayValue (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetByteArrayValue ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getByteArrayValue' and count(parameter)=0]"
	[Register ("getByteArrayValue", "()[B", "GetGetByteArrayValueHandler")]
	public virtual unsafe byte[] GetByteArrayValue ()
	{
		// GetArray copies the Java byte array into a new managed array and releases the local
		// reference. The null-forgiving operator only silences the nullable warning, so a null
		// Java result still comes back as null.
		const string __id = "getByteArrayValue.()[B";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
	}

	/// <summary>
	/// Lazily created delegate for getDoubleArrayValue, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getDoubleArrayValue;
#pragma warning disable 0169
	static Delegate GetGetDoubleArrayValueHandler ()
	{
		if (cb_getDoubleArrayValue is null)
			cb_getDoubleArrayValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDoubleArrayValue);
		return cb_getDoubleArrayValue;
	}

	/// <summary>
	/// Copies the managed double array into a new Java double array for the Java caller.
	/// </summary>
	static IntPtr n_GetDoubleArrayValue (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDoubleArrayValue ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getDoubleArrayValue' and count(parameter)=0]"
	[Register ("getDoubleArrayValue", "()[D", "GetGetDoubleArrayValueHandler")]
	public virtual unsafe double[] GetDoubleArrayValue ()
	{
		// Copies the Java double array element by element into a new managed double array. The
		// result does not share storage with the Java array.
		const string __id = "getDoubleArrayValue.()[D";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return (double[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double))!;
	}

	/// <summary>
	/// Lazily created delegate for getIntArrayValue, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getIntArrayValue;
#pragma warning disable 0169
	static Delegate GetGetIntArrayValueHandler ()
	{
		if (cb_getIntArrayValue is null)
			cb_getIntArrayValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntArrayValue);
		return cb_getIntArrayValue;
	}

	/// <summary>
	/// Copies the managed int array into a new Java int array for the Java caller.
	/// </summary>
	static IntPtr n_GetIntArrayValue (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetIntArrayValue ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getIntArrayValue' and count(parameter)=0]"
	[Register ("getIntArrayValue", "()[I", "GetGetIntArrayValueHandler")]
	public virtual unsafe int[] GetIntArrayValue ()
	{
		// Copies the Java int array into a new managed int array. Later changes to either array do
		// not affect the other.
		const string __id = "getIntArrayValue.()[I";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int))!;
	}

	/// <summary>
	/// Lazily created delegate for getOversizeValueElement, shared by every instance once built.
	/// </summary>
	static Delegate? cb_getOversizeValueElement;
#pragma warning disable 0169
	static Delegate GetGetOversizeValueElementHandler ()
	{
		if (cb_getOversizeValueElement is null)
			cb_getOversizeValueElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOversizeValueElement);
		return cb_getOversizeValueElement;
	}

	/// <summary>
	/// Gives Java a local handle to the TiffElement that the managed method returns.
	/// </summary>
	static IntPtr n_GetOversizeValueElement (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetOversizeValueElement ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField']/method[@name='getOversizeValueElement' and count(parameter)=0]"
	[Register ("getOversizeValueElement", "()Lorg/apache/commons/imaging/formats/tiff/TiffElement;", "GetGetOversizeValueElementHandler")]
	public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement GetOversizeValueElement ()
	{
		// The result is declared as TiffElement, and the wrapper's type depends on what GetObject
		// can resolve for the returned Java object.
		const string __id = "getOversizeValueElement.()Lorg/apache/commons/imaging/formats/tiff/TiffElement;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// The member table for TiffField, keyed by the Java class path and the managed type. Every
	/// __id string above is resolved through it into a Java method before the call.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffField", typeof (TiffField));

	/// <summary>
	/// The dollar sign in the path names the Java inner class OversizeValueElement of TiffField, so
	/// the lookup goes to that class and not to a top-level one.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffField$OversizeValueElement", DoNotGenerateAcw=true)]
	public sealed class OversizeValueElement : global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement {
		
		/// <summary>
		/// Returns the nested type's own JNI class handle, taken from its own member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the nested type's member table, so calls resolve against the inner Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the inner class's handle, which dispatch compares with an instance's actual
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed nested type, paired with the class handle above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Being internal, only this assembly can wrap an existing Java handle as this type.
		/// </summary>
		internal OversizeValueElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffField.OversizeValueElement']/constructor[@name='TiffField.OversizeValueElement' and count(parameter)=3 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffField'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lorg/apache/commons/imaging/formats/tiff/TiffField;II)V", "")]
		public unsafe OversizeValueElement (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField? __self, int offset, int length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/apache/commons/imaging/formats/tiff/TiffField;II)V";
			// Skips creation when a Java instance is already bound to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The owning field is passed first. Null becomes a zero handle on the Java side.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				// The same create, bind and finish sequence as the outer constructor, with three
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the owning field's wrapper reachable until Java construction finishes. The
				// two ints need no such step.
				GC.KeepAlive (__self);
			}
		}

		/// <summary>
		/// Overrides the abstract description of TiffElement. The empty handler name in Register
		/// means no managed override of this getter is wired up for calls from Java.
		/// </summary>
		public override unsafe string? ElementDescription {
			[Register ("getElementDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getElementDescription.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod always dispatches virtually on the Java side, which
				// fits a method declared abstract in the base.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The nested type's own member table, keyed by the dollar-sign inner class path. It is
		/// kept separate from the outer table so method IDs resolve against the inner class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffField$OversizeValueElement", typeof (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField.OversizeValueElement));
	}

}
