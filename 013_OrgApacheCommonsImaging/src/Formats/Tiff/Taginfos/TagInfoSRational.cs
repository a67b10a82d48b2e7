/*
 * Lets managed code turn one rational value into bytes and back by forwarding each call over JNI
 * to a Java tag-description object. The static _members binds this type to its Java class. The
 * public constructor builds the Java object. EncodeValue and GetValue marshal their arguments into
 * JNI handles, invoke the Java method through _members, and convert the reply. Each public method
 * also has a static n_ partner and a cached delegate, used when Java calls into a managed
 * subclass; those partners unwrap the Java arguments and call the virtual managed method, so an
 * override runs on both paths.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSRational']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational", DoNotGenerateAcw=true)]
	public partial class TagInfoSRational : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {

		/// <summary>
		/// Raw handle of the Java class, read from _members so it is the same reference the method
		/// calls resolve against.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class member table, so JNI calls made through the base class resolve
		/// against this Java class rather than the parent TagInfo.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for 2nd-party bindings")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for 2nd-party bindings")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected TagInfoSRational (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoSRational (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the Java constructor: a String, an int and a TiffDirectoryType,
			// returning void. It must match the Java side exactly or the constructor lookup fails.
			const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

			// A handle is already attached when this object is being built around an existing Java
			// instance; creating a second Java object here would replace it, so construction
			// stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The name becomes a Java string local reference, which the finally block frees
			// whether or not construction throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				// A null directoryType is sent as a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached between the two creation steps, so the managed object is
				// already bound to its Java object when construction finishes; TransferLocalRef
				// hands the local reference to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps directoryType reachable until the JNI call returns, so its Java reference
				// is not released mid-call.
				GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Delegate built on first request and reused for every later call from Java.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of EncodeValue; the runtime asks it for the delegate to
		/// bind to the Java method when a managed subclass overrides EncodeValue.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_Handler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_ == null)
				cb_encodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_);
			return cb_encodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_;
		}

		/// <summary>
		/// Entry point for calls made from Java. The handles are wrapped without taking ownership,
		/// because the Java caller still owns those references, and the virtual EncodeValue is
		/// called so an override is used.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_value)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.RationalNumber? value = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (native_value, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java byte array, whose handle goes back to
			// the Java caller.
			var __ret = JNIEnv.NewArray (__this.EncodeValue (byteOrder, value));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("encodeValue", "(Ljava/nio/ByteOrder;Lorg/apache/commons/imaging/common/RationalNumber;)[B", "GetEncodeValue_Ljava_nio_ByteOrder_Lorg_apache_commons_imaging_common_RationalNumber_Handler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, global::Org.Apache.Commons.Imaging.Common.RationalNumber? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The lookup key is the method name and its descriptor joined by a dot; the call
				// yields a local reference to the Java byte array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;Lorg/apache/commons/imaging/common/RationalNumber;)[B", this, __args);
				// The Java array is copied into a managed byte[] and its local reference is
				// released; a 4-byte Java reply becomes a managed array of length 4 holding the
				// same bytes.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_getValue_Ljava_nio_ByteOrder_arrayB;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_nio_ByteOrder_arrayBHandler ()
		{
			if (cb_getValue_Ljava_nio_ByteOrder_arrayB == null)
				cb_getValue_Ljava_nio_ByteOrder_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValue_Ljava_nio_ByteOrder_arrayB);
			return cb_getValue_Ljava_nio_ByteOrder_arrayB;
		}

		/// <summary>
		/// Handles Java-initiated getValue calls; the incoming Java bytes are copied into a fresh
		/// managed array before the managed method sees them.
		/// </summary>
		static IntPtr n_GetValue_Ljava_nio_ByteOrder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_bytes)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			var bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed RationalNumber is handed back as a new local reference for the Java
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue (byteOrder, bytes));
			// Any change the managed code made to its copy is written back into the Java array, so
			// both sides end with the same bytes; a null array has nothing to copy.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getValue", "(Ljava/nio/ByteOrder;[B)Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetValue_Ljava_nio_ByteOrder_arrayBHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber? GetValue (global::Java.Nio.ByteOrder? byteOrder, byte[]? bytes)
		{
			// The managed bytes are copied into a new Java array; an 8-byte input gives Java its
			// own 8-element array, not the managed memory.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Ljava/nio/ByteOrder;[B)Lorg/apache/commons/imaging/common/RationalNumber;", this, __args);
				// The reply is wrapped as a managed RationalNumber that takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java array is copied back first, since the Java method may have changed it,
				// and only then freed. When bytes is null no Java array was made, so there is
				// nothing to copy or free.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// One table per class, shared by all instances; it holds the Java class and caches the
		/// method IDs found through the name-and-descriptor strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational", typeof (TagInfoSRational));
	}
}
