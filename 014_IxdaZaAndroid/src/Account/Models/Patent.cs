/*
 * Lets managed code carry a Java Patent object without calling into it. Instances only come from
 * Java, since the sole constructor wraps an existing reference. The static _members pairs the Java
 * class with this type for all lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Account.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Patent']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/account/models/Patent", DoNotGenerateAcw=true)]
	public class Patent : global::Java.Lang.Object {

		/// <summary>
		/// Class handle from _members, shared with ThresholdClass and exposed internally to the
		/// rest of this assembly.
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
		/// Used by the runtime to wrap Patent instances that Java hands back as elements of Profile.Patents.
		/// </summary>
		protected Patent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Initialized once for the type and shared by every instance; the Java class name is in
		/// slash form.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/models/Patent", typeof (Patent));
	}
}
