/*
 * Exposes a Java persistence object to C# as a peer that stores a push token, a session string
 * with its encryption type and expiry time, and a set of social provider names, and also offers
 * generic keyed reads and writes. Each managed member forwards to the Java method with the same
 * name through the shared `_members` table, using the Java signature as the lookup key. In the
 * other direction, each static `n_` method is the entry point for a call coming from Java. It
 * finds the managed peer and calls the virtual C# member, so a C# subclass override takes effect.
 * The `cb_` fields cache the delegates for those entry points, and the constructor must create the
 * Java object before any other member is used.
 */
#nullable restore
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Persistence
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']"
	[global::Android.Runtime.Register("com/lanribex/android/sdk/persistence/PersistenceService", DoNotGenerateAcw=true)]
	public class PersistenceService : global::Java.Lang.Object, IPersistenceService
	{
		/// <summary>
		/// Returns the JNI class handle of the bound Java class from the shared `_members` table,
		/// so all instances share the same value and no per-instance state is involved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's `_members` makes the inherited invoke helpers look up method IDs
		/// on this Java class instead of on the `Java.Lang.Object` base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the same class handle as `class_ref`, which is this binding's level in the Java
		/// hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type that was registered with `_members` at its creation, which is
		/// `typeof(PersistenceService)`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; the runtime uses this signature when it has
		/// to put a managed object around a Java instance. `transfer` says whether the wrapper
		/// takes ownership of the reference. For example, `TransferLocalRef` hands the local ref to
		/// the wrapper, which then frees it.
		/// </summary>
		protected PersistenceService (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passing `IntPtr.Zero` to the base leaves `Handle` unset, and the body then creates the
		/// matching Java object through the `(Context)` constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PersistenceService (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// `Handle` is already non-zero when the Java side created this object and the runtime
			// is only attaching this managed peer to it. Creating a second Java instance at that
			// point would leave one of the two without a partner.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Holds a single JNI argument slot; a null `context` is passed as a null reference
				// rather than throwing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creation happens in two steps. `StartCreateInstance` allocates the Java object
				// for `GetType()`, so a subclass gets its own Java type. `SetHandle` must then
				// bind this peer before `FinishCreateInstance` runs the Java constructor on that
				// handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps `context` reachable until the Java constructor has returned, so its handle
				// cannot be freed while Java still reads it.
				global::System.GC.KeepAlive (context);
			}
		}
		/// <summary>
		/// These constants mirror Java static fields of the same registered names. Because they are
		/// `const`, their values are copied into calling assemblies at build time.
		/// </summary>
		[global::Android.Runtime.Register ("PREFS_FILE_KEY")]
		public const string PrefsFileKey="GSLIB";
		[global::Android.Runtime.Register ("PREFS_KEY_IV_SPEC")]
		public const string PrefsKeyIvSpec="IV_fingerprint";
		[global::Android.Runtime.Register ("PREFS_KEY_PROVIDER_SET")]
		public const string PrefsKeyProviderSet="GS_PROVIDER_SET";
		[global::Android.Runtime.Register ("PREFS_KEY_SESSION")]
		public const string PrefsKeySession="GS_PREFS";
		[global::Android.Runtime.Register ("PREFS_KEY_SESSION_ENCRYPTION_TYPE")]
		public const string PrefsKeySessionEncryptionType="sessionProtectionType";
		[global::Android.Runtime.Register ("PREFS_KEY_SESSION_EXPIRE_TIMESTAMP")]
		public const string PrefsKeySessionExpireTimestamp="GS_SESSION_EXPIRE_TIMESTAMP";

		/// <summary>
		/// Caches the delegate for `n_IsSessionAvailable`; it is built on first request and reused
		/// after that. Every other `cb_` field below follows the same pattern for its own `n_`
		/// method.
		/// </summary>
		static Delegate? cb_isSessionAvailable;
		/// <summary>
		/// `IsSessionAvailable`'s `Register` attribute names this method. When the runtime
		/// registers natives for a managed subclass, it calls this method so that Java calls to
		/// `isSessionAvailable` reach `n_IsSessionAvailable`.
		/// </summary>
		static Delegate GetIsSessionAvailableHandler ()
		{
			if (cb_isSessionAvailable == null)
				cb_isSessionAvailable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsSessionAvailable));
			return cb_isSessionAvailable;
		}

		/// <summary>
		/// Uses `DoNotTransfer` because `native__this` belongs to the JNI caller. The method reads
		/// the virtual property, so a C# override answers, and the result goes back as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsSessionAvailable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSessionAvailable;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='isSessionAvailable' and count(parameter)=0]"
		public virtual unsafe bool IsSessionAvailable {
			[global::Android.Runtime.Register("isSessionAvailable", "()Z", "GetIsSessionAvailableHandler")]
			get {
				// `__id` joins the Java name with its signature; `_members` uses it as the key to
				// find and cache the Java method ID.
				const string __id = "isSessionAvailable.()Z";

				// Makes a virtual call on the Java object so that a Java subclass override is
				// honoured; `null` is passed for the arguments because the method takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getPrefs;
		static Delegate GetGetPrefsHandler ()
		{
			if (cb_getPrefs == null)
				cb_getPrefs = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPrefs));
			return cb_getPrefs;
		}

		/// <summary>
		/// Returns a new local reference to the preferences object, which the JNI caller then owns;
		/// a null property gives a null handle.
		/// </summary>
		static IntPtr n_GetPrefs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Prefs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getPrefs' and count(parameter)=0]"
		protected virtual unsafe global::Android.Content.ISharedPreferences? Prefs {
			// The property is `protected`, so only subclasses can reach the preferences object
			// directly.
			[global::Android.Runtime.Register("getPrefs", "()Landroid/content/SharedPreferences;", "GetGetPrefsHandler")]
			get {
				const string __id = "getPrefs.()Landroid/content/SharedPreferences;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` lets the wrapper take over the local ref returned by the
				// call; a null Java result comes back as `null`.
				return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPushToken;
		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken == null)
				cb_getPushToken = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPushToken));
			return cb_getPushToken;
		}

		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `NewString` turns the managed value into a fresh Java string reference for the
			// caller; a null token becomes a null reference.
			return JNIEnv.NewString (__this.PushToken);
		}

		static Delegate? cb_setPushToken_Ljava_lang_String_;
		static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
		{
			if (cb_setPushToken_Ljava_lang_String_ == null)
				cb_setPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPushToken_Ljava_lang_String_));
			return cb_setPushToken_Ljava_lang_String_;
		}

		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushToken)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only reads the caller's string reference and never deletes it, because
			// `DoNotTransfer` leaves ownership with JNI.
			var pushToken = JNIEnv.GetString (native_pushToken, JniHandleOwnership.DoNotTransfer);
			__this.PushToken = pushToken;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getPushToken' and count(parameter)=0]"
		public virtual unsafe string? PushToken {
			[global::Android.Runtime.Register("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler")]
			get {
				const string __id = "getPushToken.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string, then releases the returned local
				// reference because ownership was transferred.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler")]set
			{
				const string __id = "setPushToken.(Ljava/lang/String;)V";
				// Creates a local reference for the argument and deletes it in `finally`, so it is
				// freed even when the Java setter throws. Leaked local refs would build up until
				// the native frame returns.
				IntPtr native_pushToken = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pushToken);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_pushToken);
				}
			}
		}

		static Delegate? cb_getSession;
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSession));
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as the push token: the session string returned by the virtual
			// property becomes a new Java string reference, or a null one.
			return JNIEnv.NewString (__this.Session);
		}

		static Delegate? cb_setSession_Ljava_lang_String_;
		static Delegate GetSetSession_Ljava_lang_String_Handler ()
		{
			if (cb_setSession_Ljava_lang_String_ == null)
				cb_setSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSession_Ljava_lang_String_));
			return cb_setSession_Ljava_lang_String_;
		}

		static void n_SetSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedSession)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java names this parameter as an encrypted session, but the managed side only
			// converts it and passes it on unchanged.
			var encryptedSession = JNIEnv.GetString (native_encryptedSession, JniHandleOwnership.DoNotTransfer);
			__this.Session = encryptedSession;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getSession' and count(parameter)=0]"
		public virtual unsafe string? Session {
			[global::Android.Runtime.Register("getSession", "()Ljava/lang/String;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSession", "(Ljava/lang/String;)V", "GetSetSession_Ljava_lang_String_Handler")]set
			{
				const string __id = "setSession.(Ljava/lang/String;)V";
				// `value` is sent to Java as it is; the managed side does no transformation, and a
				// null value is passed as a null reference.
				IntPtr native_encryptedSession = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_encryptedSession);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_encryptedSession);
				}
			}
		}

		static Delegate? cb_getSessionEncryptionType;
		static Delegate GetGetSessionEncryptionTypeHandler ()
		{
			if (cb_getSessionEncryptionType == null)
				cb_getSessionEncryptionType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSessionEncryptionType));
			return cb_getSessionEncryptionType;
		}

		static IntPtr n_GetSessionEncryptionType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the encryption type as a new Java string reference, converted from the
			// managed value.
			return JNIEnv.NewString (__this.SessionEncryptionType);
		}

		static Delegate? cb_setSessionEncryptionType_Ljava_lang_String_;
		static Delegate GetSetSessionEncryptionType_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionEncryptionType_Ljava_lang_String_ == null)
				cb_setSessionEncryptionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSessionEncryptionType_Ljava_lang_String_));
			return cb_setSessionEncryptionType_Ljava_lang_String_;
		}

		static void n_SetSessionEncryptionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller-owned reference without taking ownership, then calls the virtual
			// setter so that a subclass override runs.
			var encryptionType = JNIEnv.GetString (native_encryptionType, JniHandleOwnership.DoNotTransfer);
			__this.SessionEncryptionType = encryptionType;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getSessionEncryptionType' and count(parameter)=0]"
		public virtual unsafe string? SessionEncryptionType {
			[global::Android.Runtime.Register("getSessionEncryptionType", "()Ljava/lang/String;", "GetGetSessionEncryptionTypeHandler")]
			get {
				const string __id = "getSessionEncryptionType.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSessionEncryptionType", "(Ljava/lang/String;)V", "GetSetSessionEncryptionType_Ljava_lang_String_Handler")]set
			{
				const string __id = "setSessionEncryptionType.(Ljava/lang/String;)V";
				// Same ownership pattern as the other string setters: one local reference, always
				// deleted in `finally`.
				IntPtr native_encryptionType = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_encryptionType);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_encryptionType);
				}
			}
		}

		static Delegate? cb_getSessionExpiration;
		static Delegate GetGetSessionExpirationHandler ()
		{
			if (cb_getSessionExpiration == null)
				cb_getSessionExpiration = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetSessionExpiration));
			return cb_getSessionExpiration;
		}

		/// <summary>
		/// The return is a primitive `long` (JNI `J`), so it crosses the boundary by value and
		/// there is no reference to manage.
		/// </summary>
		static long n_GetSessionExpiration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionExpiration;
		}

		static Delegate? cb_setSessionExpiration_J;
		static Delegate GetSetSessionExpiration_JHandler ()
		{
			if (cb_setSessionExpiration_J == null)
				cb_setSessionExpiration_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_V (n_SetSessionExpiration_J));
			return cb_setSessionExpiration_J;
		}

		/// <summary>
		/// `expiration` arrives as a raw 64-bit value and is assigned through the virtual setter
		/// without any conversion.
		/// </summary>
		static void n_SetSessionExpiration_J (IntPtr jnienv, IntPtr native__this, long expiration)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionExpiration = expiration;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getSessionExpiration' and count(parameter)=0]"
		public virtual unsafe long SessionExpiration {
			[global::Android.Runtime.Register("getSessionExpiration", "()J", "GetGetSessionExpirationHandler")]
			get {
				const string __id = "getSessionExpiration.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSessionExpiration", "(J)V", "GetSetSessionExpiration_JHandler")]set
			{
				const string __id = "setSessionExpiration.(J)V";
				// A primitive goes straight into the argument slot, so this setter needs neither a
				// local reference nor a `try`/`finally`, unlike the string setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getSocialProviders;
		static Delegate GetGetSocialProvidersHandler ()
		{
			if (cb_getSocialProviders == null)
				cb_getSocialProviders = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSocialProviders));
			return cb_getSocialProviders;
		}

		static IntPtr n_GetSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `JavaSet.ToLocalJniHandle` converts the collection from the virtual property into a
			// `java.util.Set` reference for the JNI caller.
			return global::Android.Runtime.JavaSet<string?>.ToLocalJniHandle (__this.SocialProviders);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getSocialProviders' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string?>? SocialProviders {
			[global::Android.Runtime.Register("getSocialProviders", "()Ljava/util/Set;", "GetGetSocialProvidersHandler")]
			get {
				const string __id = "getSocialProviders.()Ljava/util/Set;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned `java.util.Set` as `ICollection<string?>`; a null handle
				// gives `null`. The property has no setter, so `AddSocialProvider` and
				// `RemoveSocialProviders` are the ways to change the set.
				return global::Android.Runtime.JavaSet<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_add_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Add_Ljava_lang_String_Ljava_lang_Object_));
			return cb_add_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_Add_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_element)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key is copied into a managed string. The element can be any Java object, so
			// `GetObject` finds or creates the managed wrapper that matches it.
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var element = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.Add (key, element);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register("add", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Add (string? key, global::Java.Lang.Object? element)
		{
			const string __id = "add.(Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null element is passed as a null reference; otherwise its existing handle is
				// used without making a new one. That is why only the key's reference is deleted
				// below.
				__args [1] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Keeps `element` alive until the Java call has finished, so its handle stays
				// valid throughout.
				global::System.GC.KeepAlive (element);
			}
		}

		static Delegate? cb_addSocialProvider_Ljava_lang_String_;
		static Delegate GetAddSocialProvider_Ljava_lang_String_Handler ()
		{
			if (cb_addSocialProvider_Ljava_lang_String_ == null)
				cb_addSocialProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddSocialProvider_Ljava_lang_String_));
			return cb_addSocialProvider_Ljava_lang_String_;
		}

		static void n_AddSocialProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The provider name is copied from the caller's reference and handed to the virtual
			// method, so a C# override decides what is stored.
			var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			__this.AddSocialProvider (provider);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='addSocialProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("addSocialProvider", "(Ljava/lang/String;)V", "GetAddSocialProvider_Ljava_lang_String_Handler")]
		public virtual unsafe void AddSocialProvider (string? provider)
		{
			const string __id = "addSocialProvider.(Ljava/lang/String;)V";
			// A null provider is passed to Java as a null reference; the local ref is released in
			// `finally` whatever the outcome.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_provider);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static Delegate? cb_getLong_Ljava_lang_String_Ljava_lang_Long_;
		static Delegate GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_getLong_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetLong_Ljava_lang_String_Ljava_lang_Long_));
			return cb_getLong_Ljava_lang_String_Ljava_lang_Long_;
		}

		static IntPtr n_GetLong_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_defValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// The default arrives as a boxed `java.lang.Long` object rather than a primitive, so
			// it can be null.
			var defValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_defValue, JniHandleOwnership.DoNotTransfer);
			// Converts the managed `Long` result into a new local reference owned by the JNI
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.GetLong (key, defValue));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
		[global::Android.Runtime.Register("getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", "GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Java.Lang.Long? GetLong (string? key, global::Java.Lang.Long? defValue)
		{
			const string __id = "getLong.(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// Because `defValue` is a nullable boxed `Long`, a call such as `GetLong("k",
				// null)` passes a null reference, and the result may then be `null` too.
				__args [1] = new JniArgumentValue ((defValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned `Long`, taking over its local reference; a null handle gives
				// `null`.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (defValue);
			}
		}

		static Delegate? cb_getString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetString_Ljava_lang_String_Ljava_lang_String_));
			return cb_getString_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_defValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Both the key and the default are copied from caller-owned references; a null default
			// reference gives a `null` managed string.
			var defValue = JNIEnv.GetString (native_defValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (key, defValue));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetString (string? key, string? defValue)
		{
			const string __id = "getString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_key = JNIEnv.NewString (key);
			// Both arguments become local references and are both deleted in `finally`; null
			// inputs become null references.
			IntPtr native_defValue = JNIEnv.NewString (defValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_defValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result, which may be the default passed in, is copied into a managed
				// string and its reference is released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_defValue);
			}
		}

		static Delegate? cb_removeLegacySession;
		static Delegate GetRemoveLegacySessionHandler ()
		{
			if (cb_removeLegacySession == null)
				cb_removeLegacySession = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveLegacySession));
			return cb_removeLegacySession;
		}

		static void n_RemoveLegacySession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Takes no arguments and returns nothing; it only routes the Java call to the virtual
			// managed method.
			__this.RemoveLegacySession ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='removeLegacySession' and count(parameter)=0]"
		[global::Android.Runtime.Register("removeLegacySession", "()V", "GetRemoveLegacySessionHandler")]
		public virtual unsafe void RemoveLegacySession ()
		{
			const string __id = "removeLegacySession.()V";

			// Invoked with no arguments; the managed side reads no result, and any effect on
			// stored data happens in Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);

		}

		static Delegate? cb_removeSession;
		static Delegate GetRemoveSessionHandler ()
		{
			if (cb_removeSession == null)
				cb_removeSession = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveSession));
			return cb_removeSession;
		}

		static void n_RemoveSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes a Java-side `removeSession` call to the virtual managed method so that a
			// subclass override runs.
			__this.RemoveSession ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='removeSession' and count(parameter)=0]"
		[global::Android.Runtime.Register("removeSession", "()V", "GetRemoveSessionHandler")]
		public virtual unsafe void RemoveSession ()
		{
			const string __id = "removeSession.()V";

			// Forwards to Java's `removeSession` with no arguments and no return value.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);

		}

		static Delegate? cb_removeSocialProviders;
		static Delegate GetRemoveSocialProvidersHandler ()
		{
			if (cb_removeSocialProviders == null)
				cb_removeSocialProviders = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveSocialProviders));
			return cb_removeSocialProviders;
		}

		static void n_RemoveSocialProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.PersistenceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes a Java-side `removeSocialProviders` call to the virtual managed method.
			__this.RemoveSocialProviders ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/class[@name='PersistenceService']/method[@name='removeSocialProviders' and count(parameter)=0]"
		[global::Android.Runtime.Register("removeSocialProviders", "()V", "GetRemoveSocialProvidersHandler")]
		public virtual unsafe void RemoveSocialProviders ()
		{
			const string __id = "removeSocialProviders.()V";

			// Forwards with no arguments. The shown code does not say whether `SocialProviders`
			// reads as empty or null afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);

		}
		/// <summary>
		/// The one per-type table that holds the class handle and the cached method IDs keyed by
		/// each `__id`, and every member goes through it. As a `static readonly` field it is set
		/// during type initialization, before any member can use it, even though it is declared
		/// last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/persistence/PersistenceService", typeof (PersistenceService));
	}
}
