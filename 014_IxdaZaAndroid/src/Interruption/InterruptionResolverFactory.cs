/*
 * Mirrors a Java class in C# so managed code can construct it, read and write its Enabled flag,
 * and call Resolve with an API response and a login callback. Each managed member forwards to its
 * Java method through the shared _members table, passing managed peers as their JNI handles. Calls
 * in the other direction arrive at the static n_ methods. Those methods look up the managed peer
 * and call the virtual member, so a C# subclass override is what Java reaches. The callback
 * delegates are built lazily and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Api;

namespace IxdaZa.Android.Interruption {
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/interruption/InterruptionResolverFactory", DoNotGenerateAcw=true)]
	public class InterruptionResolverFactory : global::Java.Lang.Object, IInterruptionResolverFactory {
		/// <summary>
		/// Cached JNI callback delegates, one per overridable Java method; each stays null until
		/// its matching Get...Handler method first runs.
		/// </summary>
		static Delegate cb_isEnabled;
		static Delegate cb_setEnabled_Z;
		static Delegate cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Enabled getter names this method; it builds the delegate
		/// on first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Entry point when Java calls isEnabled on a managed subclass: it resolves the peer for
		/// the Java this without taking ownership of the reference, then reads the virtual Enabled
		/// property.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Interruption.InterruptionResolverFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.InterruptionResolverFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enabled;
		}

		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Same pattern as n_IsEnabled, forwarding the Java boolean to the Enabled setter.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::IxdaZa.Android.Interruption.InterruptionResolverFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.InterruptionResolverFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enabled = enabled;
		}

		static Delegate GetResolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		/// <summary>
		/// Wraps both Java arguments as managed peers without taking ownership of their references,
		/// then calls the virtual Resolve with them.
		/// </summary>
		static void n_Resolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiResponse, IntPtr native_loginCallback)
		{
			global::IxdaZa.Android.Interruption.InterruptionResolverFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.InterruptionResolverFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Api.LanribexApiResponse p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiResponse> (native_apiResponse, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.LanribexLoginCallback p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (native_loginCallback, JniHandleOwnership.DoNotTransfer);
			__this.Resolve (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds member lookups to the Java class and to this managed type; every Invoke and
		/// CreateInstance call below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/InterruptionResolverFactory", typeof (InterruptionResolverFactory));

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

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime compare the instance's actual type with
		/// this class when it dispatches the Invoke calls.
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
		/// Wraps a Java object that already exists; transfer states whether this peer takes over
		/// the given reference.
		/// </summary>
		protected InterruptionResolverFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/lanribex/android/sdk/containers/IoCContainer;)V", "")]
		public unsafe InterruptionResolverFactory (IxdaZa.Android.Containers.IoCContainer container) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer is already bound, so this skips creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null container is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// type rather than of this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/containers/IoCContainer;)V", GetType (), __args);
				// The handle is set before the Java constructor runs, so callbacks made from that
				// constructor can find this peer; TransferLocalRef hands the local reference over
				// to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/containers/IoCContainer;)V", this, __args);
			} finally {
				// Keeps container reachable until the Java constructor returns, since only its raw
				// handle was passed.
				global::System.GC.KeepAlive (container);
			}
		}

		public virtual unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				// isEnabled takes no arguments, hence the null argument pointer.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEnabled.()Z", this, null);
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEnabled.(Z)V", this, __args);
			}
		}

		[global::Android.Runtime.Register ("resolve", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetResolve_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
		public virtual unsafe void Resolve (IxdaZa.Android.Api.LanribexApiResponse apiResponse, IxdaZa.Android.LanribexLoginCallback loginCallback)
		{
			// Both arguments become JNI handles, with null mapped to IntPtr.Zero; the finally
			// block keeps both managed objects alive until the Java call has returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((apiResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiResponse).Handle);
				__args [1] = new JniArgumentValue ((loginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resolve.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (apiResponse);
				global::System.GC.KeepAlive (loginCallback);
			}
		}

	}
}
