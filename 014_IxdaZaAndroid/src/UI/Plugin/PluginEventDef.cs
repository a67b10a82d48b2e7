/*
 * Wraps a Java class that holds plugin event names as string constants and can be built from one
 * of them. It also holds an invoker that lets managed code use a Java object implementing the
 * nested annotation interface as IPluginEvent. Both types look up their Java class through a
 * static peer-members object. The invoker also keeps a global reference to the runtime class of
 * the object it wraps and caches method IDs per instance on first use. Its static callbacks route
 * calls from Java back to the managed interface members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']"
	[global::Android.Runtime.Register("com/lanribex/android/sdk/ui/plugin/PluginEventDef", DoNotGenerateAcw=true)]
	public partial class PluginEventDef : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/constructor[@name='PluginEventDef' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PluginEventDef ([global::Android.Runtime.StringDefAttribute (Type = "IxdaZa.Android.UI.Plugin.PluginEventDef", Fields = new string[] { "BeforeScreenLoad", "Load", "AfterScreenLoad", "FieldChanged", "BeforeValidation", "AfterValidation", "BeforeSubmit", "Submit", "AfterSubmit", "Error", "Hide" })] string pluginEvent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached to this object, so the Java
			// constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// The argument becomes a Java string local reference, which the finally block deletes
			// whether or not construction succeeds; the StringDef attribute above lists the
			// constants whose values are expected here.
			IntPtr native_pluginEvent = JNIEnv.NewString (pluginEvent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pluginEvent);
				// StartCreateInstance allocates the Java object for GetType(), and SetHandle takes
				// over the local reference it returns. FinishCreateInstance then runs the Java
				// constructor with the same signature and arguments, so these three calls must
				// stay in this order and share the signature string of the Register attribute.
				var __r = __members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				__members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pluginEvent);
			}
		}
		/// <summary>
		/// One static peer-members object, keyed by the JNI class name; class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from it, so this name must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers __members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/PluginEventDef", typeof (PluginEventDef));

		internal static IntPtr class_ref {
			get {
				return __members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return __members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return __members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return __members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Activation constructor: it wraps an existing Java reference instead of creating one, and
		/// the transfer argument decides whether this wrapper takes over that reference.
		/// </summary>
		protected PluginEventDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='AFTER_SCREEN_LOAD']"
		[Register ("AFTER_SCREEN_LOAD")]
		public const string AfterScreenLoad = (string) "afterScreenLoad";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='AFTER_SUBMIT']"
		[Register ("AFTER_SUBMIT")]
		public const string AfterSubmit = (string) "afterSubmit";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='AFTER_VALIDATION']"
		[Register ("AFTER_VALIDATION")]
		public const string AfterValidation = (string) "afterValidation";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='BEFORE_SCREEN_LOAD']"
		[Register ("BEFORE_SCREEN_LOAD")]
		public const string BeforeScreenLoad = (string) "beforeScreenLoad";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='BEFORE_SUBMIT']"
		[Register ("BEFORE_SUBMIT")]
		public const string BeforeSubmit = (string) "beforeSubmit";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='BEFORE_VALIDATION']"
		[Register ("BEFORE_VALIDATION")]
		public const string BeforeValidation = (string) "beforeValidation";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='ERROR']"
		[Register ("ERROR")]
		public const string Error = (string) "error";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='FIELD_CHANGED']"
		[Register ("FIELD_CHANGED")]
		public const string FieldChanged = (string) "fieldChanged";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='HIDE']"
		[Register ("HIDE")]
		public const string Hide = (string) "hide";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='LOAD']"
		[Register ("LOAD")]
		public const string Load = (string) "load";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/class[@name='PluginEventDef']/field[@name='SUBMIT']"
		[Register ("SUBMIT")]
		public const string Submit = (string) "submit";

		/// <summary>
		/// Invoker for the nested annotation interface: every interface call is forwarded over JNI
		/// to the wrapped Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/PluginEventDef$PluginEvent", DoNotGenerateAcw=true)]
		internal class IPluginEventInvoker : global::Java.Lang.Object, IPluginEvent {
			/// <summary>
			/// Global reference to the wrapped instance's own runtime class rather than the
			/// interface class; method IDs are looked up on it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's class reference, which Validate uses to check that a handle
			/// implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement the interface is rejected with InvalidCastException before any wrapper
			/// state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.plugin.PluginEventDef.PluginEvent"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted once and the field is zeroed, so a second
			/// Dispose does not delete it again; the base dispose runs last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The local reference from GetObjectClass is promoted to a global one so it stays
			/// valid beyond the current JNI frame, then the local one is deleted at once.
			/// </summary>
			public IPluginEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			/// <summary>
			/// Created on first request and cached in a static field, so every registration of the
			/// Java-to-managed callback gets the same delegate.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Called from Java: it resolves the managed peer without taking ownership of the Java
			/// reference, calls AnnotationType through IAnnotation, and returns the result as a
			/// local reference for Java.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle ( ((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero means the method ID has not been looked up yet; the lookup uses the
			/// per-instance class_ref.
			/// </summary>
			IntPtr id_annotationType;
			public global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// TransferLocalRef lets the returned Class wrapper take over, and later release,
				// the local reference produced by the call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Both Java references are wrapped with DoNotTransfer because Java still owns them for
			/// the length of the call.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				bool __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
				return __rm;
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				int __rm = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_hashCode);
				return __rm;
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.PluginEventDef.IPluginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// deletes the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Peer members for the nested interface class; java_class_ref, JniPeerMembers and
			/// ThresholdType read from it, while ThresholdClass uses the per-instance class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/PluginEventDef$PluginEvent", typeof (IPluginEventInvoker));
		}
	}
}
