using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common.Bytesource {

	/// <summary>
	/// Binds the abstract Java source of image bytes that every parser reads from. Callers in this
	/// assembly only pass instances to Java and wrap the ones Java passes back, so only the peer
	/// plumbing is bound here; ByteSourceInvoker wraps instances of unbound Java subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/bytesource/ByteSource", DoNotGenerateAcw=true)]
	public abstract class ByteSource : global::Java.Lang.Object {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ByteSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/bytesource/ByteSource", typeof (ByteSource));
	}

	/// <summary>
	/// Wraps a Java ByteSource whose concrete class has no managed binding.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/bytesource/ByteSource", DoNotGenerateAcw=true)]
	internal class ByteSourceInvoker : ByteSource {

		public ByteSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/bytesource/ByteSource", typeof (ByteSourceInvoker));
	}
}
