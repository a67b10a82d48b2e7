using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Color {

	/// <summary>
	/// Binds the Java CIE LCH colour class. ColorConversions only passes and returns instances, so
	/// only the peer plumbing is bound here.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/color/ColorCieLch", DoNotGenerateAcw=true)]
	public sealed class ColorCieLch : global::Java.Lang.Object {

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
		internal ColorCieLch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/color/ColorCieLch", typeof (ColorCieLch));
	}
}
