/*
 * Exposes a Java response model that holds a login ID and a list of provider names;
 * LinkAccountsResolver.ConflictingAccounts returns it. Each property getter calls the matching
 * Java getter and converts the result to a managed string or list. The static n_ callbacks convert
 * the other way when Java calls a getter on a managed subclass that overrides it. The
 * parameterless constructor creates a fresh Java instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption.Link.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link.models']/class[@name='ConflictingAccounts']"
	[global::Android.Runtime.Register("com/lanribex/android/sdk/interruption/link/models/ConflictingAccounts", DoNotGenerateAcw=true)]
	public class ConflictingAccounts : global::IxdaZa.Android.Network.LanribexResponseModel
	{
		/// <summary>
		/// Per-class JNI lookup cache; the getter IDs are resolved through it from their encoded
		/// name and signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/link/models/ConflictingAccounts", typeof (ConflictingAccounts));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Wraps an existing Java object, such as the one returned by the resolver, without
		/// creating a new instance.
		/// </summary>
		protected ConflictingAccounts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link.models']/class[@name='ConflictingAccounts']/constructor[@name='ConflictingAccounts' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConflictingAccounts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object was already created and bound, so a second
			// one must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The ()V signature selects the Java no-argument constructor, and null is passed
			// because there are no arguments.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getLoginID; it is reached through the
		/// handler name in the Register attribute.
		/// </summary>
		static Delegate cb_getLoginID;
#pragma warning disable 0169
		static Delegate GetGetLoginIDHandler ()
		{
			if (cb_getLoginID == null)
				cb_getLoginID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginID);
			return cb_getLoginID;
		}

		/// <summary>
		/// Returns a new Java string made from the managed LoginID, and the Java caller owns that
		/// local reference.
		/// </summary>
		static IntPtr n_GetLoginID (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LoginID);
		}
#pragma warning restore 0169

		public virtual unsafe string LoginID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link.models']/class[@name='ConflictingAccounts']/method[@name='getLoginID' and count(parameter)=0]"
			[Register ("getLoginID", "()Ljava/lang/String;", "GetGetLoginIDHandler")]
			get {
				const string __id = "getLoginID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed one and frees the local
				// reference; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLoginProviders;
#pragma warning disable 0169
		static Delegate GetGetLoginProvidersHandler ()
		{
			if (cb_getLoginProviders == null)
				cb_getLoginProviders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginProviders);
			return cb_getLoginProviders;
		}

		static IntPtr n_GetLoginProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list reference that the Java caller receives
			// as a local reference.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.LoginProviders);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<string> LoginProviders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link.models']/class[@name='ConflictingAccounts']/method[@name='getLoginProviders' and count(parameter)=0]"
			[Register ("getLoginProviders", "()Ljava/util/ArrayList;", "GetGetLoginProvidersHandler")]
			get {
				// The Java return type is ArrayList, so the signature must say ArrayList even
				// though the property is typed IList<string>; a mismatch would make the method
				// lookup fail.
				const string __id = "getLoginProviders.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the returned local reference and exposes the Java list
				// as an IList<string>.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
