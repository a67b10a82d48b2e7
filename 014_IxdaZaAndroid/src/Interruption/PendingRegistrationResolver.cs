/*
 * Mirrors a Java pending-registration resolver that extends Resolver. It lets C# create one from a
 * login callback, an interruption response and a business API service, and pass it missing account
 * fields. SetAccount converts a string-keyed dictionary to a Java Map and calls setAccount. When
 * Java calls setAccount on a managed subclass, n_SetAccount_Ljava_util_Map_ wraps the incoming Map
 * as a dictionary and calls the virtual SetAccount. Member lookups use this class's own _members
 * rather than the base Resolver's.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Api;
using Java.Util;

namespace IxdaZa.Android.Interruption {
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/PendingRegistrationResolver", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class PendingRegistrationResolver : IxdaZa.Android.Interruption.Resolver, global::IxdaZa.Android.Interruption.IPendingRegistrationResolver {
		// Cached callback delegate for setAccount, built on first use by the handler below and
		// reused after that.
		static Delegate cb_setAccount_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAccount_Ljava_util_Map_Handler ()
		{
			if (cb_setAccount_Ljava_util_Map_ == null)
				cb_setAccount_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccount_Ljava_util_Map_);
			return cb_setAccount_Ljava_util_Map_;
		}

		static void n_SetAccount_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_missingAccountFields)
		{
			global::IxdaZa.Android.Interruption.PendingRegistrationResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.PendingRegistrationResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer leaves ownership of the Java Map reference with the
			// caller, so it is not released here.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_missingAccountFields, JniHandleOwnership.DoNotTransfer);
			__this.SetAccount (p0);
		}
#pragma warning restore 0169

		// Kept separate from the base class's table so that lookups resolve against this Java
		// class.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/PendingRegistrationResolver", typeof (PendingRegistrationResolver));

		// new hides the base Resolver's class_ref, so code in this type gets this Java class.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Reports this class rather than Resolver, so the runtime compares instance types at this
		// level when it dispatches calls.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object when the runtime needs a peer for a reference it received.
		protected PendingRegistrationResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", "")]
		public unsafe PendingRegistrationResolver (IxdaZa.Android.LanribexLoginCallback loginCallback, IxdaZa.Android.Api.LanribexApiResponse interruption, IxdaZa.Android.Api.IBusinessApiService businessApiService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments are passed as Java null references.
				__args [0] = new JniArgumentValue ((loginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCallback).Handle);
				__args [1] = new JniArgumentValue ((interruption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interruption).Handle);
				__args [2] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				// GetType() lets a subclass instantiate its own Java type; the handle is taken
				// over before FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", this, __args);
			} finally {
				// All three arguments stay reachable until the Java constructor returns, since
				// only their handles were passed.
				global::System.GC.KeepAlive (loginCallback);
				global::System.GC.KeepAlive (interruption);
				global::System.GC.KeepAlive (businessApiService);
			}
		}

		[global::Android.Runtime.Register ("setAccount", "(Ljava/util/Map;)V", "GetSetAccount_Ljava_util_Map_Handler")]
		public virtual unsafe void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> missingAccountFields)
		{
			// Creates a new local reference to a Java Map built from the dictionary; this method
			// owns that reference and must release it.
			IntPtr native_missingAccountFields = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (missingAccountFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_missingAccountFields);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAccount.(Ljava/util/Map;)V", this, __args);
			} finally {
				// Deleting the local reference in finally keeps repeated calls from filling the
				// JNI local reference table, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_missingAccountFields);
				global::System.GC.KeepAlive (missingAccountFields);
			}
		}

	}
}
