/*
 * Tensor is a sealed managed wrapper for a Java tensor object, with no members beyond the plumbing
 * that links it to its Java class. Its only constructor is internal, so code outside this assembly
 * cannot create one and gets instances only when the runtime wraps an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Tensorflow.Lite {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Tensor']"
	[Register ("org/tensorflow/lite/Tensor", DoNotGenerateAcw=true)]
	public sealed class Tensor : global::Java.Lang.Object {
		/// <summary>
		/// Peer lookup for the Java class; every property below reads through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/Tensor", typeof (Tensor));

		/// <summary>
		/// Uses new because it hides the base type's own class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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
		/// Takes over an existing Java reference under the given ownership rule; no Java object is
		/// created here.
		/// </summary>
		internal Tensor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
