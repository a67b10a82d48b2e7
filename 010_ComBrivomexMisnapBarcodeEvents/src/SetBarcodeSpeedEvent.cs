/*
 * Wraps the Java class SetBarcodeSpeedEvent so managed code can create one with an int argument
 * and read or write its int field speed through JNI. Every member goes through the shared static
 * _members table, which resolves the Java class and looks up fields and constructors by name and
 * JNI signature.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Barcode.Events {

	[global::Android.Runtime.Register ("com/brivomex/misnap/barcode/events/SetBarcodeSpeedEvent", DoNotGenerateAcw = true)]
	public class SetBarcodeSpeedEvent : global::Java.Lang.Object {

		[Register ("speed")]
		public int Speed {
			get {
				// The id is the Java field name plus its JNI type code I (int); the getter and
				// setter must use the same string.
				const string __id = "speed.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "speed.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/barcode/events/SetBarcodeSpeedEvent", typeof (SetBarcodeSpeedEvent));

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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected SetBarcodeSpeedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(I)V", "")]
		public unsafe SetBarcodeSpeedEvent (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(I)V";

			// A non-zero handle means this peer is already bound to a Java object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Start creates the Java object with the (I)V constructor, SetHandle makes this
			// wrapper own the returned local reference, and finish completes creation, in that
			// order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
