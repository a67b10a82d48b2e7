/*
 * Lets managed and Java code call each other through a Java interface of eight void methods. Each
 * Register attribute on the partial interface gives the JNI method name, its signature and the
 * static getter the runtime uses to send a Java call into a managed implementation. The invoker
 * class handles the other direction: it wraps a Java object that implements the interface, checks
 * its type when it is built, and holds a global reference to the object's class. Each interface
 * method has three parts: a cached static delegate with its getter, an n_ callback for
 * Java-to-managed calls, and an instance wrapper that looks up the method ID on first use and
 * calls CallVoidMethod.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.UI.Plugin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/ILanribexPluginFragment", DoNotGenerateAcw=true)]
	partial interface ILanribexPluginFragment : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']/method[@name='dismissWhenDone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dismissWhenDone", "()V", "GetDismissWhenDoneHandler"), global::Java.Interop.JavaInterfaceMethod/*com.lanribex.android.sdk.ui.plugin.ILanribexPluginFragment*/(Name="dismissWhenDone", Signature="()V")]
		void DismissWhenDone ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']/method[@name='evaluateActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("evaluateActivityResult", "(IILandroid/content/Intent;)V", "GetEvaluateActivityResult_IILandroid_content_Intent_Handler")]
		void EvaluateActivityResult (int p0, int p1, global::Android.Content.Intent? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']/method[@name='evaluatePermissionsResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
		[global::Android.Runtime.Register ("evaluatePermissionsResult", "(I[Ljava/lang/String;[I)V", "GetEvaluatePermissionsResult_IarrayLjava_lang_String_arrayIHandler")]
		void EvaluatePermissionsResult (int p0, string[]? p1, int[]? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']/method[@name='loadUrl' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("loadUrl", "(Landroid/view/View;)V", "GetLoadUrl_Landroid_view_View_Handler")]
		void LoadUrl (global::Android.Views.View? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.LanribexPluginCallback']]"
		[global::Android.Runtime.Register ("setCallback", "(Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetSetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler")]
		void SetCallback (LanribexPluginCallback? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']/method[@name='setHtml' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setHtml", "(Ljava/lang/String;)V", "GetSetHtml_Ljava_lang_String_Handler")]
		void SetHtml (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']/method[@name='setUpUiElements' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("setUpUiElements", "(Landroid/view/View;)V", "GetSetUpUiElements_Landroid_view_View_Handler")]
		void SetUpUiElements (global::Android.Views.View? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']/method[@name='setUpWebViewElement' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setUpWebViewElement", "()V", "GetSetUpWebViewElementHandler"), global::Java.Interop.JavaInterfaceMethod/*com.lanribex.android.sdk.ui.plugin.ILanribexPluginFragment*/(Name="setUpWebViewElement", Signature="()V")]
		void SetUpWebViewElement ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='ILanribexPluginFragment']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/ILanribexPluginFragment", DoNotGenerateAcw=true)]
	internal class ILanribexPluginFragmentInvoker : global::Java.Lang.Object, global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment
	{
		/// <summary>
		/// Peer metadata shared by all invokers of this interface: the JNI type name and the
		/// managed type it maps to. Its JniPeerType supplies the interface class that Validate
		/// checks against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/ILanribexPluginFragment", typeof (ILanribexPluginFragmentInvoker));

		/// <summary>
		/// Hands the base Java.Lang.Object the shared peer metadata instead of per-instance data.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own runtime class, not the interface class, so base-class
		/// lookups resolve against the concrete Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and reports the managed peer type recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped instance. It is set in the
		/// constructor and freed in Dispose, and every method ID lookup below uses it. After
		/// Dispose it is zero, so a later call would look up methods on a zero class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class handle. Validate uses it to check that an incoming handle
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the interface. The transfer
		/// value decides whether the caller's reference is adopted or left alone.
		/// </summary>
		public static new global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, as the argument to base(...), so a handle whose object
		/// does not implement the interface fails with InvalidCastException before any peer is
		/// created. The message gives the actual Java class name next to the expected interface
		/// name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.plugin.ILanribexPluginFragment"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base disposes the instance handle. Zeroing
		/// the field makes a second Dispose skip DeleteGlobalRef instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate first, then the base constructor takes ownership of
		/// it according to transfer.
		/// </summary>
		public ILanribexPluginFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only during the current
			// native frame. It is promoted to a global reference so class_ref stays usable across
			// calls, and then the local one is released so it does not occupy a local-reference
			// slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}




		/// <summary>
		/// A static field keeps the marshaling delegate reachable, so the garbage collector cannot
		/// collect it while native code may still hold a pointer to it. It is created once per type
		/// and shared by every registration.
		/// </summary>
		private static Delegate? cb_dismissWhenDone;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DismissWhenDone; the runtime calls it when
		/// registering a managed implementation. The cast's delegate type has to match
		/// n_DismissWhenDone's parameter list and void return.
		/// </summary>
		static Delegate GetDismissWhenDoneHandler ()
		{
			if (cb_dismissWhenDone is null)
				cb_dismissWhenDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DismissWhenDone);
			return cb_dismissWhenDone;
		}

		/// <summary>
		/// Entry point for Java calling dismissWhenDone on an object backed by a managed
		/// implementation: it finds the managed peer for the Java this and calls the interface
		/// method on it.
		/// </summary>
		static void n_DismissWhenDone (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference owned by the Java caller. The null-forgiving
			// operator assumes the Java this always has a managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DismissWhenDone ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker instance. Zero means not looked up yet, so each new invoker
		/// does the lookup once on its first call.
		/// </summary>
		IntPtr id_dismissWhenDone;
		/// <summary>
		/// Forwards to the Java object. The method ID comes from class_ref, the concrete class, and
		/// "()V" marks a call with no arguments and a void result.
		/// </summary>
		public unsafe void DismissWhenDone ()
		{
			if (id_dismissWhenDone == IntPtr.Zero)
				id_dismissWhenDone = JNIEnv.GetMethodID (class_ref, "dismissWhenDone", "()V");
			JNIEnv.CallVoidMethod (Handle, id_dismissWhenDone);
		}

		private static Delegate? cb_evaluateActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the other handler getters; this delegate type carries the two
		/// ints and one object reference.
		/// </summary>
		static Delegate GetEvaluateActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_evaluateActivityResult_IILandroid_content_Intent_ is null)
				cb_evaluateActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_EvaluateActivityResult_IILandroid_content_Intent_);
			return cb_evaluateActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The two ints arrive as plain values; only the Intent reference needs converting into a
		/// managed wrapper.
		/// </summary>
		static void n_EvaluateActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Because ownership is not taken, this wrapper does not free the Java caller's
			// reference. A null native_p2 reaches the implementation as a null Intent.
			var p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.EvaluateActivityResult (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_evaluateActivityResult_IILandroid_content_Intent_;
		/// <summary>
		/// The JNI signature "(IILandroid/content/Intent;)V" must match the Java method exactly, or
		/// the method ID lookup fails at the first call.
		/// </summary>
		public unsafe void EvaluateActivityResult (int p0, int p1, global::Android.Content.Intent? p2)
		{
			if (id_evaluateActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_evaluateActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "evaluateActivityResult", "(IILandroid/content/Intent;)V");
			// The arguments go in a stack buffer of three JValues, in the Java parameter order:
			// the two ints, then the Intent's handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_evaluateActivityResult_IILandroid_content_Intent_, __args);
		}

		private static Delegate? cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetEvaluatePermissionsResult_IarrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI is null)
				cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI);
			return cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI;
		}

		/// <summary>
		/// Java arrays arrive as references and are copied into new managed arrays before the call.
		/// After the call, the managed contents are copied back, so changes the implementation
		/// makes in place reach the Java caller's arrays.
		/// </summary>
		static void n_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The element type passed to GetArray sets what the result holds; it must match the
			// declared string[] and int[] or the cast fails.
			string[]? p1 = (string[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			int[]? p2 = (int[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.EvaluatePermissionsResult (p0, p1, p2);
			// The copy-back happens only for arrays that converted to non-null values. A null
			// array from Java has nothing to write back.
			if (p1 is not null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 is not null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI;
		/// <summary>
		/// Copies managed arrays into new Java arrays, calls the Java method, then copies the Java
		/// contents back into the caller's arrays. Changes the Java side makes, for example to
		/// permission results, become visible in p1 and p2.
		/// </summary>
		public unsafe void EvaluatePermissionsResult (int p0, string[]? p1, int[]? p2)
		{
			if (id_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI == IntPtr.Zero)
				id_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "evaluatePermissionsResult", "(I[Ljava/lang/String;[I)V");
			// NewArray gives local references that this method owns; they are released below after
			// the copy-back.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI, __args);
			// Copy-back and DeleteLocalRef happen only when the managed array was non-null.
			if (p1 is not null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 is not null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		private static Delegate? cb_loadUrl_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetLoadUrl_Landroid_view_View_Handler ()
		{
			if (cb_loadUrl_Landroid_view_View_ is null)
				cb_loadUrl_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadUrl_Landroid_view_View_);
			return cb_loadUrl_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for loadUrl: the View reference becomes a managed View, or null,
		/// without taking ownership.
		/// </summary>
		static void n_LoadUrl_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadUrl (p0);
		}
#pragma warning restore 0169

		IntPtr id_loadUrl_Landroid_view_View_;
		/// <summary>
		/// A View is already a Java peer, so JValue takes its existing handle and no local
		/// reference has to be freed afterwards.
		/// </summary>
		public unsafe void LoadUrl (global::Android.Views.View? p0)
		{
			if (id_loadUrl_Landroid_view_View_ == IntPtr.Zero)
				id_loadUrl_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "loadUrl", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_loadUrl_Landroid_view_View_, __args);
		}

		private static Delegate? cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler ()
		{
			if (cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ is null)
				cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_);
			return cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		}

		static void n_SetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexPluginCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		/// <summary>
		/// Passes the callback object's Java handle to setCallback; like the View arguments, it
		/// needs no cleanup after the call.
		/// </summary>
		public unsafe void SetCallback (global::IxdaZa.Android.LanribexPluginCallback? p0)
		{
			if (id_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == IntPtr.Zero)
				id_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lcom/lanribex/android/sdk/LanribexPluginCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_, __args);
		}

		private static Delegate? cb_setHtml_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHtml_Ljava_lang_String_Handler ()
		{
			if (cb_setHtml_Ljava_lang_String_ is null)
				cb_setHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHtml_Ljava_lang_String_);
			return cb_setHtml_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString converts the Java string into a managed string before the
		/// implementation is called.
		/// </summary>
		static void n_SetHtml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHtml (p0);
		}
#pragma warning restore 0169

		IntPtr id_setHtml_Ljava_lang_String_;
		/// <summary>
		/// A managed string has no Java peer, so NewString creates a Java string as a local
		/// reference just for this call.
		/// </summary>
		public unsafe void SetHtml (string? p0)
		{
			if (id_setHtml_Ljava_lang_String_ == IntPtr.Zero)
				id_setHtml_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHtml", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setHtml_Ljava_lang_String_, __args);
			// Releasing the local reference right after the call keeps repeated calls, for example
			// from a loop in one native frame, from using up the local-reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		private static Delegate? cb_setUpUiElements_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetUpUiElements_Landroid_view_View_Handler ()
		{
			if (cb_setUpUiElements_Landroid_view_View_ is null)
				cb_setUpUiElements_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpUiElements_Landroid_view_View_);
			return cb_setUpUiElements_Landroid_view_View_;
		}

		static void n_SetUpUiElements_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUpUiElements (p0);
		}
#pragma warning restore 0169

		IntPtr id_setUpUiElements_Landroid_view_View_;
		/// <summary>
		/// Same pattern as LoadUrl: one View handle is packed into a single JValue and there is
		/// nothing to release.
		/// </summary>
		public unsafe void SetUpUiElements (global::Android.Views.View? p0)
		{
			if (id_setUpUiElements_Landroid_view_View_ == IntPtr.Zero)
				id_setUpUiElements_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setUpUiElements", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setUpUiElements_Landroid_view_View_, __args);
		}

		private static Delegate? cb_setUpWebViewElement;
#pragma warning disable 0169
		static Delegate GetSetUpWebViewElementHandler ()
		{
			if (cb_setUpWebViewElement is null)
				cb_setUpWebViewElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetUpWebViewElement);
			return cb_setUpWebViewElement;
		}

		static void n_SetUpWebViewElement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUpWebViewElement ();
		}
#pragma warning restore 0169

		IntPtr id_setUpWebViewElement;
		/// <summary>
		/// No arguments, so no JValue buffer is needed; the call goes through the cached method ID
		/// on class_ref.
		/// </summary>
		public unsafe void SetUpWebViewElement ()
		{
			if (id_setUpWebViewElement == IntPtr.Zero)
				id_setUpWebViewElement = JNIEnv.GetMethodID (class_ref, "setUpWebViewElement", "()V");
			JNIEnv.CallVoidMethod (Handle, id_setUpWebViewElement);
		}

	}
}
