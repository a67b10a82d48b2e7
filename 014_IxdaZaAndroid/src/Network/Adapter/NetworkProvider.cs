/*
 * Binds the Java NetworkProvider abstract class in both directions. When a managed subclass
 * overrides AddToQueue, Cancel or SendBlocking, Java calls reach it through the handler named in
 * each Register attribute. The runtime asks that Get...Handler for a cached delegate. The delegate
 * points at a static n_ method, which turns raw JNI handles back into managed objects and calls
 * the override. When Java hands over a provider with no managed subclass, NetworkProviderInvoker
 * packs the arguments into a JniArgumentValue array and invokes the Java method by name and
 * signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network.Adapter {
	/// <summary>
	/// Abstract base of the transport behind RestAdapter (HttpNetworkProvider, VolleyNetworkProvider).
	/// Java objects of it without a managed subclass are wrapped by NetworkProviderInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/NetworkProvider", DoNotGenerateAcw=true)]
	public abstract class NetworkProvider : global::Java.Lang.Object {
		/// <summary>
		/// These are delegates shared by all instances. Each stays null until the matching
		/// Get...Handler first runs, and later bindings reuse it.
		/// </summary>
		static Delegate cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		static Delegate cb_cancel_Ljava_lang_String_;
		static Delegate cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type of this
		/// binding level, both read from _members. The invoker below replaces only ThresholdType.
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
		/// Wraps an existing Java reference; transfer tells the base class whether it now owns that
		/// reference.
		/// </summary>
		protected NetworkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			// The first call wraps n_AddToQueue... in a delegate whose shape matches it: env,
			// this, two object handles and no return value. Later calls return the same instance.
			if (cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
				cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		}

		/// <summary>
		/// Runs when Java calls addToQueue on an object backed by a managed subclass. native__this
		/// is that object, and the other two handles are its arguments.
		/// </summary>
		static void n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_networkCallbacks)
		{
			// DoNotTransfer is used because the handles belong to the JNI call frame. The wrappers
			// only borrow them and must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer);
			// AddToQueue is abstract here, so virtual dispatch reaches the subclass override.
			__this.AddToQueue (request, networkCallbacks);
		}

		/// <summary>
		/// The strings are, in order, the Java name, the JNI signature (two object parameters, void
		/// return) and the handler method above. Renaming that handler without updating the string
		/// breaks the binding.
		/// </summary>
		[global::Android.Runtime.Register ("addToQueue", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public abstract void AddToQueue (global::IxdaZa.Android.Api.LanribexApiRequest request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback networkCallbacks);

		/// <summary>
		/// Uses the same lazy caching as the AddToQueue handler, but with a delegate shape for a
		/// single object argument.
		/// </summary>
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Ljava_lang_String_ == null)
				cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Ljava_lang_String_;
		}

		static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed Java string handle is turned into a managed string before Cancel runs.
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (tag);
		}

		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public abstract void Cancel (string tag);

		/// <summary>
		/// SendBlocking shares AddToQueue's argument shape, so it reuses the same delegate type.
		/// </summary>
		static Delegate GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
				cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		}

		static void n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_networkCallbacks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.NetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer);
			__this.SendBlocking (request, networkCallbacks);
		}

		/// <summary>
		/// The parameters and JNI signature are the same as AddToQueue's. Only the Java name
		/// sendBlocking and the handler string tell the two apart.
		/// </summary>
		[global::Android.Runtime.Register ("sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public abstract void SendBlocking (global::IxdaZa.Android.Api.LanribexApiRequest request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback networkCallbacks);

		/// <summary>
		/// Static initialization runs before any member above reads this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/NetworkProvider", typeof (NetworkProvider));
	}

	/// <summary>
	/// Wraps a Java NetworkProvider that has no managed subclass; the abstract members call the
	/// Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/NetworkProvider", DoNotGenerateAcw=true)]
	internal class NetworkProviderInvoker : NetworkProvider {
		public NetworkProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This second table is keyed to the invoker type, so ManagedPeerType reports
		/// NetworkProviderInvoker while the Java class name stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/NetworkProvider", typeof (NetworkProviderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Overridden so the threshold type is the invoker. ThresholdClass is inherited and names
		/// the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe void AddToQueue (global::IxdaZa.Android.Api.LanribexApiRequest request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback networkCallbacks)
		{
			try {
				// The two argument slots live on the stack and are valid only until this method
				// returns. That covers the synchronous JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((networkCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
				// The lookup string is the method name and JNI signature joined by a dot. It must
				// match the Java declaration exactly, or the method lookup fails at run time.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addToQueue.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so a finalizer cannot
				// release the handles that __args still holds.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (networkCallbacks);
			}
		}

		public override unsafe void Cancel (string tag)
		{
			// Creates a Java string as a local reference that this method owns.
			var native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the local reference in finally, so it is released even if the Java call
				// throws. Each JNI frame has only a limited number of local reference slots.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		public override unsafe void SendBlocking (global::IxdaZa.Android.Api.LanribexApiRequest request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback networkCallbacks)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((networkCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
				// The marshaling is the same as in AddToQueue; only the method name in the lookup
				// string differs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("sendBlocking.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (networkCallbacks);
			}
		}
	}
}
