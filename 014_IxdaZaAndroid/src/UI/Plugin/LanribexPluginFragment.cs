/*
 * Exposes a Java dialog fragment class and its nested callback interface to C# through JNI, so
 * managed code can call the Java methods and C# subclasses can override them. Each of the
 * fragment's Java methods has three parts. The first is a cached method ID. The second is a public
 * virtual wrapper that packs the arguments into a stack-allocated JValue array and makes the JNI
 * call. The third is a static n_ entry point with a lazily built delegate that Java reaches when a
 * managed override exists. The Register attributes tie each managed member to a Java name, a JNI
 * signature and the Get...Handler method that supplies the delegate. The nested invoker plays the
 * same role for Java objects that implement the callback interface without any managed class.
 * State shared across instances is static: the peer member tables, the method IDs and the
 * delegates, none of them guarded by locks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class LanribexPluginFragment : global::AndroidX.Fragment.App.DialogFragment, HostActivity.IOnBackPressListener, ILanribexPluginFragment
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/field[@name='PLUGIN_COMMENTS']"
		[Register ("PLUGIN_COMMENTS")]
		public const string PluginComments = "comments.commentsUI";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/field[@name='PLUGIN_SCREENSETS']"
		[Register ("PLUGIN_SCREENSETS")]
		public const string PluginScreensets = "accounts.screenSet";

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='LanribexPluginFragment.IBridgeCallbacks']"
		[Register ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks", "", "IxdaZa.Android.UI.Plugin.LanribexPluginFragment/IBridgeCallbacksInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
		public interface IBridgeCallbacks : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{

			// Java calls reach a managed implementation of this member through the handler named
			// in the attribute, which lives in IBridgeCallbacksInvoker; the JNI signature takes
			// one java.lang.String and returns void.
			[global::Android.Runtime.Register ("invokeCallback", "(Ljava/lang/String;)V", "GetInvokeCallback_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.LanribexPluginFragment/IBridgeCallbacksInvoker, LanribexBindings")]
			void InvokeCallback (string p0);

			// The second parameter is typed as Java.Lang.Object although the JNI signature names
			// the LanribexAccount class, matching the type parameter A on the Java side; the
			// managed type does not enforce that the object passed is actually of that class.
			[global::Android.Runtime.Register ("onPluginAuthEvent", "(Ljava/lang/String;Lcom/lanribex/android/sdk/account/models/LanribexAccount;)V", "GetOnPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Handler:IxdaZa.Android.UI.Plugin.LanribexPluginFragment/IBridgeCallbacksInvoker, LanribexBindings")]
			void OnPluginAuthEvent (string p0, global::Java.Lang.Object p1);

			// Both parameters are nullable, and the invoker passes a missing event or string on as
			// null rather than rejecting it.
			[global::Android.Runtime.Register ("onPluginEvent", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;Ljava/lang/String;)V", "GetOnPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_Handler:IxdaZa.Android.UI.Plugin.LanribexPluginFragment/IBridgeCallbacksInvoker, LanribexBindings")]
			void OnPluginEvent (LanribexPluginEvent? p0, string? p1);
		}

		// Wraps a Java object that implements the callback interface but has no managed peer of
		// its own, turning interface calls made from C# into JNI calls on that object;
		// DoNotGenerateAcw means no Java callable wrapper is produced for this type.
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks", DoNotGenerateAcw=true)]
		internal class IBridgeCallbacksInvoker : global::Java.Lang.Object, IBridgeCallbacks {
			/// <summary>
			/// Peer member table keyed by the Java interface name; java_class_ref resolves the
			/// interface class through it, and only Validate uses that.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment$IBridgeCallbacks", typeof (IBridgeCallbacksInvoker));

			/// <summary>
			/// Handle of the Java interface class itself, not of the wrapped object's concrete
			/// class, so Validate can test any implementing instance against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Inside the invoker, class_ref means the instance field below, which hides the outer
			/// class's static class_ref of the same name; the threshold class is therefore the
			/// wrapped object's concrete Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, created in the
			/// constructor and released in Dispose; the method IDs in this invoker are looked up
			/// against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for a Java handle or builds one; transfer says
			/// whether the caller's reference is taken over or left with the caller.
			/// </summary>
			public static IBridgeCallbacks? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBridgeCallbacks> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a Java object whose class
			/// does not implement the interface raises InvalidCastException naming both types and
			/// no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.plugin.LanribexPluginFragment.IBridgeCallbacks"));
				return handle;
			}

			/// <summary>
			/// The global class reference is released before the base class disposes the object
			/// handle; zeroing the field afterwards makes a second Dispose skip the delete instead
			/// of freeing the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base-constructor argument, so the interface check happens
			/// before Handle is set or used.
			/// </summary>
			public IBridgeCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only in the current native frame,
				// so it is promoted to a global reference that outlives this call and the local
				// one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache shared by all invoker instances; it is built on first request and
			/// reused, so the runtime keeps a single marshalling thunk for the method.
			/// </summary>
			static Delegate? cb_invokeCallback_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named by the handler string in the Register attribute on InvokeCallback and called
			/// by the runtime when it binds the native method; the null check is not locked, so two
			/// threads asking at once may each build a delegate and one result is kept.
			/// </summary>
			static Delegate GetInvokeCallback_Ljava_lang_String_Handler ()
			{
				if (cb_invokeCallback_Ljava_lang_String_ == null)
					cb_invokeCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InvokeCallback_Ljava_lang_String_);
				return cb_invokeCallback_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point when Java calls invokeCallback on a managed implementation: it finds the
			/// managed object for native__this without taking over the reference, converts the Java
			/// string to a C# string and calls the interface method, passing a null Java string on
			/// as null despite the non-null parameter type.
			/// </summary>
			static void n_InvokeCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.InvokeCallback (p0!);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance rather than static because class_ref differs for each wrapped
			/// object's concrete class.
			/// </summary>
			IntPtr id_invokeCallback_Ljava_lang_String_;
			/// <summary>
			/// The C# string is copied into a new Java string local reference, passed in a one-slot
			/// argument array, and the reference is deleted after the call so repeated calls do not
			/// fill the JNI local reference table.
			/// </summary>
			public unsafe void InvokeCallback (string p0)
			{
				if (id_invokeCallback_Ljava_lang_String_ == IntPtr.Zero)
					id_invokeCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invokeCallback", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_invokeCallback_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate cache for onPluginAuthEvent, filled the same way as the one for
			/// invokeCallback.
			/// </summary>
			static Delegate? cb_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy pattern as the invokeCallback handler, with a delegate type that takes two
			/// object references and returns void.
			/// </summary>
			static Delegate GetOnPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Handler ()
			{
				if (cb_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ == null)
					cb_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_);
				return cb_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
			}

			/// <summary>
			/// The account is wrapped as a plain Java.Lang.Object, so the managed implementation
			/// receives it without a more specific managed type and must cast it if needed.
			/// </summary>
			static void n_OnPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnPluginAuthEvent (p0!, p1!);
			}
#pragma warning restore 0169

			IntPtr id_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_;
			/// <summary>
			/// Both arguments become JNI local references in Java parameter order, the string first
			/// and the account second, and both are deleted after the call returns.
			/// </summary>
			public unsafe void OnPluginAuthEvent (string p0, global::Java.Lang.Object p1)
			{
				if (id_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ == IntPtr.Zero)
					id_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_ = JNIEnv.GetMethodID (class_ref, "onPluginAuthEvent", "(Ljava/lang/String;Lcom/lanribex/android/sdk/account/models/LanribexAccount;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Creates a local reference to p1's Java object for the call; the second
				// DeleteLocalRef below releases it.
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onPluginAuthEvent_Ljava_lang_String_Lcom_lanribex_android_sdk_account_models_LanribexAccount_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Delegate cache for onPluginEvent, filled lazily like the other two.
			/// </summary>
			static Delegate? cb_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_Handler ()
			{
				if (cb_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ == null)
					cb_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_);
				return cb_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_;
			}

			/// <summary>
			/// Unlike the other two entry points, nulls pass through without the null-forgiving
			/// operator, matching the nullable parameters of OnPluginEvent.
			/// </summary>
			static void n_OnPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment.IBridgeCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				LanribexPluginEvent? p0 = global::Java.Lang.Object.GetObject<LanribexPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnPluginEvent (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_;
			/// <summary>
			/// The event object goes into the argument array straight from its managed wrapper, so
			/// only the string needs a local reference created and freed here.
			/// </summary>
			public unsafe void OnPluginEvent (LanribexPluginEvent? p0, string? p1)
			{
				if (id_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ == IntPtr.Zero)
					id_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPluginEvent", "(Lcom/lanribex/android/sdk/ui/plugin/LanribexPluginEvent;Ljava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onPluginEvent_Lcom_lanribex_android_sdk_ui_plugin_LanribexPluginEvent_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Peer member table for the Java fragment class; it supplies class_ref, the threshold
		// class and type, and the instance-creation calls used by the constructor.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFragment", typeof (LanribexPluginFragment));

		// Handle of the bound Java fragment class; every method ID in this class is looked up
		// against it, so a Java subclass override is still reached through a virtual call on the
		// same ID.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Both threshold members describe the bound class itself, and each wrapper compares
		// GetType() with ThresholdType to choose between a virtual and a non-virtual Java call.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap an existing Java instance; transfer decides whether the
		// reference passed in is taken over or left with the caller.
		protected LanribexPluginFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/constructor[@name='LanribexPluginFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LanribexPluginFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a non-zero Handle here means the Java object
			// already exists and is bound to this peer, and creating a second Java instance must
			// be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance receives GetType(), so for a managed subclass the Java
				// object is created for that subclass's own Java type, which is what routes Java
				// calls back into C# overrides; StartCreateInstance and FinishCreateInstance must
				// be called in this order with the same "()V" signature.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is handed over to this object, which replaces it with a
				// reference of its own before the constructor finishes.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// One lazily built delegate for each Java method a C# subclass may override; each stays
		// null until the runtime asks for its handler.
		static Delegate cb_dismissWhenDone;
		static Delegate cb_evaluateActivityResult_IILandroid_content_Intent_;
		static Delegate cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI;
		static Delegate cb_loadUrl_Landroid_view_View_;
		static Delegate cb_onBackPressed;
		static Delegate cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		static Delegate cb_setConfig_Lcom_lanribex_android_sdk_Config_;
		static Delegate cb_setHtml_Ljava_lang_String_;
		static Delegate cb_setUpUiElements_Landroid_view_View_;
		static Delegate cb_setUpWebViewElement;
		static Delegate cb_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_;
#pragma warning disable 0169
		// Named in the Register attribute on DismissWhenDone; builds the no-argument void delegate
		// on first use and returns the cached one after that.
		static Delegate GetDismissWhenDoneHandler ()
		{
			if (cb_dismissWhenDone == null)
				cb_dismissWhenDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DismissWhenDone);
			return cb_dismissWhenDone;
		}

		// Reached when Java calls dismissWhenDone on an object whose managed type overrides it; it
		// resolves the managed peer and calls the virtual method, so the C# override runs.
		static void n_DismissWhenDone (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissWhenDone ();
		}
#pragma warning restore 0169

		// Static because the ID comes from the bound class and is valid for every instance and
		// every subclass of it.
		static IntPtr id_dismissWhenDone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='dismissWhenDone' and count(parameter)=0]"
		[Register ("dismissWhenDone", "()V", "GetDismissWhenDoneHandler")]
		public virtual unsafe void DismissWhenDone ()
		{
			// Resolved on the first call and reused afterwards; two threads racing here only
			// repeat the lookup, which returns the same ID for the same class, name and signature.
			if (id_dismissWhenDone == IntPtr.Zero)
				id_dismissWhenDone = JNIEnv.GetMethodID (class_ref, "dismissWhenDone", "()V");

			// A call on an exact LanribexPluginFragment dispatches virtually on the Java object. When
			// the instance is a managed subclass, the call is made non-virtually on the bound Java
			// class, so a C# override that calls base reaches the Java implementation instead of
			// coming back to the override and recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dismissWhenDone);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_dismissWhenDone);
		}

#pragma warning disable 0169
		// Builds on first use the delegate for a method taking two ints and an object reference
		// and returning void.
		static Delegate GetEvaluateActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_evaluateActivityResult_IILandroid_content_Intent_ == null)
				cb_evaluateActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_EvaluateActivityResult_IILandroid_content_Intent_);
			return cb_evaluateActivityResult_IILandroid_content_Intent_;
		}

		// Both int codes pass through unchanged; only the Intent is wrapped, and it may be null
		// when Java passes no data.
		static void n_EvaluateActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.EvaluateActivityResult (requestCode, resultCode, data);
		}
#pragma warning restore 0169

		static IntPtr id_evaluateActivityResult_IILandroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='evaluateActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("evaluateActivityResult", "(IILandroid/content/Intent;)V", "GetEvaluateActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe void EvaluateActivityResult (int requestCode, int resultCode, global::Android.Content.Intent? data)
		{
			if (id_evaluateActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_evaluateActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "evaluateActivityResult", "(IILandroid/content/Intent;)V");

			try {
				// Arguments go in Java parameter order: request code, result code, then the
				// intent, which may be null.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (requestCode);
				__args [1] = new JValue (resultCode);
				__args [2] = new JValue (data);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_evaluateActivityResult_IILandroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_evaluateActivityResult_IILandroid_content_Intent_, __args);
			} finally {
				// Keeps the Intent wrapper reachable until the Java call returns, since the
				// argument array holds only its raw handle.
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate GetEvaluatePermissionsResult_IarrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI == null)
				cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI);
			return cb_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI;
		}

		// The Java arrays are turned into managed copies, and after the managed method returns,
		// any changes made to those copies are written back into the Java arrays; for example, an
		// override that sets grantResults[0] to 0 makes the Java caller see 0 in that slot.
		static void n_EvaluatePermissionsResult_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int requestCode, IntPtr native_permissions, IntPtr native_grantResults)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java array gives a null managed array, and the write-back below is then
			// skipped for it.
			string[]? permissions = (string[]?) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
			int[]? grantResults = (int[]?) JNIEnv.GetArray (native_grantResults, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.EvaluatePermissionsResult (requestCode, permissions!, grantResults!);
			if (permissions != null)
				JNIEnv.CopyArray (permissions, native_permissions);
			if (grantResults != null)
				JNIEnv.CopyArray (grantResults, native_grantResults);
		}
#pragma warning restore 0169

		static IntPtr id_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='evaluatePermissionsResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
		[Register ("evaluatePermissionsResult", "(I[Ljava/lang/String;[I)V", "GetEvaluatePermissionsResult_IarrayLjava_lang_String_arrayIHandler")]
		public virtual unsafe void EvaluatePermissionsResult (int requestCode, string[]? permissions, int[]? grantResults)
		{
			if (id_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI == IntPtr.Zero)
				id_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "evaluatePermissionsResult", "(I[Ljava/lang/String;[I)V");
			// The managed arrays are copied into new Java arrays before the call, because Java
			// cannot read managed memory directly.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			IntPtr native_grantResults = JNIEnv.NewArray (grantResults);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (requestCode);
				__args [1] = new JValue (native_permissions);
				__args [2] = new JValue (native_grantResults);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_evaluatePermissionsResult_IarrayLjava_lang_String_arrayI, __args);
			} finally {
				// Copies any Java-side changes back into the caller's managed arrays and then
				// frees the local references; being in finally, this also runs when the Java call
				// throws.
				if (permissions != null) {
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}
				if (grantResults != null) {
					JNIEnv.CopyArray (native_grantResults, grantResults);
					JNIEnv.DeleteLocalRef (native_grantResults);
				}
				// Keeps both managed arrays reachable until the copy-back above has finished.
				GC.KeepAlive (permissions);
				GC.KeepAlive (grantResults);
			}
		}

#pragma warning disable 0169
		// Builds on first use the delegate for a method taking one object reference and returning
		// void.
		static Delegate GetLoadUrl_Landroid_view_View_Handler ()
		{
			if (cb_loadUrl_Landroid_view_View_ == null)
				cb_loadUrl_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadUrl_Landroid_view_View_);
			return cb_loadUrl_Landroid_view_View_;
		}

		// Java may pass a null view; it is forwarded as null through the null-forgiving operator,
		// matching the nullable parameter of LoadUrl.
		static void n_LoadUrl_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentView)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? fragmentView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_fragmentView, JniHandleOwnership.DoNotTransfer);
			__this.LoadUrl (fragmentView!);
		}
#pragma warning restore 0169

		static IntPtr id_loadUrl_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='loadUrl' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("loadUrl", "(Landroid/view/View;)V", "GetLoadUrl_Landroid_view_View_Handler")]
		public virtual unsafe void LoadUrl (global::Android.Views.View? fragmentView)
		{
			// Looked up once against the bound class by the Java name and view signature, then
			// reused by every instance.
			if (id_loadUrl_Landroid_view_View_ == IntPtr.Zero)
				id_loadUrl_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "loadUrl", "(Landroid/view/View;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (fragmentView);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadUrl_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_loadUrl_Landroid_view_View_, __args);
			} finally {
				// Keeps the view wrapper alive until the Java call returns, since the argument
				// array holds only its raw handle.
				GC.KeepAlive (fragmentView);
			}
		}

#pragma warning disable 0169
		// The delegate type ends in Z because onBackPressed returns a Java boolean rather than
		// void.
		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnBackPressed);
			return cb_onBackPressed;
		}

		// The override's bool goes back to Java unchanged as the method's return value.
		static bool n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnBackPressed ();
		}
#pragma warning restore 0169

		static IntPtr id_onBackPressed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()Z", "GetOnBackPressedHandler")]
		public virtual unsafe bool OnBackPressed ()
		{
			// Method ID with the "()Z" signature, resolved once and shared by every instance.
			if (id_onBackPressed == IntPtr.Zero)
				id_onBackPressed = JNIEnv.GetMethodID (class_ref, "onBackPressed", "()Z");

			// Returns the Java method's boolean result, choosing a virtual or non-virtual call by
			// the same rule as DismissWhenDone.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_onBackPressed);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_onBackPressed);
		}

#pragma warning disable 0169
		// Builds on first use the delegate for setCallback, which takes one object reference.
		static Delegate GetSetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler ()
		{
			if (cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == null)
				cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_);
			return cb_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		}

		// Entry point for setCallback when a C# override exists.
		static void n_SetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lanribexPluginCallback)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java callback object is wrapped in the managed LanribexPluginCallback type; a
			// null reference from Java reaches the override as null despite the non-null parameter
			// type.
			global::IxdaZa.Android.LanribexPluginCallback? lanribexPluginCallback = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexPluginCallback> (native_lanribexPluginCallback, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (lanribexPluginCallback!);
		}
#pragma warning restore 0169

		static IntPtr id_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.LanribexPluginCallback']]"
		[Register ("setCallback", "(Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetSetCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler")]
		public virtual unsafe void SetCallback (global::IxdaZa.Android.LanribexPluginCallback lanribexPluginCallback)
		{
			// Resolved once against the bound class using the callback's Java class in the
			// signature.
			if (id_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == IntPtr.Zero)
				id_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lcom/lanribex/android/sdk/LanribexPluginCallback;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (lanribexPluginCallback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCallback_Lcom_lanribex_android_sdk_LanribexPluginCallback_, __args);
			} finally {
				// Keeps the callback wrapper alive until the Java call returns, since only its
				// handle is in the argument array.
				GC.KeepAlive (lanribexPluginCallback);
			}
		}

#pragma warning disable 0169
		// Builds on first use the delegate for setConfig, which takes one object reference.
		static Delegate GetSetConfig_Lcom_lanribex_android_sdk_Config_Handler ()
		{
			if (cb_setConfig_Lcom_lanribex_android_sdk_Config_ == null)
				cb_setConfig_Lcom_lanribex_android_sdk_Config_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConfig_Lcom_lanribex_android_sdk_Config_);
			return cb_setConfig_Lcom_lanribex_android_sdk_Config_;
		}

		// Entry point for setConfig when a C# override exists.
		static void n_SetConfig_Lcom_lanribex_android_sdk_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Config object for the override; a null from Java reaches it as null
			// despite the non-null parameter type.
			global::IxdaZa.Android.Config? config = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.SetConfig (config!);
		}
#pragma warning restore 0169

		static IntPtr id_setConfig_Lcom_lanribex_android_sdk_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.Config']]"
		[Register ("setConfig", "(Lcom/lanribex/android/sdk/Config;)V", "GetSetConfig_Lcom_lanribex_android_sdk_Config_Handler")]
		public virtual unsafe void SetConfig (global::IxdaZa.Android.Config config)
		{
			// Resolved once against the bound class using the Config class in the signature.
			if (id_setConfig_Lcom_lanribex_android_sdk_Config_ == IntPtr.Zero)
				id_setConfig_Lcom_lanribex_android_sdk_Config_ = JNIEnv.GetMethodID (class_ref, "setConfig", "(Lcom/lanribex/android/sdk/Config;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (config);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setConfig_Lcom_lanribex_android_sdk_Config_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setConfig_Lcom_lanribex_android_sdk_Config_, __args);
			} finally {
				// Keeps the config wrapper alive until the Java call returns.
				GC.KeepAlive (config);
			}
		}

#pragma warning disable 0169
		// Builds on first use the delegate for setHtml, which takes one string reference.
		static Delegate GetSetHtml_Ljava_lang_String_Handler ()
		{
			if (cb_setHtml_Ljava_lang_String_ == null)
				cb_setHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHtml_Ljava_lang_String_);
			return cb_setHtml_Ljava_lang_String_;
		}

		// Entry point for setHtml when a C# override exists.
		static void n_SetHtml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_html)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a C# string; a null Java string becomes null.
			string? html = JNIEnv.GetString (native_html, JniHandleOwnership.DoNotTransfer);
			__this.SetHtml (html!);
		}
#pragma warning restore 0169

		static IntPtr id_setHtml_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setHtml' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHtml", "(Ljava/lang/String;)V", "GetSetHtml_Ljava_lang_String_Handler")]
		public virtual unsafe void SetHtml (string html)
		{
			// Resolved once against the bound class by name and the one-string signature.
			if (id_setHtml_Ljava_lang_String_ == IntPtr.Zero)
				id_setHtml_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHtml", "(Ljava/lang/String;)V");
			// Unlike the object parameters, a C# string has no Java handle, so a Java copy is
			// created here and deleted in finally instead of being kept alive with GC.KeepAlive.
			IntPtr native_html = JNIEnv.NewString (html);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_html);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHtml_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setHtml_Ljava_lang_String_, __args);
			} finally {
				// Freed in finally so that a call that throws still releases the local reference.
				JNIEnv.DeleteLocalRef (native_html);
			}
		}

#pragma warning disable 0169
		// Builds on first use the delegate for setUpUiElements, which takes one view reference.
		static Delegate GetSetUpUiElements_Landroid_view_View_Handler ()
		{
			if (cb_setUpUiElements_Landroid_view_View_ == null)
				cb_setUpUiElements_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpUiElements_Landroid_view_View_);
			return cb_setUpUiElements_Landroid_view_View_;
		}

		// Entry point for setUpUiElements when a C# override exists.
		static void n_SetUpUiElements_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentView)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view may be null from Java and is forwarded through the null-forgiving operator,
			// matching the nullable parameter.
			global::Android.Views.View? fragmentView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_fragmentView, JniHandleOwnership.DoNotTransfer);
			__this.SetUpUiElements (fragmentView!);
		}
#pragma warning restore 0169

		static IntPtr id_setUpUiElements_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setUpUiElements' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setUpUiElements", "(Landroid/view/View;)V", "GetSetUpUiElements_Landroid_view_View_Handler")]
		public virtual unsafe void SetUpUiElements (global::Android.Views.View? fragmentView)
		{
			// Resolved once against the bound class by name and view signature.
			if (id_setUpUiElements_Landroid_view_View_ == IntPtr.Zero)
				id_setUpUiElements_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setUpUiElements", "(Landroid/view/View;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (fragmentView);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUpUiElements_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setUpUiElements_Landroid_view_View_, __args);
			} finally {
				// Keeps the view wrapper alive until the Java call returns.
				GC.KeepAlive (fragmentView);
			}
		}

#pragma warning disable 0169
		// Builds on first use the delegate for the no-argument setUpWebViewElement.
		static Delegate GetSetUpWebViewElementHandler ()
		{
			if (cb_setUpWebViewElement == null)
				cb_setUpWebViewElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetUpWebViewElement);
			return cb_setUpWebViewElement;
		}

		// Entry point for setUpWebViewElement when a C# override exists; there are no arguments to
		// convert.
		static void n_SetUpWebViewElement (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUpWebViewElement ();
		}
#pragma warning restore 0169

		static IntPtr id_setUpWebViewElement;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setUpWebViewElement' and count(parameter)=0]"
		[Register ("setUpWebViewElement", "()V", "GetSetUpWebViewElementHandler")]
		public virtual unsafe void SetUpWebViewElement ()
		{
			// Resolved once against the bound class, then reused by all instances.
			if (id_setUpWebViewElement == IntPtr.Zero)
				id_setUpWebViewElement = JNIEnv.GetMethodID (class_ref, "setUpWebViewElement", "()V");

			// No argument array is needed, so the call goes straight through with the same virtual
			// or non-virtual choice as DismissWhenDone.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setUpWebViewElement);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setUpWebViewElement);
		}

#pragma warning disable 0169
		// Builds on first use the delegate for setWebBridge, which takes one interface reference.
		static Delegate GetSetWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_Handler ()
		{
			if (cb_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_ == null)
				cb_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_);
			return cb_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_;
		}

		// Entry point for setWebBridge when a C# override exists.
		static void n_SetWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lanribexWebBridge)
		{
			global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject for an interface type returns the existing managed implementation if there
			// is one, or else a managed wrapper for the Java object; a null reference gives null.
			global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge? lanribexWebBridge = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge> (native_lanribexWebBridge, JniHandleOwnership.DoNotTransfer);
			__this.SetWebBridge (lanribexWebBridge!);
		}
#pragma warning restore 0169

		static IntPtr id_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='LanribexPluginFragment']/method[@name='setWebBridge' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.plugin.ILanribexWebBridge']]"
		[Register ("setWebBridge", "(Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;)V", "GetSetWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_Handler")]
		public virtual unsafe void SetWebBridge (global::IxdaZa.Android.UI.Plugin.ILanribexWebBridge? lanribexWebBridge)
		{
			// Resolved once against the bound class using the bridge interface in the signature.
			if (id_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_ == IntPtr.Zero)
				id_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_ = JNIEnv.GetMethodID (class_ref, "setWebBridge", "(Lcom/lanribex/android/sdk/ui/plugin/ILanribexWebBridge;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (lanribexWebBridge);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setWebBridge_Lcom_lanribex_android_sdk_ui_plugin_ILanribexWebBridge_, __args);
			} finally {
				// Keeps the bridge object alive until the Java call returns, since only its handle
				// is in the argument array.
				GC.KeepAlive (lanribexWebBridge);
			}
		}
	}
}
