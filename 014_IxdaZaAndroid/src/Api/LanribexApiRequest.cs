/*
 * Holds a Java request object of this class as an opaque wrapper: no members are bound, and the
 * sole constructor takes an existing reference, so instances only arrive from Java. The static
 * _members pairs the Java class with this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiRequest']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/LanribexApiRequest", DoNotGenerateAcw=true)]
	public class LanribexApiRequest : global::Java.Lang.Object {

		/// <summary>
		/// Read from _members and equal to what ThresholdClass returns; internal so other code in
		/// this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap LanribexApiRequest instances that Java hands back from IApiRequestFactory.Create and the network adapters.
		/// </summary>
		protected LanribexApiRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once for the type and shared across instances; names the Java class in slash
		/// form.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/LanribexApiRequest", typeof (LanribexApiRequest));
	}
}
