/*
 * Wraps a Java document base class, exposing only the links between the managed type, its Java
 * class name and the peer lookup table. There are no methods or public constructors, so a
 * BaseDocument or a managed subclass gets its Java object only by wrapping an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Documents {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='BaseDocument']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/documents/BaseDocument", DoNotGenerateAcw=true)]
	public class BaseDocument : global::Java.Lang.Object {

		/// <summary>
		/// Ties the managed type to the Java class name; the class handle and both threshold
		/// properties are read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/documents/BaseDocument", typeof (BaseDocument));

		/// <summary>
		/// Hides the base's class_ref with the handle of this Java class.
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

		/// <summary>
		/// Reports this Java class, not the base's, to the Java.Lang.Object base.
		/// </summary>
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
		/// Protected so subclasses and the runtime's wrapping can use it; it takes over the given
		/// reference and creates nothing in Java.
		/// </summary>
		protected BaseDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
