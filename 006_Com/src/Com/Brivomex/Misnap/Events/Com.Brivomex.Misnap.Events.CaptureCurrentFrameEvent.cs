/*
 * Lets managed code create and call the Java class
 * com/brivomex/misnap/events/CaptureCurrentFrameEvent through JNI. One static member table, built
 * from the Java class name and this managed type, is shared by the class-handle properties, both
 * constructors and the method call. Each constructor allocates the Java object only when no Java
 * handle is attached yet. Java calls to shouldAutoFocusFirst reach managed code through the cached
 * handler delegate. The handler finds the managed wrapper and calls the virtual method, so a
 * managed subclass can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Brivomex.Misnap.Events {
	[global::Android.Runtime.Register ("com/brivomex/misnap/events/CaptureCurrentFrameEvent", DoNotGenerateAcw=true)]
	public class CaptureCurrentFrameEvent : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle looked up by the shared member table, the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
		protected override IntPtr ThresholdClass {
			// The threshold class and type mark this class as the point where member lookups on
			// the Java side start.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected CaptureCurrentFrameEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CaptureCurrentFrameEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this object, so
			// allocating another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated, then bound to this wrapper by taking over its local
			// reference, and only then is the "()V" constructor finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe CaptureCurrentFrameEvent (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A single stack-allocated slot carries the bool as the JNI boolean that the "(Z)V"
			// signature expects.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		static Delegate cb_shouldAutoFocusFirst;
		static Delegate GetShouldAutoFocusFirstHandler ()
		{
			// Created on first request and cached, so every later registration request gets the
			// same delegate instance.
			if (cb_shouldAutoFocusFirst == null)
				cb_shouldAutoFocusFirst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldAutoFocusFirst);
			return cb_shouldAutoFocusFirst;
		}

		static bool n_ShouldAutoFocusFirst (IntPtr jnienv, IntPtr native__this)
		{
			// The Java reference is borrowed, so it is not taken over; the wrapper found for it is
			// assumed to exist.
			return Java.Lang.Object.GetObject<CaptureCurrentFrameEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ShouldAutoFocusFirst ();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
		[global::Android.Runtime.Register ("shouldAutoFocusFirst", "()Z", "GetShouldAutoFocusFirstHandler")]
		public virtual unsafe bool ShouldAutoFocusFirst ()
		{
			const string __id = "shouldAutoFocusFirst.()Z";

			try {
				// Looks the method up by the id "shouldAutoFocusFirst.()Z" and passes no
				// arguments, so the finally block has nothing to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Pairs the JNI class name with this managed type; every JNI lookup in the class goes
		/// through this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/events/CaptureCurrentFrameEvent", typeof (CaptureCurrentFrameEvent));
	}
}
#pragma warning restore 1591
