/*
 * Lets managed code call a Java factory object that opens plugin and provider web fragments, and
 * lets Java call a managed implementation of the same interface. Outbound, a caller holding an
 * IWebViewFragmentFactory reaches the invoker. The invoker looks up the Java method once against
 * the object's runtime class, packs five arguments into a JValue array and makes a void JNI call.
 * Inbound, the Register attribute names a handler getter that builds and caches a native-callable
 * delegate, and that delegate rebuilds managed arguments from the raw JNI references before
 * calling the managed implementation. Each invoker holds one global class reference from
 * construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='IWebViewFragmentFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/IWebViewFragmentFactory", "", "IxdaZa.Android.UI.Plugin.IWebViewFragmentFactoryInvoker")]
	public interface IWebViewFragmentFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='IWebViewFragmentFactory']/method[@name='showPluginFragment' and count(parameter)=5]"
		[global::Android.Runtime.Register ("showPluginFragment", "(Landroidx/appcompat/app/AppCompatActivity;Ljava/lang/String;Ljava/util/Map;Landroid/os/Bundle;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetShowPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler:IxdaZa.Android.UI.Plugin.IWebViewFragmentFactoryInvoker, LanribexBindings")]
		void ShowPluginFragment (global::AndroidX.AppCompat.App.AppCompatActivity p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2, global::Android.OS.Bundle p3, global::IxdaZa.Android.LanribexPluginCallback p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='IWebViewFragmentFactory']/method[@name='showProviderFragment' and count(parameter)=5]"
		[global::Android.Runtime.Register ("showProviderFragment", "(Landroidx/appcompat/app/AppCompatActivity;Lcom/lanribex/android/sdk/api/IBusinessApiService;Ljava/util/Map;Landroid/os/Bundle;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetShowProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler:IxdaZa.Android.UI.Plugin.IWebViewFragmentFactoryInvoker, LanribexBindings")]
		void ShowProviderFragment (global::AndroidX.AppCompat.App.AppCompatActivity p0, global::IxdaZa.Android.Api.IBusinessApiService p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2, global::Android.OS.Bundle p3, global::IxdaZa.Android.LanribexLoginCallback p4);
	}

	/// <summary>
	/// Wraps a Java object that implements IWebViewFragmentFactory; Presenter takes one in its
	/// constructor. Each call goes through JNI against the object's own runtime class.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/IWebViewFragmentFactory", DoNotGenerateAcw=true)]
	internal class IWebViewFragmentFactoryInvoker : global::Java.Lang.Object, IWebViewFragmentFactory {
		/// <summary>
		/// Class reference of the Java interface itself, shared by all invokers and read from
		/// _members. Validate checks handles against it, whereas class_ref holds each object's
		/// concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Method IDs are looked up against it, and it is IntPtr.Zero after
		/// disposal.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// An invoker reports the concrete runtime class of the wrapped object here, not the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle. The transfer value says whether the
		/// wrapper takes over the JNI reference (for example TransferLocalRef) or leaves it with
		/// the caller (DoNotTransfer).
		/// </summary>
		public static IWebViewFragmentFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebViewFragmentFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so the type check happens before the
		/// base class adopts the handle. A handle whose object does not implement the interface
		/// throws InvalidCastException, and the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.plugin.IWebViewFragmentFactory"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and then zeroes the field, so a
		/// second Dispose call finds IntPtr.Zero and does not delete the reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebViewFragmentFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only for the current JNI
			// frame. It is promoted to a global reference that lives as long as the invoker, and
			// the local one is freed at once so it does not take up a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached native-callable delegate for showPluginFragment. It is held in a static field so
		/// it is built once and stays referenced after Java has been handed it.
		/// </summary>
		static Delegate cb_showPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ShowPluginFragment. The cast selects the
		/// marshal delegate shape: two leading pointers (the JNI environment and this), five
		/// reference arguments and a void return.
		/// </summary>
		static Delegate GetShowPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler ()
		{
			if (cb_showPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == null)
				cb_showPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_ShowPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_);
			return cb_showPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		}

		/// <summary>
		/// Entry point when Java calls showPluginFragment on a managed implementation. Each raw
		/// argument is wrapped without taking ownership (DoNotTransfer), since the references
		/// belong to the Java caller. The string is read into a .NET string and the Map is wrapped
		/// as a dictionary, then the call goes to the managed object found for native__this.
		/// </summary>
		static void n_ShowPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			IWebViewFragmentFactory __this = global::Java.Lang.Object.GetObject<IWebViewFragmentFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexPluginCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ShowPluginFragment (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first call. It is looked up lazily against
		/// class_ref and reused on every later call.
		/// </summary>
		IntPtr id_showPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		public unsafe void ShowPluginFragment (global::AndroidX.AppCompat.App.AppCompatActivity p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2, global::Android.OS.Bundle p3, global::IxdaZa.Android.LanribexPluginCallback p4)
		{
			// The lookup runs against the object's concrete class, and the JNI signature string
			// must match the Java declaration exactly or the lookup fails.
			if (id_showPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == IntPtr.Zero)
				id_showPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNIEnv.GetMethodID (class_ref, "showPluginFragment", "(Landroidx/appcompat/app/AppCompatActivity;Ljava/lang/String;Ljava/util/Map;Landroid/os/Bundle;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V");
			// The string and the map each get a new local reference here, so both are deleted
			// after the call. p0, p3 and p4 already have handles owned by their managed wrappers,
			// so those handles are passed as they are and are not deleted.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			// Five stack slots, indices 0 to 4, match p0 to p4 in the order of the Java signature.
			// A null argument reaches Java as a null reference through IntPtr.Zero.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The call goes through the wrapped object's handle, so Java chooses the
			// implementation by the object's own class.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showPluginFragment_Landroidx_appcompat_app_AppCompatActivity_Ljava_lang_String_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexPluginCallback_, __args);
			// The local references are freed only after CallVoidMethod returns, because Java reads
			// the arguments during the call.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for showProviderFragment, built once by the handler below.
		/// </summary>
		static Delegate cb_showProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ShowProviderFragment. It uses the same
		/// five-reference, void-return delegate shape as the plugin handler.
		/// </summary>
		static Delegate GetShowProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler ()
		{
			if (cb_showProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
				cb_showProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_ShowProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
			return cb_showProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		}

		/// <summary>
		/// Inbound counterpart for showProviderFragment. It unwraps the arguments as in the plugin
		/// case, except that the second argument is wrapped as an IBusinessApiService object
		/// instead of being read as a string.
		/// </summary>
		static void n_ShowProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			IWebViewFragmentFactory __this = global::Java.Lang.Object.GetObject<IWebViewFragmentFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.IBusinessApiService> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ShowProviderFragment (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for showProviderFragment, filled on the first call like the plugin one.
		/// </summary>
		IntPtr id_showProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
		public unsafe void ShowProviderFragment (global::AndroidX.AppCompat.App.AppCompatActivity p0, global::IxdaZa.Android.Api.IBusinessApiService p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2, global::Android.OS.Bundle p3, global::IxdaZa.Android.LanribexLoginCallback p4)
		{
			if (id_showProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == IntPtr.Zero)
				id_showProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNIEnv.GetMethodID (class_ref, "showProviderFragment", "(Landroidx/appcompat/app/AppCompatActivity;Lcom/lanribex/android/sdk/api/IBusinessApiService;Ljava/util/Map;Landroid/os/Bundle;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V");
			// Only the map needs a new local reference here. The service argument is passed by its
			// existing handle, so native_p2 is the only reference deleted after the call.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// p1 has an interface type, so this cast is checked at run time and throws
			// InvalidCastException unless the service object derives from Java.Lang.Object.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showProviderFragment_Landroidx_appcompat_app_AppCompatActivity_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Landroid_os_Bundle_Lcom_lanribex_android_sdk_LanribexLoginCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Binds the JNI name of the interface to the invoker type. java_class_ref, JniPeerMembers
		/// and ThresholdType all read from this single static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/IWebViewFragmentFactory", typeof (IWebViewFragmentFactoryInvoker));
	}
}
