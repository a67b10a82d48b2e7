/*
 * Wraps a Java configuration object so managed code can read and write its settings and merge in
 * new values, with every call crossing JNI into the Java class. Each property accessor and each
 * UpdateWith overload builds a JNI argument array, invokes the Java method through the shared
 * _members lookup by name and signature, and converts the result back to a managed value. The
 * static n_ methods run the other way: when Java calls a method that a managed subclass overrides,
 * the runtime reaches them through the Get...Handler methods named in each Register attribute, and
 * each handler caches its delegate. String arguments become JNI local references that are deleted
 * in a finally block once the Java call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android
{
	/// <summary>
	/// DoNotGenerateAcw = true means no Java callable wrapper is generated for this type; it binds
	/// to a Java class that already exists under the registered name.
	/// </summary>
	[global::Android.Runtime.Register("com/lanribex/android/sdk/Config", DoNotGenerateAcw = true)]
	public class Config : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class and method lookups for com/lanribex/android/sdk/Config; every member
		/// below resolves its Java method through this by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/Config", typeof (Config));

		/// <summary>
		/// JNI class reference taken from _members; the handle belongs to that lookup, so callers
		/// use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members lets the Java.Lang.Object base class and every instance
		/// share one set of cached class and method lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the binding tell an instance of exactly this class from
		/// a managed subclass, so that calls made on a subclass reach this class's Java methods
		/// instead of looping back into the subclass's own overrides.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type compared with the instance's runtime type for that same decision.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given handle, for example TransferLocalRef makes the peer keep its own reference and
		/// release the local one.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor; the JNI signature ()V
		/// means no parameters and a void return.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means the Java object already exists, as when Java code constructed
			// it and the runtime is building this managed peer for it, so no second Java object is
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(Config) lets a managed subclass have its
				// own Java class instantiated instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The peer is bound to the new handle before FinishCreateInstance runs, so the
				// Java object already has its managed peer while its construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's getAccountCacheTime callback, built on first request and
		/// reused afterwards; every cb_ field below follows the same pattern.
		/// </summary>
		static Delegate? cb_getAccountCacheTime;
#pragma warning disable 0169
		static Delegate GetGetAccountCacheTimeHandler()
		{
			if (cb_getAccountCacheTime is null)
				cb_getAccountCacheTime = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetAccountCacheTime);
			return cb_getAccountCacheTime;
		}

		/// <summary>
		/// Runs when Java invokes getAccountCacheTime on an object whose managed peer overrides
		/// AccountCacheTime; it looks up the existing peer without taking ownership of the borrowed
		/// handle and forwards to the virtual property.
		/// </summary>
		static int n_GetAccountCacheTime(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AccountCacheTime;
		}
#pragma warning restore 0169

		static Delegate? cb_setAccountCacheTime_I;
#pragma warning disable 0169
		static Delegate GetSetAccountCacheTime_IHandler()
		{
			if (cb_setAccountCacheTime_I is null)
				cb_setAccountCacheTime_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetAccountCacheTime_I);
			return cb_setAccountCacheTime_I;
		}

		/// <summary>
		/// Java-to-managed path for the setter: the jint arrives as a plain int and is assigned
		/// through the virtual property, so a subclass override sees it.
		/// </summary>
		static void n_SetAccountCacheTime_I(IntPtr jnienv, IntPtr native__this, int accountCacheTime)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AccountCacheTime = accountCacheTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int settings pass straight through as JNI jint values; unlike the string properties they
		/// need no reference cleanup.
		/// </summary>
		public virtual unsafe int AccountCacheTime {
			[Register ("getAccountCacheTime", "()I", "GetGetAccountCacheTimeHandler")]
			get {
				const string __id = "getAccountCacheTime.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}

			[Register ("setAccountCacheTime", "(I)V", "GetSetAccountCacheTime_IHandler")]
			set {
				const string __id = "setAccountCacheTime.(I)V";
				// One-slot stack array for the single argument; it only has to live for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getApiDomain;
#pragma warning disable 0169
		static Delegate GetGetApiDomainHandler()
		{
			if (cb_getApiDomain is null)
				cb_getApiDomain = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetApiDomain);
			return cb_getApiDomain;
		}

		/// <summary>
		/// NewString makes a fresh local reference that becomes Java's return value, so it is not
		/// deleted here.
		/// </summary>
		static IntPtr n_GetApiDomain(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApiDomain);
		}
#pragma warning restore 0169

		static Delegate? cb_setApiDomain_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApiDomain_Ljava_lang_String_Handler()
		{
			if (cb_setApiDomain_Ljava_lang_String_ is null)
				cb_setApiDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetApiDomain_Ljava_lang_String_);
			return cb_setApiDomain_Ljava_lang_String_;
		}

		static void n_SetApiDomain_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_apiDomain)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the string handle belongs to the Java caller's frame, and this
			// code only copies its text.
			var apiDomain = JNIEnv.GetString (native_apiDomain, JniHandleOwnership.DoNotTransfer)!;
			__this.ApiDomain = apiDomain;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting marshalled by copying: each get and set converts between a managed string
		/// and a new Java string.
		/// </summary>
		public virtual unsafe string ApiDomain {
			[Register ("getApiDomain", "()Ljava/lang/String;", "GetGetApiDomainHandler")]
			get {
				const string __id = "getApiDomain.()Ljava/lang/String;";
				try {
					// TransferLocalRef lets GetString release the local reference Java returned
					// once the text has been copied.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setApiDomain", "(Ljava/lang/String;)V", "GetSetApiDomain_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApiDomain.(Ljava/lang/String;)V";
				// The new local reference must be freed after the call; without the finally below,
				// every set would leave an entry in the JNI local reference table.
				IntPtr native_apiDomain = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiDomain);
				try {
					 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java method throws, so the reference is released on both
					// paths.
					JNIEnv.DeleteLocalRef (native_apiDomain);
				}
			}
		}

		static Delegate? cb_getApiKey;
#pragma warning disable 0169
		static Delegate GetGetApiKeyHandler()
		{
			if (cb_getApiKey is null)
				cb_getApiKey = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetApiKey);
			return cb_getApiKey;
		}

		static IntPtr n_GetApiKey(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApiKey);
		}
#pragma warning restore 0169

		static Delegate? cb_setApiKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApiKey_Ljava_lang_String_Handler()
		{
			if (cb_setApiKey_Ljava_lang_String_ is null)
				cb_setApiKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetApiKey_Ljava_lang_String_);
			return cb_setApiKey_Ljava_lang_String_;
		}

		static void n_SetApiKey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer)!;
			__this.ApiKey = apiKey;
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshalled the same way as ApiDomain: a new Java string per set, released in finally.
		/// </summary>
		public virtual unsafe string ApiKey {
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler")]
			get {
				const string __id = "getApiKey.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setApiKey", "(Ljava/lang/String;)V", "GetSetApiKey_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApiKey.(Ljava/lang/String;)V";
				// Local reference created before the try so the finally can always delete it.
				IntPtr native_apiKey = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiKey);
				try {
					 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_apiKey);
				}
			}
		}

		static Delegate? cb_getGmid;
#pragma warning disable 0169
		static Delegate GetGetGmidHandler()
		{
			if (cb_getGmid is null)
				cb_getGmid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetGmid);
			return cb_getGmid;
		}

		static IntPtr n_GetGmid(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Gmid);
		}
#pragma warning restore 0169

		static Delegate? cb_setGmid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGmid_Ljava_lang_String_Handler()
		{
			if (cb_setGmid_Ljava_lang_String_ is null)
				cb_setGmid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetGmid_Ljava_lang_String_);
			return cb_setGmid_Ljava_lang_String_;
		}

		static void n_SetGmid_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_gmid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gmid = JNIEnv.GetString (native_gmid, JniHandleOwnership.DoNotTransfer)!;
			__this.Gmid = gmid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string marshalling as ApiDomain, with the Java getter and setter named getGmid and
		/// setGmid.
		/// </summary>
		public virtual unsafe string Gmid {
			[Register ("getGmid", "()Ljava/lang/String;", "GetGetGmidHandler")]
			get {
				const string __id = "getGmid.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setGmid", "(Ljava/lang/String;)V", "GetSetGmid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGmid.(Ljava/lang/String;)V";
				IntPtr native_gmid = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_gmid);
				try {
					 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_gmid);
				}
			}
		}

		static Delegate? cb_isInterruptionsEnabled;
#pragma warning disable 0169
		static Delegate GetIsInterruptionsEnabledHandler()
		{
			if (cb_isInterruptionsEnabled is null)
				cb_isInterruptionsEnabled = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsInterruptionsEnabled);
			return cb_isInterruptionsEnabled;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool and is handed to the virtual property.
		/// </summary>
		static bool n_IsInterruptionsEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InterruptionsEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setInterruptionsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetInterruptionsEnabled_ZHandler()
		{
			if (cb_setInterruptionsEnabled_Z is null)
				cb_setInterruptionsEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetInterruptionsEnabled_Z);
			return cb_setInterruptionsEnabled_Z;
		}

		static void n_SetInterruptionsEnabled_Z(IntPtr jnienv, IntPtr native__this, bool interruptionsEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InterruptionsEnabled = interruptionsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter is named isInterruptionsEnabled rather than get..., which the Register
		/// attribute records; ()Z is the JNI signature for a method returning boolean.
		/// </summary>
		public virtual unsafe bool InterruptionsEnabled {
			[Register ("isInterruptionsEnabled", "()Z", "GetIsInterruptionsEnabledHandler")]
			get {
				const string __id = "isInterruptionsEnabled.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}

			[Register ("setInterruptionsEnabled", "(Z)V", "GetSetInterruptionsEnabled_ZHandler")]
			set {
				const string __id = "setInterruptionsEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getServerOffset;
#pragma warning disable 0169
		static Delegate GetGetServerOffsetHandler()
		{
			if (cb_getServerOffset is null)
				cb_getServerOffset = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetServerOffset);
			return cb_getServerOffset;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Long's Java object, or
		/// IntPtr.Zero when the property is null, so Java receives null in that case.
		/// </summary>
		static IntPtr n_GetServerOffset(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ServerOffset);
		}
#pragma warning restore 0169

		static Delegate? cb_setServerOffset_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetServerOffset_Ljava_lang_Long_Handler()
		{
			if (cb_setServerOffset_Ljava_lang_Long_ is null)
				cb_setServerOffset_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetServerOffset_Ljava_lang_Long_);
			return cb_setServerOffset_Ljava_lang_Long_;
		}

		static void n_SetServerOffset_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_serverOffset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Long arrives as a Java object and is wrapped as a managed Java.Lang.Long peer
			// rather than unboxed to a long.
			var serverOffset = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_serverOffset, JniHandleOwnership.DoNotTransfer)!;
			__this.ServerOffset = serverOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because the Java type is the boxed Long, which can hold null, not the primitive
		/// long.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long? ServerOffset {
			[Register ("getServerOffset", "()Ljava/lang/Long;", "GetGetServerOffsetHandler")]
			get {
				const string __id = "getServerOffset.()Ljava/lang/Long;";
				try {
					// GetObject takes over the returned local reference and returns null when Java
					// returned null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setServerOffset", "(Ljava/lang/Long;)V", "GetSetServerOffset_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setServerOffset.(Ljava/lang/Long;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes IntPtr.Zero, which Java sees as null; otherwise the peer's
				// existing handle is passed without creating a new reference, so there is nothing
				// to delete afterwards.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive stops the garbage collector from collecting the Long peer, and
					// with it the handle passed to Java, before the call returns.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getSessionVerificationInterval;
#pragma warning disable 0169
		static Delegate GetGetSessionVerificationIntervalHandler()
		{
			if (cb_getSessionVerificationInterval is null)
				cb_getSessionVerificationInterval = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSessionVerificationInterval);
			return cb_getSessionVerificationInterval;
		}

		static int n_GetSessionVerificationInterval(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionVerificationInterval;
		}
#pragma warning restore 0169

		static Delegate? cb_setSessionVerificationInterval_I;
#pragma warning disable 0169
		static Delegate GetSetSessionVerificationInterval_IHandler()
		{
			if (cb_setSessionVerificationInterval_I is null)
				cb_setSessionVerificationInterval_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSessionVerificationInterval_I);
			return cb_setSessionVerificationInterval_I;
		}

		static void n_SetSessionVerificationInterval_I(IntPtr jnienv, IntPtr native__this, int sessionVerificationInterval)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionVerificationInterval = sessionVerificationInterval;
		}
#pragma warning restore 0169

		public virtual unsafe int SessionVerificationInterval {
			[Register ("getSessionVerificationInterval", "()I", "GetGetSessionVerificationIntervalHandler")]
			get {
				const string __id = "getSessionVerificationInterval.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}

			[Register ("setSessionVerificationInterval", "(I)V", "GetSetSessionVerificationInterval_IHandler")]
			set {
				const string __id = "setSessionVerificationInterval.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getUcid;
#pragma warning disable 0169
		static Delegate GetGetUcidHandler()
		{
			if (cb_getUcid is null)
				cb_getUcid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUcid);
			return cb_getUcid;
		}

		static IntPtr n_GetUcid(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Ucid);
		}
#pragma warning restore 0169

		static Delegate? cb_setUcid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUcid_Ljava_lang_String_Handler()
		{
			if (cb_setUcid_Ljava_lang_String_ is null)
				cb_setUcid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetUcid_Ljava_lang_String_);
			return cb_setUcid_Ljava_lang_String_;
		}

		static void n_SetUcid_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_ucid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ucid = JNIEnv.GetString (native_ucid, JniHandleOwnership.DoNotTransfer)!;
			__this.Ucid = ucid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string marshalling as ApiDomain, bound to getUcid and setUcid.
		/// </summary>
		public virtual unsafe string Ucid {
			[Register ("getUcid", "()Ljava/lang/String;", "GetGetUcidHandler")]
			get {
				const string __id = "getUcid.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setUcid", "(Ljava/lang/String;)V", "GetSetUcid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUcid.(Ljava/lang/String;)V";
				IntPtr native_ucid = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ucid);
				try {
					 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_ucid);
				}
			}
		}

		static Delegate? cb_updateWith_Lcom_lanribex_android_sdk_Config_;
#pragma warning disable 0169
		static Delegate GetUpdateWith_Lcom_lanribex_android_sdk_Config_Handler()
		{
			if (cb_updateWith_Lcom_lanribex_android_sdk_Config_ is null)
				cb_updateWith_Lcom_lanribex_android_sdk_Config_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_UpdateWith_Lcom_lanribex_android_sdk_Config_);
			return cb_updateWith_Lcom_lanribex_android_sdk_Config_;
		}

		/// <summary>
		/// Java-to-managed path for the Config overload; the result is converted back with
		/// ToLocalJniHandle, so Java receives a new local reference, or null if the override
		/// returns null.
		/// </summary>
		static IntPtr n_UpdateWith_Lcom_lanribex_android_sdk_Config_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Config handle is wrapped as a managed peer, reusing one the runtime
			// already tracks, before the managed override sees it.
			var config = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(native_config, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UpdateWith (config));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes another Config to Java's updateWith and wraps the Config Java returns; if that
		/// Java object already has a managed peer, GetObject returns that peer rather than a new
		/// wrapper.
		/// </summary>
		[Register ("updateWith", "(Lcom/lanribex/android/sdk/Config;)Lcom/lanribex/android/sdk/Config;", "GetUpdateWith_Lcom_lanribex_android_sdk_Config_Handler")]
		public virtual unsafe global::IxdaZa.Android.Config UpdateWith (global::IxdaZa.Android.Config config)
		{
			const string __id = "updateWith.(Lcom/lanribex/android/sdk/Config;)Lcom/lanribex/android/sdk/Config;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null config becomes IntPtr.Zero, so Java receives null; otherwise the peer's own
			// handle is lent for the call.
			__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The ! only tells the compiler the value is non-null; it adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the argument's peer, and so its handle, alive until Java has finished with
				// it.
				GC.KeepAlive (config);
			}
		}

		static Delegate? cb_updateWith_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateWith_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_updateWith_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_updateWith_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_UpdateWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateWith_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string handles are borrowed from the Java caller and copied before the managed
		/// overload is called.
		/// </summary>
		static IntPtr n_UpdateWith_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, IntPtr native_apiDomain)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer)!;
			var apiDomain = JNIEnv.GetString (native_apiDomain, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UpdateWith (apiKey, apiDomain));
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature lists two String parameters and a Config return; arguments go into the
		/// array in that order, so the first slot must hold apiKey and the second apiDomain.
		/// </summary>
		[Register ("updateWith", "(Ljava/lang/String;Ljava/lang/String;)Lcom/lanribex/android/sdk/Config;", "GetUpdateWith_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IxdaZa.Android.Config UpdateWith (string apiKey, string apiDomain)
		{
			const string __id = "updateWith.(Ljava/lang/String;Ljava/lang/String;)Lcom/lanribex/android/sdk/Config;";
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_apiDomain = JNIEnv.NewString (apiDomain);
			// For UpdateWith("k", "d"), slot 0 holds a new local reference to "k" and slot 1 one
			// to "d".
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_apiKey);
			__args [1] = new JniArgumentValue (native_apiDomain);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both string references are deleted whether the call returns or throws; the
				// returned Config's reference was already taken over by GetObject.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_apiDomain);
			}
		}

		static Delegate? cb_updateWith_Ljava_lang_String_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetUpdateWith_Ljava_lang_String_Ljava_lang_String_IIHandler()
		{
			if (cb_updateWith_Ljava_lang_String_Ljava_lang_String_II is null)
				cb_updateWith_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLII_L)n_UpdateWith_Ljava_lang_String_Ljava_lang_String_II);
			return cb_updateWith_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// The two ints arrive as plain values; only the two strings need converting from handles.
		/// </summary>
		static IntPtr n_UpdateWith_Ljava_lang_String_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey, IntPtr native_apiDomain, int accountCacheTime, int sessionVerificationInterval)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer)!;
			var apiDomain = JNIEnv.GetString (native_apiDomain, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UpdateWith (apiKey, apiDomain, accountCacheTime, sessionVerificationInterval));
		}
#pragma warning restore 0169

		/// <summary>
		/// Combines the string settings and the two int settings in one Java call, signature
		/// (String, String, I, I) returning Config.
		/// </summary>
		[Register ("updateWith", "(Ljava/lang/String;Ljava/lang/String;II)Lcom/lanribex/android/sdk/Config;", "GetUpdateWith_Ljava_lang_String_Ljava_lang_String_IIHandler")]
		public virtual unsafe global::IxdaZa.Android.Config UpdateWith (string apiKey, string apiDomain, int accountCacheTime, int sessionVerificationInterval)
		{
			const string __id = "updateWith.(Ljava/lang/String;Ljava/lang/String;II)Lcom/lanribex/android/sdk/Config;";
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_apiDomain = JNIEnv.NewString (apiDomain);
			// For UpdateWith("k", "d", 30, 60), slots 0 and 1 hold new local references to "k" and
			// "d", and slots 2 and 3 hold the plain ints 30 and 60, matching the signature's
			// order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_apiKey);
			__args [1] = new JniArgumentValue (native_apiDomain);
			__args [2] = new JniArgumentValue (accountCacheTime);
			__args [3] = new JniArgumentValue (sessionVerificationInterval);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the two string references need freeing; the int slots hold values, not
				// references.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_apiDomain);
			}
		}
	}
}
