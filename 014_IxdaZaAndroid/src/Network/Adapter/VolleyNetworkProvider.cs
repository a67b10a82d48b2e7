/*
 * Wraps the Java VolleyNetworkProvider, a subclass of NetworkProvider, and overrides three of its
 * members. Calls from C# reach the Java implementation, and calls from Java reach any managed
 * override. Each outward call packs its arguments on the stack, looks up the Java method by name
 * and signature in _members, and keeps the argument wrappers alive until Java returns. Each inward
 * call starts at an n_ method, reached through a cached delegate from the Get…Handler named in its
 * Register attribute. Only the handle constructor is declared, so C# code wraps existing Java
 * instances rather than creating them. IsAvailable asks Java directly on each read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network.Adapter
{

	[global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/VolleyNetworkProvider", DoNotGenerateAcw=true)]
	public partial class VolleyNetworkProvider : global::IxdaZa.Android.Network.Adapter.NetworkProvider {

		/// <summary>
		/// JNI handle of the VolleyNetworkProvider class; new hides the base class's class_ref so
		/// code here resolves against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points member lookups at this Java class instead of at the base wrapper's class.
		/// </summary>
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

		/// <summary>
		/// Paired with ThresholdClass. For a managed subclass of this type, calls go non-virtually
		/// to this class's Java methods, so its overrides do not loop back into themselves.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and is also the only base constructor a managed subclass
		/// can chain to.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the base class constructor parameter list.")]
		protected VolleyNetworkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegates for Java-to-managed calls, created lazily and then reused. They are distinct
		/// from the base wrapper's fields of the same purpose.
		/// </summary>
		static Delegate cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		static Delegate cb_cancel_Ljava_lang_String_;
		static Delegate cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		private static Delegate GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
				cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		}

		/// <summary>
		/// Entry for Java calls of addToQueue. It resolves the managed peer and both arguments
		/// without taking over their references, then calls the virtual AddToQueue.
		/// </summary>
		static void n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_networkCallbacks)
		{
			global::IxdaZa.Android.Network.Adapter.VolleyNetworkProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.VolleyNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Api.LanribexApiRequest? request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer);
			__this.AddToQueue (request!, networkCallbacks!);
		}

		[global::Android.Runtime.Register ("addToQueue", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public unsafe override void AddToQueue (global::IxdaZa.Android.Api.LanribexApiRequest request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback networkCallbacks)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null request is passed as a null Java reference; otherwise the wrapper's
				// handle is used directly.
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((networkCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
				// For an instance whose type is exactly VolleyNetworkProvider the call is virtual;
				// for a managed subclass it goes non-virtually to this class's Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToQueue.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				// Keeps request and callbacks alive until Java returns, so their handles stay
				// valid for the whole call.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (networkCallbacks);
			}
		}

		private static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Ljava_lang_String_ == null)
				cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Ljava_lang_String_;
		}

		static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			// The tag reference belongs to the Java caller, so it is read without ownership; a
			// null Java string gives null, which is passed on as it is.
			global::IxdaZa.Android.Network.Adapter.VolleyNetworkProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.VolleyNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (tag!);
		}

		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public unsafe override void Cancel (string tag)
		{
			// A local Java copy of the tag, released in the finally block even when cancel throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		private static Delegate GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
				cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		}

		static void n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_networkCallbacks)
		{
			// Entry for Java calls of sendBlocking; it marshals the same way as the addToQueue
			// entry.
			global::IxdaZa.Android.Network.Adapter.VolleyNetworkProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.VolleyNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Api.LanribexApiRequest? request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer);
			__this.SendBlocking (request!, networkCallbacks!);
		}

		[global::Android.Runtime.Register ("sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public unsafe override void SendBlocking (global::IxdaZa.Android.Api.LanribexApiRequest request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback networkCallbacks)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((networkCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
				// Any Java exception thrown by sendBlocking is raised here as a managed exception
				// once the finally block has run.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendBlocking.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (networkCallbacks);
			}
		}

		/// <summary>
		/// One lookup object for this wrapper class, keyed by its JNI class name. Every member
		/// above resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/VolleyNetworkProvider", typeof (VolleyNetworkProvider));

		/// <summary>
		/// Calls the static Java method isAvailable, which takes no arguments and returns a boolean
		/// (Z). It runs anew on every read, with nothing cached on the managed side.
		/// </summary>
		public static unsafe bool IsAvailable {
			[Register ("isAvailable", "()Z", "")]
			get {
				const string __id = "isAvailable.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

	}
}
