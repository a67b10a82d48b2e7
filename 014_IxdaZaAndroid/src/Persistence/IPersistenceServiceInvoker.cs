/*
 * Wraps a Java object that implements the persistence interface so managed code can call it
 * through JNI, and provides static callbacks that let Java call into a managed
 * IPersistenceService. The constructor checks the handle's class and then keeps a global reference
 * to the object's runtime class in class_ref. Each member looks up its Java method ID against that
 * class on first use and caches it in a per-instance field. Outgoing calls turn managed strings
 * into JNI local references, pack the arguments into a stack-allocated JValue array, make the call
 * and then delete those locals. The n_ methods run the other way: they resolve the Java-side this
 * and its arguments to managed objects, call the managed member, and convert the result back.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using Android.Runtime;
using Java.Interop;


namespace IxdaZa.Android.Persistence {
	/// <summary>
	/// Maps this class to the Java interface name, so the runtime can surface a raw handle of that
	/// interface as IPersistenceService. DoNotGenerateAcw=true stops a Java callable wrapper from
	/// being produced for this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/persistence/IPersistenceService", DoNotGenerateAcw=true)]
	internal class IPersistenceServiceInvoker : Java.Lang.Object, global::IxdaZa.Android.Persistence.IPersistenceService {
		/// <summary>
		/// Static and shared by all instances. It resolves the Java interface type once, and it
		/// backs java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/persistence/IPersistenceService", typeof (IPersistenceServiceInvoker));

		/// <summary>
		/// Handle of the interface's own class. Validate uses it for the instance check; method
		/// lookups use class_ref, the object's concrete class, instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object. The constructor
		/// sets it and Dispose releases it. Every GetMethodID lookup in this class uses it, so it
		/// must be non-zero whenever a member is called.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Hands class_ref to the base type. After Dispose this returns IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject to map the handle to a managed
		/// IPersistenceService. The transfer argument tells it what to do with the caller's
		/// reference.
		/// </summary>
		public static new global::IxdaZa.Android.Persistence.IPersistenceService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument to the base constructor, so it fires before any wrapper exists for
		/// the handle. An object that does not implement the interface is rejected with an
		/// InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.persistence.IPersistenceService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a second Dispose does not delete
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base disposal runs after class_ref is released. Members must not be called after
			// this point, because their lookups depend on class_ref.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is checked by Validate before the base constructor stores it.
		/// </summary>
		public IPersistenceServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is usable here because the base constructor has already run. GetObjectClass
			// returns a local reference that is valid only in the current JNI frame. It is
			// therefore promoted to a global reference for use in later calls, and the local copy
			// is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate shared by all instances. It stays null until the first handler request
		/// creates it.
		/// </summary>
		static Delegate cb_isSessionAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_IsSessionAvailable with JNINativeWrapper.CreateDelegate so it can be called from
		/// Java. Later requests get the same cached delegate back.
		/// </summary>
		static Delegate GetIsSessionAvailableHandler ()
		{
			if (cb_isSessionAvailable == null)
				cb_isSessionAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSessionAvailable);
			return cb_isSessionAvailable;
		}

		/// <summary>
		/// Entry point for calls from Java. jnienv is the calling thread's JNI environment and
		/// native__this is the Java object. DoNotTransfer leaves the reference with Java, which
		/// still owns it.
		/// </summary>
		static bool n_IsSessionAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSessionAvailable;
		}
#pragma warning restore 0169

		IntPtr id_isSessionAvailable;
		/// <summary>
		/// "()Z" is the JNI signature for a method that takes no arguments and returns a boolean. A
		/// boolean is a primitive, so no references are created or freed on this path.
		/// </summary>
		public unsafe bool IsSessionAvailable {
			get {
				if (id_isSessionAvailable == IntPtr.Zero)
					id_isSessionAvailable = JNIEnv.GetMethodID (class_ref, "isSessionAvailable", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isSessionAvailable);
			}
		}

		static Delegate cb_getPushToken;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate creation as the isSessionAvailable handler, here for the
		/// push-token getter.
		/// </summary>
		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken == null)
				cb_getPushToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushToken);
			return cb_getPushToken;
		}

		/// <summary>
		/// NewString makes a new local reference and returns it to Java, which takes over its
		/// lifetime, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PushToken);
		}
#pragma warning restore 0169

		static Delegate cb_setPushToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
		{
			if (cb_setPushToken_Ljava_lang_String_ == null)
				cb_setPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushToken_Ljava_lang_String_);
			return cb_setPushToken_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 belongs to the Java caller. It is copied into a managed string with
		/// DoNotTransfer and is not deleted.
		/// </summary>
		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushToken = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPushToken;
		IntPtr id_setPushToken_Ljava_lang_String_;
		/// <summary>
		/// The getter and setter each cache their own method ID, so reading the property never
		/// resolves the setter and writing it never resolves the getter.
		/// </summary>
		public unsafe string PushToken {
			get {
				if (id_getPushToken == IntPtr.Zero)
					id_getPushToken = JNIEnv.GetMethodID (class_ref, "getPushToken", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the local reference that CallObjectMethod
				// returns once the characters are copied, so a read leaks no reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPushToken), JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (id_setPushToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setPushToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;)V");
				// This method owns the Java string it creates. It is deleted only after
				// CallVoidMethod returns, because Java reads the argument during the call. The
				// JValue array has exactly one slot to match the single parameter in
				// "(Ljava/lang/String;)V".
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Works like n_GetPushToken, with the new local reference passed back to Java to own.
			return JNIEnv.NewString (__this.Session);
		}
#pragma warning restore 0169

		static Delegate cb_setSession_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSession_Ljava_lang_String_Handler ()
		{
			if (cb_setSession_Ljava_lang_String_ == null)
				cb_setSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSession_Ljava_lang_String_);
			return cb_setSession_Ljava_lang_String_;
		}

		static void n_SetSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Session = p0;
		}
#pragma warning restore 0169

		IntPtr id_getSession;
		IntPtr id_setSession_Ljava_lang_String_;
		/// <summary>
		/// Follows the same lookup, convert, call and free sequence as PushToken, but against
		/// getSession and setSession.
		/// </summary>
		public unsafe string Session {
			get {
				if (id_getSession == IntPtr.Zero)
					id_getSession = JNIEnv.GetMethodID (class_ref, "getSession", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSession), JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (id_setSession_Ljava_lang_String_ == IntPtr.Zero)
					id_setSession_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSession", "(Ljava/lang/String;)V");
				// The local reference is freed after the call, in the same way as the PushToken
				// setter.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setSession_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getSessionEncryptionType;
#pragma warning disable 0169
		static Delegate GetGetSessionEncryptionTypeHandler ()
		{
			if (cb_getSessionEncryptionType == null)
				cb_getSessionEncryptionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionEncryptionType);
			return cb_getSessionEncryptionType;
		}

		static IntPtr n_GetSessionEncryptionType (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string returned to Java as a new local reference is not freed here, because Java
			// now owns it.
			return JNIEnv.NewString (__this.SessionEncryptionType);
		}
#pragma warning restore 0169

		static Delegate cb_setSessionEncryptionType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSessionEncryptionType_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionEncryptionType_Ljava_lang_String_ == null)
				cb_setSessionEncryptionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionEncryptionType_Ljava_lang_String_);
			return cb_setSessionEncryptionType_Ljava_lang_String_;
		}

		static void n_SetSessionEncryptionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionEncryptionType = p0;
		}
#pragma warning restore 0169

		IntPtr id_getSessionEncryptionType;
		IntPtr id_setSessionEncryptionType_Ljava_lang_String_;
		/// <summary>
		/// Same string-property pattern as Session and PushToken, bound to the
		/// get/setSessionEncryptionType Java methods.
		/// </summary>
		public unsafe string SessionEncryptionType {
			get {
				if (id_getSessionEncryptionType == IntPtr.Zero)
					id_getSessionEncryptionType = JNIEnv.GetMethodID (class_ref, "getSessionEncryptionType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionEncryptionType), JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (id_setSessionEncryptionType_Ljava_lang_String_ == IntPtr.Zero)
					id_setSessionEncryptionType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSessionEncryptionType", "(Ljava/lang/String;)V");
				// The temporary Java string is created before the call and deleted after it.
				// Dropping the delete would leave one local reference per write until the JNI
				// frame ends.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setSessionEncryptionType_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getSessionExpiration;
#pragma warning disable 0169
		static Delegate GetGetSessionExpirationHandler ()
		{
			if (cb_getSessionExpiration == null)
				cb_getSessionExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionExpiration);
			return cb_getSessionExpiration;
		}

		/// <summary>
		/// A Java long is 64-bit, like C#'s long, so the value crosses JNI unchanged with no
		/// conversion or reference handling.
		/// </summary>
		static long n_GetSessionExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionExpiration;
		}
#pragma warning restore 0169

		static Delegate cb_setSessionExpiration_J;
#pragma warning disable 0169
		static Delegate GetSetSessionExpiration_JHandler ()
		{
			if (cb_setSessionExpiration_J == null)
				cb_setSessionExpiration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSessionExpiration_J);
			return cb_setSessionExpiration_J;
		}

		/// <summary>
		/// p0 arrives as a primitive, so only native__this has to be resolved to a managed object.
		/// </summary>
		static void n_SetSessionExpiration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SessionExpiration = p0;
		}
#pragma warning restore 0169

		IntPtr id_getSessionExpiration;
		IntPtr id_setSessionExpiration_J;
		/// <summary>
		/// "()J" and "(J)V" are the JNI signatures for returning and taking a primitive long.
		/// </summary>
		public unsafe long SessionExpiration {
			get {
				if (id_getSessionExpiration == IntPtr.Zero)
					id_getSessionExpiration = JNIEnv.GetMethodID (class_ref, "getSessionExpiration", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getSessionExpiration);
			}
			set  {
				if (id_setSessionExpiration_J == IntPtr.Zero)
					id_setSessionExpiration_J = JNIEnv.GetMethodID (class_ref, "setSessionExpiration", "(J)V");
				// The value is stored straight into the JValue slot, so unlike the string setters
				// there is no local reference to delete afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSessionExpiration_J, __args);
			}
		}

		static Delegate cb_getSocialProviders;
#pragma warning disable 0169
		static Delegate GetGetSocialProvidersHandler ()
		{
			if (cb_getSocialProviders == null)
				cb_getSocialProviders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSocialProviders);
			return cb_getSocialProviders;
		}

		static IntPtr n_GetSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet<string>.ToLocalJniHandle turns the managed collection into a local reference
			// to a Java set, and that reference is returned for the caller to own.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.SocialProviders);
		}
#pragma warning restore 0169

		IntPtr id_getSocialProviders;
		/// <summary>
		/// The Java method returns java/util/Set, and this property exposes it as an
		/// ICollection&lt;string&gt; with only a getter.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<string> SocialProviders {
			get {
				if (id_getSocialProviders == IntPtr.Zero)
					id_getSocialProviders = JNIEnv.GetMethodID (class_ref, "getSocialProviders", "()Ljava/util/Set;");
				// FromJniHandle with TransferLocalRef wraps the returned reference in a managed
				// JavaSet<string>, which takes ownership of it.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSocialProviders), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_add_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_String_Ljava_lang_Object_);
			return cb_add_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// The second argument can be any Java object, so it is resolved as a plain
		/// Java.Lang.Object. Both arguments stay owned by the Java caller.
		/// </summary>
		static void n_Add_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_add_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Only the string key needs a temporary local reference. p1 is already a Java peer, so its
		/// existing handle goes into the JValue, and nothing is deleted for it afterwards.
		/// </summary>
		public unsafe void Add (string p0, Java.Lang.Object p1)
		{
			if (id_add_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_add_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The two slots follow the order in the signature
			// "(Ljava/lang/String;Ljava/lang/Object;)V": the string first, then the object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_add_Ljava_lang_String_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_addSocialProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddSocialProvider_Ljava_lang_String_Handler ()
		{
			if (cb_addSocialProvider_Ljava_lang_String_ == null)
				cb_addSocialProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSocialProvider_Ljava_lang_String_);
			return cb_addSocialProvider_Ljava_lang_String_;
		}

		static void n_AddSocialProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the copied string to the managed implementation unchanged; nothing is
			// validated on this side.
			__this.AddSocialProvider (p0);
		}
#pragma warning restore 0169

		IntPtr id_addSocialProvider_Ljava_lang_String_;
		/// <summary>
		/// Uses the same path as the string setters, against addSocialProvider. The StringDef
		/// attribute is metadata only, and this body does not check p0 against it.
		/// </summary>
		public unsafe void AddSocialProvider ([global::Android.Runtime.StringDef (Type="IxdaZa.Android.R.SocialNetwork", Fields=new string[] {
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", ""
		})] string p0)
		{
			if (id_addSocialProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_addSocialProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addSocialProvider", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_addSocialProvider_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_getLong_Ljava_lang_String_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_getLong_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLong_Ljava_lang_String_Ljava_lang_Long_);
			return cb_getLong_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Both arguments stay owned by Java. JNIEnv.ToLocalJniHandle hands the managed Long result
		/// back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetLong_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLong (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getLong_Ljava_lang_String_Ljava_lang_Long_;
		/// <summary>
		/// Both p1 and the result are boxed java.lang.Long objects rather than primitive longs, so
		/// they travel as object references. The returned reference is wrapped with
		/// TransferLocalRef, and native_p0 is deleted only after the call has finished using it.
		/// </summary>
		public unsafe Java.Lang.Long GetLong (string p0, Java.Lang.Long p1)
		{
			if (id_getLong_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_getLong_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The result is taken before native_p0 is deleted, so the argument stays alive for the
			// whole Java call.
			global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getLong_Ljava_lang_String_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetString_Ljava_lang_String_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both incoming strings are copied into managed strings, and the result goes back to
			// Java as a new local reference.
			return JNIEnv.NewString (__this.GetString (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getString_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Each string argument gets its own local reference. Both are freed only after
		/// CallObjectMethod returns and its result has been copied into a managed string. If either
		/// one were freed earlier, Java would be handed a dead reference.
		/// </summary>
		public unsafe string GetString (string p0, string p1)
		{
			if (id_getString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getString_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_removeLegacySession;
#pragma warning disable 0169
		static Delegate GetRemoveLegacySessionHandler ()
		{
			if (cb_removeLegacySession == null)
				cb_removeLegacySession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveLegacySession);
			return cb_removeLegacySession;
		}

		/// <summary>
		/// Makes a plain void call with no arguments, so only native__this needs resolving.
		/// </summary>
		static void n_RemoveLegacySession (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLegacySession ();
		}
#pragma warning restore 0169

		IntPtr id_removeLegacySession;
		/// <summary>
		/// "()V" is the signature of a void method with no arguments, so no arguments are packed
		/// and there is nothing to free.
		/// </summary>
		public unsafe void RemoveLegacySession ()
		{
			if (id_removeLegacySession == IntPtr.Zero)
				id_removeLegacySession = JNIEnv.GetMethodID (class_ref, "removeLegacySession", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeLegacySession);
		}

		static Delegate cb_removeSession;
#pragma warning disable 0169
		static Delegate GetRemoveSessionHandler ()
		{
			if (cb_removeSession == null)
				cb_removeSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSession);
			return cb_removeSession;
		}

		static void n_RemoveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the call to the managed implementation with no conversion in either
			// direction.
			__this.RemoveSession ();
		}
#pragma warning restore 0169

		IntPtr id_removeSession;
		/// <summary>
		/// Uses the same argument-free void call as RemoveLegacySession, but its method ID is
		/// cached in a separate field.
		/// </summary>
		public unsafe void RemoveSession ()
		{
			if (id_removeSession == IntPtr.Zero)
				id_removeSession = JNIEnv.GetMethodID (class_ref, "removeSession", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeSession);
		}

		static Delegate cb_removeSocialProviders;
#pragma warning disable 0169
		static Delegate GetRemoveSocialProvidersHandler ()
		{
			if (cb_removeSocialProviders == null)
				cb_removeSocialProviders = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSocialProviders);
			return cb_removeSocialProviders;
		}

		static void n_RemoveSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Persistence.IPersistenceService __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the call from Java to the managed implementation's RemoveSocialProviders.
			__this.RemoveSocialProviders ();
		}
#pragma warning restore 0169

		IntPtr id_removeSocialProviders;
		/// <summary>
		/// Calls the Java removeSocialProviders method. This class has no local state beyond the
		/// cached method ID, so nothing else changes here.
		/// </summary>
		public unsafe void RemoveSocialProviders ()
		{
			if (id_removeSocialProviders == IntPtr.Zero)
				id_removeSocialProviders = JNIEnv.GetMethodID (class_ref, "removeSocialProviders", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeSocialProviders);
		}

	}
}
