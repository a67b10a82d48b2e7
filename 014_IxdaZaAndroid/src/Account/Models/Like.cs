/*
 * Wraps a Java Like object without exposing any of its members. There is no public constructor, so
 * managed code never creates one; it only receives instances from Java and hands them on. Lookups
 * share the static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Account.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Like']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/account/models/Like", DoNotGenerateAcw=true)]
	public class Like : global::Java.Lang.Object {

		/// <summary>
		/// Same handle that ThresholdClass returns, both read from _members, exposed internally for
		/// other code in this assembly.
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
		/// Used by the runtime to wrap Like instances that Java hands back as elements of Profile.Likes.
		/// </summary>
		protected Like (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created at type initialization and shared across instances; pairs the slash-form Java
		/// class name with this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/models/Like", typeof (Like));
	}
}
