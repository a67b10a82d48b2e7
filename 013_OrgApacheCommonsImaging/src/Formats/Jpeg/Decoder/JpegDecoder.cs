/*
 * Wraps a Java JPEG decoder that acts as a JpegUtils visitor, so .NET subclasses can handle its
 * scan and segment callbacks. Managed calls go through _members to the Java methods, and Java
 * calls on an overriding subclass come back through the cached n_ delegates that each Register
 * attribute names. Java and .NET byte arrays are separate memory, so each array argument is copied
 * across before the call and copied back after it. Changes made on either side therefore show up
 * in the caller's array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Decoder {
	[Register ("org/apache/commons/imaging/formats/jpeg/decoder/JpegDecoder", DoNotGenerateAcw = true)]
	public class JpegDecoder : Org.Apache.Commons.Imaging.Common.BinaryFileParser, JpegUtils.IVisitor {
		/// <summary>
		/// Shared table holding the Java class and method lookups for all calls below.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/decoder/JpegDecoder", typeof (JpegDecoder));

		/// <summary>
		/// Delegates for the three visitor callbacks; each is built on first request and then
		/// reused.
		/// </summary>
		private static Delegate cb_beginSOS;
		private static Delegate cb_visitSOS_IarrayBarrayB;
		private static Delegate cb_visitSegment_IarrayBIarrayBarrayB;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java decoder handle, with ownership decided by transfer.
		/// </summary>
		protected JpegDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe JpegDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java object stops a second one from being created.
			if (Handle != IntPtr.Zero)
				return;
			// Start, attach, finish: the Java object must be bound to this wrapper by SetHandle
			// before FinishCreateInstance runs its constructor.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		private static Delegate GetBeginSOSHandler ()
		{
			// Lazily wraps n_BeginSOS; the delegate type returns a boolean.
			if (cb_beginSOS == null)
				cb_beginSOS = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_BeginSOS));
			return cb_beginSOS;
		}

		private static bool n_BeginSOS (IntPtr jnienv, IntPtr native__this)
		{
			// The Java receiver is looked up without taking its reference.
			JpegDecoder decoder = Java.Lang.Object.GetObject<JpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean from the managed call goes straight back to Java.
			return decoder.BeginSOS ();
		}

		[Register ("beginSOS", "()Z", "GetBeginSOSHandler")]
		public virtual unsafe bool BeginSOS ()
		{
			// Calls Java beginSOS; it takes no arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("beginSOS.()Z", this, null);
		}

		private static Delegate GetVisitSOS_IarrayBarrayBHandler ()
		{
			if (cb_visitSOS_IarrayBarrayB == null)
				cb_visitSOS_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPILL_V (n_VisitSOS_IarrayBarrayB));
			return cb_visitSOS_IarrayBarrayB;
		}

		private static void n_VisitSOS_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int marker, IntPtr native_markerBytes, IntPtr native_imageData)
		{
			JpegDecoder decoder = Java.Lang.Object.GetObject<JpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies each Java array into a new managed array, and a null Java array gives null
			// here, as the checks below expect.
			byte[] markerBytes = (byte[]) JNIEnv.GetArray (native_markerBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] imageData = (byte[]) JNIEnv.GetArray (native_imageData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			decoder.VisitSOS (marker, markerBytes, imageData);
			// After the override runs, its writes to the managed copies are copied back into the
			// Java arrays; null arrays are skipped.
			if (markerBytes != null)
				JNIEnv.CopyArray (markerBytes, native_markerBytes);
			if (imageData != null)
				JNIEnv.CopyArray (imageData, native_imageData);
		}

		[Register ("visitSOS", "(I[B[B)V", "GetVisitSOS_IarrayBarrayBHandler")]
		public virtual unsafe void VisitSOS (int marker, byte[] markerBytes, byte[] imageData)
		{
			// NewArray makes Java copies of the managed arrays, and marker is passed by value.
			IntPtr markerBytesHandle = JNIEnv.NewArray (markerBytes);
			IntPtr imageDataHandle = JNIEnv.NewArray (imageData);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (marker);
				args [1] = new JniArgumentValue (markerBytesHandle);
				args [2] = new JniArgumentValue (imageDataHandle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("visitSOS.(I[B[B)V", this, args);
			} finally {
				// The copy-back runs in finally, so even if the Java call throws, the caller's
				// arrays receive whatever Java wrote and the local references are freed. A null
				// array is neither copied nor deleted.
				if (markerBytes != null) {
					JNIEnv.CopyArray (markerBytesHandle, markerBytes);
					JNIEnv.DeleteLocalRef (markerBytesHandle);
				}
				if (imageData != null) {
					JNIEnv.CopyArray (imageDataHandle, imageData);
					JNIEnv.DeleteLocalRef (imageDataHandle);
				}
				// Keeps the managed arrays reachable until the Java call and copy-back are done.
				GC.KeepAlive (markerBytes);
				GC.KeepAlive (imageData);
			}
		}

		private static Delegate GetVisitSegment_IarrayBIarrayBarrayBHandler ()
		{
			// This delegate type matches two int and three array arguments and returns a boolean.
			if (cb_visitSegment_IarrayBIarrayBarrayB == null)
				cb_visitSegment_IarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPILILL_Z (n_VisitSegment_IarrayBIarrayBarrayB));
			return cb_visitSegment_IarrayBIarrayBarrayB;
		}

		private static bool n_VisitSegment_IarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int marker, IntPtr native_markerBytes, int segmentLength, IntPtr native_segmentLengthBytes, IntPtr native_segmentData)
		{
			// Same marshalling as n_VisitSOS, with a third array.
			JpegDecoder decoder = Java.Lang.Object.GetObject<JpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] markerBytes = (byte[]) JNIEnv.GetArray (native_markerBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] segmentLengthBytes = (byte[]) JNIEnv.GetArray (native_segmentLengthBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] segmentData = (byte[]) JNIEnv.GetArray (native_segmentData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is held so the arrays can be copied back before it is returned.
			bool result = decoder.VisitSegment (marker, markerBytes, segmentLength, segmentLengthBytes, segmentData);
			if (markerBytes != null)
				JNIEnv.CopyArray (markerBytes, native_markerBytes);
			if (segmentLengthBytes != null)
				JNIEnv.CopyArray (segmentLengthBytes, native_segmentLengthBytes);
			if (segmentData != null)
				JNIEnv.CopyArray (segmentData, native_segmentData);
			return result;
		}

		[Register ("visitSegment", "(I[BI[B[B)Z", "GetVisitSegment_IarrayBIarrayBarrayBHandler")]
		public virtual unsafe bool VisitSegment (int marker, byte[] markerBytes, int segmentLength, byte[] segmentLengthBytes, byte[] segmentData)
		{
			// Three Java copies are made before the call, and the two int arguments go by value.
			IntPtr markerBytesHandle = JNIEnv.NewArray (markerBytes);
			IntPtr segmentLengthBytesHandle = JNIEnv.NewArray (segmentLengthBytes);
			IntPtr segmentDataHandle = JNIEnv.NewArray (segmentData);
			try {
				// Argument order must match the "(I[BI[B[B)Z" signature: int, byte[], int, byte[],
				// byte[].
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (marker);
				args [1] = new JniArgumentValue (markerBytesHandle);
				args [2] = new JniArgumentValue (segmentLength);
				args [3] = new JniArgumentValue (segmentLengthBytesHandle);
				args [4] = new JniArgumentValue (segmentDataHandle);
				// Returning inside try still runs the finally block, so the copy-back happens
				// before the value reaches the caller.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("visitSegment.(I[BI[B[B)Z", this, args);
			} finally {
				if (markerBytes != null) {
					JNIEnv.CopyArray (markerBytesHandle, markerBytes);
					JNIEnv.DeleteLocalRef (markerBytesHandle);
				}
				if (segmentLengthBytes != null) {
					JNIEnv.CopyArray (segmentLengthBytesHandle, segmentLengthBytes);
					JNIEnv.DeleteLocalRef (segmentLengthBytesHandle);
				}
				if (segmentData != null) {
					JNIEnv.CopyArray (segmentDataHandle, segmentData);
					JNIEnv.DeleteLocalRef (segmentDataHandle);
				}
				// Keeps the three managed arrays reachable until the Java call and copy-back have
				// finished.
				GC.KeepAlive (markerBytes);
				GC.KeepAlive (segmentLengthBytes);
				GC.KeepAlive (segmentData);
			}
		}
	}
}
