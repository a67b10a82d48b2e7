/*
 * Wraps a Java object that implements the bridge interface so managed code can call its methods
 * through JNI, and provides static entry points for calls made in the other direction. The
 * constructor first checks the handle against the Java interface class, then keeps a global
 * reference to the object's own runtime class. Each outgoing method looks up its JNI method ID
 * against that class on its first call, packs its arguments into a stack-allocated JValue array,
 * calls through JNIEnv, and frees any local references it created. Each n_ method turns raw JNI
 * handles back into managed objects and forwards to the interface member, and each Get…Handler
 * method builds and caches the delegate that wraps its n_ method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin {
	/// <summary>
	/// The Register attribute ties this managed type to the Java interface name.
	/// DoNotGenerateAcw=true means no Android callable wrapper is generated for this type, because
	/// it only wraps objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/ILanribexWebBridge", DoNotGenerateAcw=true)]
	internal class ILanribexWebBridgeInvoker : global::Java.Lang.Object, global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface.
		/// The constructor sets it, every GetMethodID lookup uses it, ThresholdClass returns it,
		/// and Dispose frees it and sets it back to zero.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// Method IDs start at zero, and zero means the ID has not been looked up yet. Each one is
		/// filled on the first call of its matching method. They are instance fields because each
		/// is resolved against this instance's class_ref.
		/// </summary>
		nint id_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_;
		nint id_detachFrom_Landroid_webkit_WebView_;
		nint id_getIds_Ljava_lang_String_;
		nint id_invoke_Ljava_lang_String_;
		nint id_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		nint id_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
		nint id_isSessionValid_Ljava_lang_String_;
		nint id_onPluginEvent_Ljava_util_Map_;
		nint id_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		nint id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		nint id_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_;
		nint id_withObfuscation_Z;
		/// <summary>
		/// Handle of the Java interface class held by _members. Validate uses it for the
		/// instance-of check, so it must be the interface class rather than an object's concrete
		/// class.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static peer-members table, which is built for the Java interface
			// name and this invoker type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// The threshold class is the wrapped object's concrete class from the constructor, not
			// the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// This is the managed type registered in _members, which is ILanribexWebBridgeInvoker
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw JNI handle as the interface through the runtime's object lookup. The
		/// transfer value decides whether the wrapper takes over the caller's reference to the
		/// handle.
		/// </summary>
		public static global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base initializer, before Java.Lang.Object takes the
		/// handle. A handle whose object does not implement the interface therefore throws
		/// InvalidCastException, naming its real Java class, before any wrapper exists.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (@"Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + @"' to type 'com.lanribex.android.sdk.ui.plugin.ILanribexWebBridge'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset on the next line make a repeated Dispose skip
			// DeleteGlobalRef, so the same global reference is never deleted twice.
			if (class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = global::System.IntPtr.Zero;
			// Own reference is released first, then the base class disposes the wrapped object
			// handle.
			base.Dispose (disposing);
		}

		public ILanribexWebBridgeInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it stays valid for the wrapper's
			// lifetime, and the local reference is then deleted at once.
			var c = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (c);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Cached delegate for the attachTo callback. It stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate? cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only once. The cast names the native shape of the call: two
		/// pointers (the JNI environment and this), three object references (L) and a void result
		/// (V), matching the static n_ method below. Because the delegate is held in a static
		/// field, it is never collected while native code may still call it.
		/// </summary>
		static Delegate GetAttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_Handler ()
		{
			if (cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ == null)
				cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_);
			return cb_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_;
		}

		/// <summary>
		/// Called from Java with raw handles. DoNotTransfer is used because the handles belong to
		/// the caller's JNI frame, so the wrapper must not free them. The ! operator only silences
		/// nullable warnings and performs no check.
		/// </summary>
		static void n_AttachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexPluginCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachTo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The three arguments are already Java peers, so they go straight into JValue slots. No
		/// local references are created here, so there is nothing to delete after the call.
		/// </summary>
		public unsafe void AttachTo (global::Android.Webkit.WebView? p0, global::IxdaZa.Android.LanribexPluginCallback? p1, global::Android.Views.View? p2)
		{
			// The lookup happens only once per instance. The signature string must match the Java
			// method exactly, including the V that marks a void return.
			if (id_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ == IntPtr.Zero)
				id_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "attachTo", "(Landroid/webkit/WebView;Lcom/lanribex/android/sdk/LanribexPluginCallback;Landroid/view/View;)V");
			// stackalloc keeps the argument array on the stack for the length of this call only,
			// so no heap allocation is made per call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_attachTo_Landroid_webkit_WebView_Lcom_lanribex_android_sdk_LanribexPluginCallback_Landroid_view_View_, __args);
		}

		static Delegate? cb_detachFrom_Landroid_webkit_WebView_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern for detachFrom: PPL_V means one object reference argument and no
		/// return value.
		/// </summary>
		static Delegate GetDetachFrom_Landroid_webkit_WebView_Handler ()
		{
			if (cb_detachFrom_Landroid_webkit_WebView_ == null)
				cb_detachFrom_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DetachFrom_Landroid_webkit_WebView_);
			return cb_detachFrom_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Unwraps the WebView handle without taking ownership and forwards to the interface
		/// member.
		/// </summary>
		static void n_DetachFrom_Landroid_webkit_WebView_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DetachFrom (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The single WebView argument is already a Java peer, so it is passed directly with no
		/// local reference to clean up.
		/// </summary>
		public unsafe void DetachFrom (global::Android.Webkit.WebView? p0)
		{
			if (id_detachFrom_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_detachFrom_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "detachFrom", "(Landroid/webkit/WebView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_detachFrom_Landroid_webkit_WebView_, __args);
		}

		static Delegate? cb_getIds_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetIds_Ljava_lang_String_Handler ()
		{
			if (cb_getIds_Ljava_lang_String_ == null)
				cb_getIds_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetIds_Ljava_lang_String_);
			return cb_getIds_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string into a managed string. The Java reference stays
		/// owned by the caller.
		/// </summary>
		static void n_GetIds_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetIds (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed string has no Java form, so NewString creates a Java string as a local
		/// reference that must be deleted once the call returns.
		/// </summary>
		public unsafe void GetIds (string? p0)
		{
			if (id_getIds_Ljava_lang_String_ == IntPtr.Zero)
				id_getIds_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getIds", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_getIds_Ljava_lang_String_, __args);
			// The local reference is needed only during the call. Deleting it right away stops
			// repeated calls on a thread that never returns to Java from filling the local
			// reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_invoke_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_String_Handler ()
		{
			if (cb_invoke_Ljava_lang_String_ == null)
				cb_invoke_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Invoke_Ljava_lang_String_);
			return cb_invoke_Ljava_lang_String_;
		}

		/// <summary>
		/// The bool returned by the interface goes back to Java as a jboolean, matching the Z in
		/// the handler's PPL_Z shape.
		/// </summary>
		static bool n_Invoke_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Invoke (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the one-string overload of the Java method. The boolean result is captured before
		/// the string reference is freed.
		/// </summary>
		public unsafe bool Invoke (string? p0)
		{
			if (id_invoke_Ljava_lang_String_ == IntPtr.Zero)
				id_invoke_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_invoke_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Separate cache for the three-string overload. Both overloads are named invoke, so they
		/// are told apart only by their signatures and by their separate delegate and method-ID
		/// fields.
		/// </summary>
		static Delegate? cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all three Java strings to managed strings, then forwards to the three-argument
		/// Invoke overload and returns its result.
		/// </summary>
		static bool n_Invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Invoke (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature string picks the three-string Java overload. Using the one-string
		/// signature here would resolve the other method.
		/// </summary>
		public unsafe bool Invoke (string? p0, string? p1, string? p2)
		{
			if (id_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Three Java strings are created as local references. All three stay alive until the
			// call returns and are then deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_invoke_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Each local reference created above is deleted once the result has been saved in
			// __ret.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static Delegate? cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// PPLL_V means two object reference arguments and no return value.
		/// </summary>
		static Delegate GetInvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_);
			return cb_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings and forwards them in the same order.
		/// </summary>
		static void n_InvokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.InvokeWebViewCallback (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two strings are passed as new local Java strings. The call returns nothing, and both
		/// references are deleted afterwards.
		/// </summary>
		public unsafe void InvokeWebViewCallback (string? p0, string? p1)
		{
			if (id_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invokeWebViewCallback", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_invokeWebViewCallback_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_isSessionValid_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Despite the name, the handler shape ends in V, so this callback returns nothing to Java.
		/// </summary>
		static Delegate GetIsSessionValid_Ljava_lang_String_Handler ()
		{
			if (cb_isSessionValid_Ljava_lang_String_ == null)
				cb_isSessionValid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_IsSessionValid_Ljava_lang_String_);
			return cb_isSessionValid_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and forwards it. There is no result to send back.
		/// </summary>
		static void n_IsSessionValid_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IsSessionValid (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java signature ends in V, so the caller gets no value from this call.
		/// </summary>
		public unsafe void IsSessionValid (string? p0)
		{
			if (id_isSessionValid_Ljava_lang_String_ == IntPtr.Zero)
				id_isSessionValid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSessionValid", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_isSessionValid_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onPluginEvent_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The single argument is a java.util.Map, carried as one object reference (PPL_V).
		/// </summary>
		static Delegate GetOnPluginEvent_Ljava_util_Map_Handler ()
		{
			if (cb_onPluginEvent_Ljava_util_Map_ == null)
				cb_onPluginEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPluginEvent_Ljava_util_Map_);
			return cb_onPluginEvent_Ljava_util_Map_;
		}

		/// <summary>
		/// Forwards a map event from Java to the interface member.
		/// </summary>
		static void n_OnPluginEvent_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaDictionary.FromJniHandle presents the Java Map as an IDictionary with string
			// keys and Java object values, without taking the caller's reference.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPluginEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Accepts any managed IDictionary with string keys and passes it to Java as a
		/// java.util.Map.
		/// </summary>
		public unsafe void OnPluginEvent (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0)
		{
			if (id_onPluginEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_onPluginEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onPluginEvent", "(Ljava/util/Map;)V");
			// ToLocalJniHandle produces a local reference to a Java Map for the dictionary. That
			// reference is deleted after the call like the string references in the other methods.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onPluginEvent_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// PPLLL_V: two strings and a map, all carried as object references, and no return value.
		/// </summary>
		static Delegate GetSendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts two strings and one Map in argument order, then forwards them.
		/// </summary>
		static void n_SendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SendOAuthRequest (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshalling as SendRequest (two new Java strings and one Map handle) but aimed at
		/// the Java method sendOAuthRequest.
		/// </summary>
		public unsafe void SendOAuthRequest (string? p0, string? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2)
		{
			if (id_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "sendOAuthRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_sendOAuthRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
			// All three local references, including the Map handle, are freed after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate? cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Same handler shape as the request method above: two strings and a map, with no return
		/// value.
		/// </summary>
		static Delegate GetSendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts its arguments in the same order as the other three-argument callbacks and
		/// forwards them to SendRequest.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SendRequest (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves sendRequest, a separate Java method from sendOAuthRequest even though both take
		/// the same argument types.
		/// </summary>
		public unsafe void SendRequest (string? p0, string? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2)
		{
			if (id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_sendRequest_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Frees the last of the three local references created for this call.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate? cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_;
#pragma warning disable 0169
		/// <summary>
		/// The one argument is an object reference to a callback interface nested in the fragment
		/// type.
		/// </summary>
		static Delegate GetSetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_Handler ()
		{
			if (cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ == null)
				cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_);
			return cb_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_;
		}

		/// <summary>
		/// Unwraps the callback handle as the nested IBridgeCallbacks interface without taking
		/// ownership.
		/// </summary>
		static void n_SetInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInvocationCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The callback is already a Java peer, so it is passed directly as a JValue.
		/// </summary>
		public unsafe void SetInvocationCallback (global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks? p0)
		{
			// The $ in the JNI signature marks the nested Java type that C# writes as
			// LanribexPluginFragment.IBridgeCallbacks.
			if (id_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ == IntPtr.Zero)
				id_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_ = JNIEnv.GetMethodID (class_ref, "setInvocationCallback", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setInvocationCallback_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginFragment_IBridgeCallbacks_, __args);
		}

		static Delegate? cb_withObfuscation_Z;
#pragma warning disable 0169
		/// <summary>
		/// PPZ_L means one boolean argument and an object reference result, which is the reverse of
		/// the other handlers here, whose results are void or boolean.
		/// </summary>
		static Delegate GetWithObfuscation_ZHandler ()
		{
			if (cb_withObfuscation_Z == null)
				cb_withObfuscation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithObfuscation_Z);
			return cb_withObfuscation_Z;
		}

		/// <summary>
		/// The result goes back to Java through JNIEnv.ToLocalJniHandle, which creates a new local
		/// reference for the managed result so Java gets a valid handle.
		/// </summary>
		static IntPtr n_WithObfuscation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithObfuscation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the bridge interface rather than void, so calls can be chained on the result.
		/// </summary>
		public unsafe global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge? WithObfuscation (bool p0)
		{
			if (id_withObfuscation_Z == IntPtr.Zero)
				id_withObfuscation_Z = JNIEnv.GetMethodID (class_ref, "withObfuscation", "(Z)Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the new
			// wrapper, which then owns that reference and frees it, so no DeleteLocalRef is needed
			// here.
			var __rm = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (JNIEnv.CallObjectMethod (Handle, id_withObfuscation_Z, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Static peer-members table for the Java interface, created once for this type.
		/// java_class_ref and JniPeerMembers both read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/ILanribexWebBridge", typeof (ILanribexWebBridgeInvoker));
	}
}
