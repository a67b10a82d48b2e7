/*
 * Lets C# code use a Java network provider class through JNI, and lets Java calls reach C#
 * overrides. Managed calls to AddToQueue, Cancel and SendBlocking pack their arguments into a
 * stack-allocated JNI argument array and invoke the matching Java virtual method through the
 * shared _members table. Calls in the other direction work through the Register attributes, which
 * name a static Get...Handler method for each overridable method. That handler builds and caches
 * one delegate, and Java calls land in the n_ methods, which wrap the raw handles as managed
 * objects and call the virtual C# method. Every JNI lookup goes through the single static _members
 * instance declared at the end of the class.
 */
using IxdaZa.Android.Api;
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network.Adapter {
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/HttpNetworkProvider", DoNotGenerateAcw=true)]
	public class HttpNetworkProvider : global::IxdaZa.Android.Network.Adapter.NetworkProvider {
		/// <summary>
		/// Cached marshaling delegates, one per overridable method: each stays null until its
		/// Get...Handler first runs, then is reused for every later registration request.
		/// </summary>
		static Delegate? cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		static Delegate? cb_cancel_Ljava_lang_String_;
		static Delegate? cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved. The `new` modifier hides the
		/// base class's member of the same name, so code reaching it through this type gets this
		/// class rather than the base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the base class's JNI plumbing this type's member table, so method and field
		/// lookups resolve against this Java class instead of the base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is never trimmed because of the Register attribute applied to the class.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// The threshold class and the ThresholdType below both come from _members, so they always
		/// name this binding's own Java class and managed type as one consistent pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is never trimmed because of the Register attribute applied to the class.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.ManagedPeerType is never trimmed because of the Register attribute applied to the class.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is an implementation detail for the JNIEnv.NewObject() function, which `new HttpNetworkProvider` calls
		protected HttpNetworkProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call passes IntPtr.Zero, so Handle is normally still zero when this body runs.
		/// The early return skips creating a second Java object if a peer is already attached.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", "")]
		public unsafe HttpNetworkProvider (global::IxdaZa.Android.Api.IApiRequestFactory? requestFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null factory becomes a null JNI reference. A non-null factory must be a
				// Java.Lang.Object peer, because the cast throws InvalidCastException otherwise.
				__args [0] = new JniArgumentValue ((requestFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestFactory).Handle);
				// Passing GetType() instead of a fixed type lets a managed subclass get an
				// instance of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", GetType (), __args);
				// The handle is stored before FinishCreateInstance runs the Java constructor, so
				// this peer can already be found if that constructor calls back into managed
				// overrides.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", this, __args);
			} finally {
				// Only the raw handle crossed into Java, so the managed factory is kept reachable
				// until the JNI call has returned.
				global::System.GC.KeepAlive (requestFactory);
			}
		}

		/// <summary>
		/// Resolved by name from the Register attribute on AddToQueue. The delegate is created on
		/// the first call and returned from the cache afterwards.
		/// </summary>
		static Delegate GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
				cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_addToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		}

		/// <summary>
		/// Entered from Java. DoNotTransfer leaves ownership of all three references with the Java
		/// caller. The call goes through the virtual AddToQueue, so a managed subclass override
		/// runs instead of looping back into Java.
		/// </summary>
		static void n_AddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (nint jnienv, nint native__this, nint native_request, nint native_networkCallbacks)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			var networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer)!;
			__this.AddToQueue (request, networkCallbacks);
		}

		[global::Android.Runtime.Register ("addToQueue", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetAddToQueue_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public override unsafe void AddToQueue (global::IxdaZa.Android.Api.LanribexApiRequest? request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? networkCallbacks)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((networkCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
				// The string joins the Java method name and its JNI signature with a dot.
				// InvokeVirtualVoidMethod dispatches virtually on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToQueue.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				// Both arguments stay reachable until Java has finished with the handles taken
				// from them.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (networkCallbacks);
			}
		}

		/// <summary>
		/// Same lazy create-and-cache pattern as the addToQueue handler, for the one-argument
		/// cancel signature.
		/// </summary>
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Ljava_lang_String_ == null)
				cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Ljava_lang_String_;
		}

		static void n_Cancel_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. The Java reference itself is not
			// released here because the caller owns it.
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel (tag);
		}

		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
		public override unsafe void Cancel (string? tag)
		{
			// NewString creates a JNI local reference that this method owns.
			var native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The local reference is deleted even if the Java call throws, so repeated cancels
				// do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Same lazy create-and-cache pattern, reusing the two-reference delegate type from
		/// addToQueue.
		/// </summary>
		static Delegate GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
		{
			if (cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
				cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
			return cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
		}

		/// <summary>
		/// Mirrors the addToQueue callback exactly, ending in the virtual SendBlocking instead.
		/// </summary>
		static void n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (nint jnienv, nint native__this, nint native_request, nint native_networkCallbacks)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.HttpNetworkProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			var networkCallbacks = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_networkCallbacks, JniHandleOwnership.DoNotTransfer)!;
			__this.SendBlocking (request, networkCallbacks);
		}

		[global::Android.Runtime.Register ("sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
		public override unsafe void SendBlocking (global::IxdaZa.Android.Api.LanribexApiRequest? request, global::IxdaZa.Android.Network.Adapter.IRestAdapterCallback? networkCallbacks)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((networkCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallbacks).Handle);
				// Same argument marshaling as AddToQueue; only the Java method name in the lookup
				// string differs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendBlocking.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (networkCallbacks);
			}
		}

		/// <summary>
		/// Built once for the type. It pairs the Java class name with HttpNetworkProvider, and
		/// every constructor, property and method call above resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/HttpNetworkProvider", typeof (HttpNetworkProvider));
	}
}
