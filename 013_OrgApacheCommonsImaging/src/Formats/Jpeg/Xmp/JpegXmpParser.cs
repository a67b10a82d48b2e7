/*
 * Exposes a Java XMP-segment parser class to .NET through JNI: a managed peer holds a handle to a
 * Java object and forwards calls to its isXmpJpegSegment and parseXmpJpegSegment methods. Each
 * outgoing call copies the managed byte array into a new Java array, invokes the Java method, then
 * copies the Java array back so that changes made on the Java side reach the caller. The static n_
 * callbacks run the other way, when Java calls into a managed subclass that overrides a method:
 * they wrap the Java arguments, call the virtual managed method and copy the array back to Java.
 * Each callback delegate is built on first request and cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Xmp {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/xmp/JpegXmpParser", DoNotGenerateAcw=true)]
	public class JpegXmpParser : global::Org.Apache.Commons.Imaging.Common.BinaryFileParser {
		/// <summary>
		/// Returns the JNI class handle held by the shared _members registry.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer says whether this peer takes over the given JNI
		/// reference.
		/// </summary>
		protected JpegXmpParser (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Binds this managed type to the Java class name so that the method lookups by name
			/// and signature below resolve against that class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/xmp/JpegXmpParser", typeof (JpegXmpParser));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JpegXmpParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the Java no-argument constructor, adopts the returned local reference as this
			// peer's handle, then completes construction with the same signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		static Delegate? cb_isXmpJpegSegment_arrayB;
#pragma warning disable 0169
		static Delegate GetIsXmpJpegSegment_arrayBHandler ()
		{
			if (cb_isXmpJpegSegment_arrayB == null)
				cb_isXmpJpegSegment_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsXmpJpegSegment_arrayB);
			return cb_isXmpJpegSegment_arrayB;
		}

		static bool n_IsXmpJpegSegment_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_segmentData)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Xmp.JpegXmpParser?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java array into a new managed array, giving null when Java
			// passed null.
			byte[]? segmentData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_segmentData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.IsXmpJpegSegment (segmentData);
			// Writes the managed array back so that changes made by the managed override are
			// visible in the Java caller's array.
			if (segmentData != null)
				global::Android.Runtime.JNIEnv.CopyArray (segmentData, native_segmentData);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isXmpJpegSegment", "([B)Z", "GetIsXmpJpegSegment_arrayBHandler")]
		public virtual unsafe bool IsXmpJpegSegment (byte[] segmentData)
		{
			// Makes a Java copy of segmentData to pass as the single JNI argument.
			IntPtr native_segmentData = global::Android.Runtime.JNIEnv.NewArray (segmentData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segmentData);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isXmpJpegSegment.([B)Z", this, __args);
			} finally {
				// The copy-back and the release of the local reference happen only when
				// segmentData is not null.
				if (segmentData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_segmentData, segmentData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segmentData);
				}
				// Keeps segmentData reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (segmentData);
			}
		}

		static Delegate? cb_parseXmpJpegSegment_arrayB;
#pragma warning disable 0169
		static Delegate GetParseXmpJpegSegment_arrayBHandler ()
		{
			if (cb_parseXmpJpegSegment_arrayB == null)
				cb_parseXmpJpegSegment_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseXmpJpegSegment_arrayB);
			return cb_parseXmpJpegSegment_arrayB;
		}

		static IntPtr n_ParseXmpJpegSegment_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_segmentData)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Xmp.JpegXmpParser?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? segmentData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_segmentData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Converts the managed result into a new Java string, whose reference is handed back
			// to Java.
			IntPtr __ret = JNIEnv.NewString (__this.ParseXmpJpegSegment (segmentData));
			if (segmentData != null)
				global::Android.Runtime.JNIEnv.CopyArray (segmentData, native_segmentData);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("parseXmpJpegSegment", "([B)Ljava/lang/String;", "GetParseXmpJpegSegment_arrayBHandler")]
		public virtual unsafe string ParseXmpJpegSegment (byte[] segmentData)
		{
			IntPtr native_segmentData = global::Android.Runtime.JNIEnv.NewArray (segmentData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segmentData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseXmpJpegSegment.([B)Ljava/lang/String;", this, __args);
				// Takes ownership of the returned local reference while converting it to a managed
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (segmentData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_segmentData, segmentData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segmentData);
				}
				GC.KeepAlive (segmentData);
			}
		}
	}
}
