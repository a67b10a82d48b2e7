using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common {

	/// <summary>
	/// Binds the Java rational number used by TIFF rational fields. Callers in this assembly only pass
	/// instances and arrays of them to and from Java, so only the peer plumbing is bound here.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/RationalNumber", DoNotGenerateAcw=true)]
	public class RationalNumber : global::Java.Lang.Object {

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

		/// <summary>
		/// Wraps an existing Java object, for example one returned from a Java call through GetObject.
		/// </summary>
		protected RationalNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/RationalNumber", typeof (RationalNumber));
	}
}
