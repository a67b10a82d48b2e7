/*
 * Wraps a Java event object from the barcode capture flow; it carries no data or methods in
 * managed code. Instances appear only when the runtime wraps an existing Java handle through the
 * protected constructor, and the properties just point the Java.Lang.Object base at this Java
 * class and managed type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Barcode.Events {

	[global::Android.Runtime.Register ("com/brivomex/misnap/barcode/events/OnCapturedBarcodeEvent", DoNotGenerateAcw = true)]
	public class OnCapturedBarcodeEvent : global::Java.Lang.Object {

		/// <summary>
		/// Per-type peer lookup for the event's Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/barcode/events/OnCapturedBarcodeEvent", typeof (OnCapturedBarcodeEvent));

		/// <summary>
		/// Handle of the event's Java class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java reference; no Java object is created here.
		/// </summary>
		protected OnCapturedBarcodeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
