/*
 * Connects managed code with a Java interface of four callbacks. Three return nothing and
 * onUrlInvoke returns a boolean to its caller. The partial interface maps each method to its JNI
 * name, signature and handler getter, which route Java calls into a managed implementation through
 * static n_ callbacks. The invoker class wraps a Java object that implements the interface: it
 * checks the type when it is built, holds a global reference to the object's class, and calls each
 * Java method through a method ID it looks up on first use.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.UI.Plugin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginWebViewClientInteractions']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/ILanribexPluginWebViewClientInteractions", DoNotGenerateAcw=true)]
	partial interface ILanribexPluginWebViewClientInteractions : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginWebViewClientInteractions']/method[@name='onBrowserIntent' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("onBrowserIntent", "(Landroid/net/Uri;)V", "GetOnBrowserIntent_Landroid_net_Uri_Handler")]
		void OnBrowserIntent (global::Android.Net.Uri? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginWebViewClientInteractions']/method[@name='onPageError' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.LanribexPluginEvent']]"
		[global::Android.Runtime.Register ("onPageError", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V", "GetOnPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler")]
		void OnPageError (global::IxdaZa.Android.UI.Plugin.LanribexPluginEvent? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginWebViewClientInteractions']/method[@name='onPageStarted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPageStarted", "()V", "GetOnPageStartedHandler"), global::Java.Interop.JavaInterfaceMethod/*com.lanribex.android.sdk.ui.plugin.ILanribexPluginWebViewClientInteractions*/(Name="onPageStarted", Signature="()V")]
		void OnPageStarted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginWebViewClientInteractions']/method[@name='onUrlInvoke' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onUrlInvoke", "(Ljava/lang/String;)Z", "GetOnUrlInvoke_Ljava_lang_String_Handler")]
		bool OnUrlInvoke (string? p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginWebViewClientInteractions']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/ILanribexPluginWebViewClientInteractions", DoNotGenerateAcw=true)]
	internal class ILanribexPluginWebViewClientInteractionsInvoker : global::Java.Lang.Object, global::IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractions
	{
		/// <summary>
		/// Shared peer metadata for every invoker of this interface. It supplies the interface
		/// class to Validate and the managed type to ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/ILanribexPluginWebViewClientInteractions", typeof (ILanribexPluginWebViewClientInteractionsInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor, freed in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static new global::IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractions? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractions> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor's argument, so a handle that does not implement the
		/// interface throws InvalidCastException before the peer exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.plugin.ILanribexPluginWebViewClientInteractions"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base releases the instance. The field is then
		/// zeroed, so a repeated Dispose does not free it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass gives a local reference, which is valid only in the current native frame.
		/// It is turned into a global reference that the invoker keeps, and the local one is
		/// deleted at once.
		/// </summary>
		public ILanribexPluginWebViewClientInteractionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}




		/// <summary>
		/// Held in a static field so the delegate stays alive while native code may still point to
		/// it, and so it is built only once.
		/// </summary>
		private static Delegate? cb_onBrowserIntent_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetOnBrowserIntent_Landroid_net_Uri_Handler ()
		{
			if (cb_onBrowserIntent_Landroid_net_Uri_ is null)
				cb_onBrowserIntent_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBrowserIntent_Landroid_net_Uri_);
			return cb_onBrowserIntent_Landroid_net_Uri_;
		}

		/// <summary>
		/// Called when Java invokes onBrowserIntent on an object with a managed implementation. The
		/// Uri reference is wrapped without taking ownership, so a null reference arrives as a null
		/// Uri.
		/// </summary>
		static void n_OnBrowserIntent_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBrowserIntent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onBrowserIntent_Landroid_net_Uri_;
		/// <summary>
		/// Passes the Uri's existing Java handle, so nothing is allocated and nothing has to be
		/// freed.
		/// </summary>
		public unsafe void OnBrowserIntent (global::Android.Net.Uri? p0)
		{
			if (id_onBrowserIntent_Landroid_net_Uri_ == IntPtr.Zero)
				id_onBrowserIntent_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "onBrowserIntent", "(Landroid/net/Uri;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onBrowserIntent_Landroid_net_Uri_, __args);
		}

		private static Delegate? cb_onPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
#pragma warning disable 0169
		static Delegate GetOnPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Handler ()
		{
			if (cb_onPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ is null)
				cb_onPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_);
			return cb_onPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		}

		static void n_OnPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The event argument is wrapped as a managed peer; DoNotTransfer leaves its reference
			// with the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPageError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_;
		/// <summary>
		/// The method ID is looked up against the full signature with the event class's package
		/// path. A change on the Java side that does not match it fails at the first call.
		/// </summary>
		public unsafe void OnPageError (global::IxdaZa.Android.UI.Plugin.LanribexPluginEvent? p0)
		{
			if (id_onPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ == IntPtr.Zero)
				id_onPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_ = JNIEnv.GetMethodID (class_ref, "onPageError", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPageError_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_, __args);
		}

		private static Delegate? cb_onPageStarted;
#pragma warning disable 0169
		static Delegate GetOnPageStartedHandler ()
		{
			if (cb_onPageStarted is null)
				cb_onPageStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPageStarted);
			return cb_onPageStarted;
		}

		/// <summary>
		/// Argument-free callback: it only resolves the managed peer and calls OnPageStarted on it.
		/// </summary>
		static void n_OnPageStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageStarted ();
		}
#pragma warning restore 0169

		IntPtr id_onPageStarted;
		/// <summary>
		/// Cached ID plus CallVoidMethod with no argument buffer.
		/// </summary>
		public unsafe void OnPageStarted ()
		{
			if (id_onPageStarted == IntPtr.Zero)
				id_onPageStarted = JNIEnv.GetMethodID (class_ref, "onPageStarted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPageStarted);
		}

		private static Delegate? cb_onUrlInvoke_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUrlInvoke_Ljava_lang_String_Handler ()
		{
			if (cb_onUrlInvoke_Ljava_lang_String_ is null)
				cb_onUrlInvoke_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnUrlInvoke_Ljava_lang_String_);
			return cb_onUrlInvoke_Ljava_lang_String_;
		}

		/// <summary>
		/// The only handler here that returns a value. The bool from the managed implementation
		/// goes back to the Java caller through the JNI boolean return declared by "Z" in the
		/// signature.
		/// </summary>
		static bool n_OnUrlInvoke_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginWebViewClientInteractions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever the implementation returns, true or false, is passed back unchanged.
			bool __ret = __this.OnUrlInvoke (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onUrlInvoke_Ljava_lang_String_;
		/// <summary>
		/// Uses CallBooleanMethod instead of CallVoidMethod because the Java method returns a
		/// boolean, which comes back here as a C# bool.
		/// </summary>
		public unsafe bool OnUrlInvoke (string? p0)
		{
			if (id_onUrlInvoke_Ljava_lang_String_ == IntPtr.Zero)
				id_onUrlInvoke_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUrlInvoke", "(Ljava/lang/String;)Z");
			// The managed string is copied into a new Java string as a local reference that this
			// method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onUrlInvoke_Ljava_lang_String_, __args);
			// The local reference is deleted after the call and before returning, so the string
			// stays valid for the whole Java call and is not kept afterwards.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
