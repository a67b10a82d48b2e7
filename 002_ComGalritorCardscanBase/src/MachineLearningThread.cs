/*
 * Wraps a Java MachineLearningThread object but exposes none of its methods or fields, so on the
 * .NET side it can only be held and passed around. Every piece of JNI plumbing here reads from the
 * one static _members table tied to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='MachineLearningThread']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/MachineLearningThread", DoNotGenerateAcw=true)]
	public class MachineLearningThread : global::Java.Lang.Object {

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Used by the base class, together with ThresholdType, to tell this exact type from a
		// managed subclass.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference, taking it over or not according to transfer.
	/// </summary>
	protected MachineLearningThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	/// <summary>
	/// The single members table that class_ref and the threshold properties resolve through.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/MachineLearningThread", typeof (MachineLearningThread));
	}
}
