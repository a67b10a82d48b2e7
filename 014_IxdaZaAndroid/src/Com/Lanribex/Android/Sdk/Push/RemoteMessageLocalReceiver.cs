/*
 * Wraps the Java broadcast receiver com/lanribex/android/sdk/push/RemoteMessageLocalReceiver so
 * managed code can construct it around an IRemoteMessageHandler, such as a RemoteMessageHandler,
 * and use it like any BroadcastReceiver. Calls to OnReceive from managed code run the Java
 * implementation. The n_ callback, reached through its connector, lets Java deliver broadcasts to
 * a managed subclass that overrides OnReceive.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Intent = Android.Content.Intent;
using Context = Android.Content.Context;

namespace Com.Lanribex.Android.Sdk.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.push']/class[@name='RemoteMessageLocalReceiver']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/push/RemoteMessageLocalReceiver", DoNotGenerateAcw=true)]
	public class RemoteMessageLocalReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Binds every member lookup below to the Java class name and to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/push/RemoteMessageLocalReceiver", typeof (RemoteMessageLocalReceiver));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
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
		/// Wraps an existing Java receiver. The transfer argument decides whether this wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected RemoteMessageLocalReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnReceive's Register attribute. The delegate is created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// The context and intent references belong to the Java caller, so they are wrapped with
		/// DoNotTransfer and never deleted here.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			global::Com.Lanribex.Android.Sdk.Push.RemoteMessageLocalReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.RemoteMessageLocalReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (context, intent);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context context, global::Android.Content.Intent intent)
		{
			const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
			// A null context or intent is sent to Java as a null reference. InvokeVirtual lets a
			// managed override's base call reach the Java onReceive instead of recursing into the
			// n_ callback.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.push']/class[@name='RemoteMessageLocalReceiver']/constructor[@name='RemoteMessageLocalReceiver' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.push.IRemoteMessageHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/push/IRemoteMessageHandler;)V", "")]
		public unsafe RemoteMessageLocalReceiver (global::Com.Lanribex.Android.Sdk.Push.IRemoteMessageHandler messageHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this peer is being
			// attached to it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((messageHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageHandler).Handle);
				// Passing the runtime type lets a managed subclass be created as its own Java
				// class. SetHandle adopts the new reference before FinishCreateInstance completes
				// construction with messageHandler.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/push/IRemoteMessageHandler;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/push/IRemoteMessageHandler;)V", this, __args);
			} finally {
				// Keeps the handler's wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (messageHandler);
			}
		}

	}
}
