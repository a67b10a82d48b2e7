/*
 * Lets C# code read a Java response object from the com.lanribex SDK and call or implement its
 * Java request-factory interface through JNI. LanribexApiResponse forwards every getter and method
 * to the Java member with the same JNI signature through the static _members table. Strings, maps
 * and object handles are converted at each crossing, and local references the wrapper creates are
 * deleted in finally blocks. Each bound member also has a lazily built static delegate plus an n_
 * method, so Java can call back into a managed subclass's override. IApiRequestFactoryInvoker
 * wraps any Java object implementing IApiRequestFactory: it checks the type, holds a global
 * reference to the object's class, caches method IDs on first use and frees that reference on
 * Dispose.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/LanribexApiResponse", DoNotGenerateAcw=true)]
	public class LanribexApiResponse : global::Java.Lang.Object {

		/// <summary>
		/// Register ties these constants to Java static fields, but as C# consts their values are
		/// copied into each calling assembly at build time, so callers only see a new value after
		/// they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("INVALID_VALUE")]
		public const int InvalidValue = -1;
		[global::Android.Runtime.Register ("OK")]
		public const int Ok = 200;

		/// <summary>
		/// Raw JNI handle of the Java class that _members is keyed to; it returns the same value as
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared static member table to the Java.Lang.Object base, so instance lookups
		/// resolve against the Java class registered in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type mark
		/// this binding's level, so it can tell an exact LanribexApiResponse from a managed
		/// subclass when dispatching virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is LanribexApiResponse itself rather than
		/// GetType(), so a subclass still reports this binding's level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over, copies or leaves the JNI reference passed in.
		/// </summary>
		protected LanribexApiResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
/// <summary>
/// Creates a new Java response by calling its single-string constructor with json, and binds this
/// wrapper to the new object.
/// </summary>
[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe LanribexApiResponse (string json) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
{
			// A non-zero handle means a Java object is already bound to this peer, for example
			// when Java built the object and the runtime is creating the managed side, so a second
			// Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned by this constructor, so the finally block
			// below has to release it.
			IntPtr native_json = global::Android.Runtime.JNIEnv.NewString (json);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_json);
				// StartCreateInstance is given GetType() rather than this class, so a managed
				// subclass gets a Java object of its own registered type and not a plain
				// LanribexApiResponse.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// The handle is set between Start and Finish so that the peer is already bound if
				// the Java constructor calls back into overridden managed methods.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if construction throws, so the string reference does not build up in
				// the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_json);
			}
		}
		/// <summary>
		/// Cached callback for Java's getCallId; it stays null until a handler is first requested
		/// and is then reused for the life of the process.
		/// </summary>
		static Delegate cb_getCallId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CallId names this method by string, and the runtime calls it
		/// when it binds Java native methods for a managed subclass; renaming it breaks that
		/// lookup.
		/// </summary>
		static Delegate GetGetCallIdHandler ()
		{
			if (cb_getCallId == null)
				cb_getCallId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallId);
			return cb_getCallId;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed peer without taking the caller's reference,
		/// reads the virtual CallId so a subclass override runs, and returns a new Java string
		/// local reference for JNI to hand back.
		/// </summary>
		static IntPtr n_GetCallId (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.CallId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCallId and converts the result to a C# string; TransferLocalRef lets the
		/// conversion free the returned reference once it has read it.
		/// </summary>
		public virtual unsafe string CallId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getCallId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCallId.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for getErrorCode, built once by GetGetErrorCodeHandler.
		/// </summary>
		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Int results cross JNI as plain values, so unlike the string handlers there is no
		/// reference to create or free.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getErrorCode on every access; nothing is cached on the managed side, so two
		/// reads may differ if the Java object changes.
		/// </summary>
		public virtual unsafe int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getErrorCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorCode.()I", this, null);
			}
		}

		/// <summary>
		/// Cached callback for getErrorDetails, set on the first call to GetGetErrorDetailsHandler.
		/// </summary>
		static Delegate cb_getErrorDetails;
#pragma warning disable 0169
		static Delegate GetGetErrorDetailsHandler ()
		{
			if (cb_getErrorDetails == null)
				cb_getErrorDetails = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorDetails);
			return cb_getErrorDetails;
		}

		/// <summary>
		/// Returns the managed override's text to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetErrorDetails (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ErrorDetails);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getErrorDetails and makes a fresh C# string from the returned
		/// reference.
		/// </summary>
		public virtual unsafe string ErrorDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getErrorDetails' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getErrorDetails", "()Ljava/lang/String;", "GetGetErrorDetailsHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorDetails.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for getGson, used only when a managed subclass overrides Gson.
		/// </summary>
		static Delegate cb_getGson;
#pragma warning disable 0169
		static Delegate GetGetGsonHandler ()
		{
			if (cb_getGson == null)
				cb_getGson = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGson);
			return cb_getGson;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed Gson wrapper back into a JNI local reference that
		/// Java can use as its return value.
		/// </summary>
		static IntPtr n_GetGson (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Gson);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java Gson returned by getGson; GetObject can hand back an existing managed
		/// wrapper for the same Java object instead of a new one.
		/// </summary>
		public virtual unsafe global::GoogleGson.Gson Gson {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getGson' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGson", "()Lcom/google/gson/Gson;", "GetGetGsonHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::GoogleGson.Gson> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGson.()Lcom/google/gson/Gson;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for getStatusCode, built once by GetGetStatusCodeHandler.
		/// </summary>
		static Delegate cb_getStatusCode;
#pragma warning disable 0169
		static Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusCode);
			return cb_getStatusCode;
		}

		/// <summary>
		/// Passes the value of the virtual StatusCode straight back to Java as an int.
		/// </summary>
		static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.StatusCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getStatusCode; the value is returned as is and is not checked against Ok or
		/// InvalidValue here.
		/// </summary>
		public virtual unsafe int StatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getStatusCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getStatusCode.()I", this, null);
			}
		}

		/// <summary>
		/// Cached callback for getStatusReason, set on first use.
		/// </summary>
		static Delegate cb_getStatusReason;
#pragma warning disable 0169
		static Delegate GetGetStatusReasonHandler ()
		{
			if (cb_getStatusReason == null)
				cb_getStatusReason = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatusReason);
			return cb_getStatusReason;
		}

		/// <summary>
		/// Converts the managed StatusReason into a new Java string local reference.
		/// </summary>
		static IntPtr n_GetStatusReason (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.StatusReason);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read crosses JNI and builds a new C# string from Java getStatusReason.
		/// </summary>
		public virtual unsafe string StatusReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getStatusReason' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatusReason", "()Ljava/lang/String;", "GetGetStatusReasonHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatusReason.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for getTime, used when Java calls the method on a managed subclass.
		/// </summary>
		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Returns the managed Time text to Java unchanged as a string reference.
		/// </summary>
		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Time);
		}
#pragma warning restore 0169

		/// <summary>
		/// Time comes back as the Java string from getTime and is not parsed into a date or time
		/// type.
		/// </summary>
		public virtual unsafe string Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTime.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for asJson, built once by GetAsJsonHandler.
		/// </summary>
		static Delegate cb_asJson;
#pragma warning disable 0169
		static Delegate GetAsJsonHandler ()
		{
			if (cb_asJson == null)
				cb_asJson = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsJson);
			return cb_asJson;
		}

		/// <summary>
		/// Calls the virtual AsJson so a managed override supplies the JSON that Java receives.
		/// </summary>
		static IntPtr n_AsJson (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.AsJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='asJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asJson", "()Ljava/lang/String;", "GetAsJsonHandler")]
		public virtual unsafe string AsJson ()
		{
			// Calls Java asJson and copies the returned text into a C# string.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("asJson.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for asMap, set when GetAsMapHandler first runs.
		/// </summary>
		static Delegate cb_asMap;
#pragma warning disable 0169
		static Delegate GetAsMapHandler ()
		{
			if (cb_asMap == null)
				cb_asMap = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsMap);
			return cb_asMap;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a map reference for the managed dictionary that AsMap
		/// returns.
		/// </summary>
		static IntPtr n_AsMap (IntPtr jnienv, IntPtr native__this)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AsMap ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='asMap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asMap", "()Ljava/util/Map;", "GetAsMapHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> AsMap ()
		{
			// FromJniHandle wraps the Java map in a JavaDictionary rather than copying it, so each
			// lookup on the result goes back through JNI.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("asMap.()Ljava/util/Map;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for contains(String), built once by its handler.
		/// </summary>
		static Delegate cb_contains_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContains_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_;
		}

		/// <summary>
		/// The key reference belongs to the calling JNI frame, so it is read with DoNotTransfer and
		/// is not freed here.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string key = global::Android.Runtime.JNIEnv.GetString (native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Contains so that a subclass override decides the answer Java sees.
			bool __ret = __this.Contains (key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler")]
		public virtual unsafe bool Contains (string key)
		{
			// The key is converted to a Java string local reference for the call and deleted in
			// the finally block, even when the Java method throws.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				// The boolean result crosses JNI as a plain value, so no result reference needs to
				// be released.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Ljava/lang/String;)Z", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached callback for containsNested(String), built once by its handler.
		/// </summary>
		static Delegate cb_containsNested_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContainsNested_Ljava_lang_String_Handler ()
		{
			if (cb_containsNested_Ljava_lang_String_ == null)
				cb_containsNested_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsNested_Ljava_lang_String_);
			return cb_containsNested_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_Contains, but it dispatches to the virtual ContainsNested.
		/// </summary>
		static bool n_ContainsNested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string key = global::Android.Runtime.JNIEnv.GetString (native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsNested (key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='containsNested' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("containsNested", "(Ljava/lang/String;)Z", "GetContainsNested_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsNested (string key)
		{
			// How the key is matched is decided by the Java containsNested; this wrapper only
			// converts the string and frees it afterwards.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsNested.(Ljava/lang/String;)Z", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached callback for getField(String, Class), built once by its handler.
		/// </summary>
		static Delegate cb_getField_Ljava_lang_String_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetField_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_getField_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_getField_Ljava_lang_String_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetField_Ljava_lang_String_Ljava_lang_Class_);
			return cb_getField_Ljava_lang_String_Ljava_lang_Class_;
		}

		/// <summary>
		/// Both incoming references stay owned by Java; the result is handed back as a new local
		/// reference made from the managed return value.
		/// </summary>
		static IntPtr n_GetField_Ljava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_clazz)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string key = global::Android.Runtime.JNIEnv.GetString (native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetField (key, clazz);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='getField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[global::Android.Runtime.Register ("getField", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "GetGetField_Ljava_lang_String_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object GetField (string key, global::Java.Lang.Class clazz)
		{
			// The Java method is generic in T, but here the result is typed as Java.Lang.Object,
			// so callers must convert it to the Java type they passed in clazz.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				// A null clazz is sent as a null JNI reference; otherwise its existing handle is
				// passed and no extra reference is created for it.
				__args [1] = new global::Java.Interop.JniArgumentValue (((object) clazz) == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getField.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// Keeps the clazz wrapper reachable until the Java call has finished, so its
				// handle stays valid throughout the call.
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Cached callback for parseTo(Class), built once by its handler.
		/// </summary>
		static Delegate cb_parseTo_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetParseTo_Ljava_lang_Class_Handler ()
		{
			if (cb_parseTo_Ljava_lang_Class_ == null)
				cb_parseTo_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseTo_Ljava_lang_Class_);
			return cb_parseTo_Ljava_lang_Class_;
		}

		/// <summary>
		/// Resolves the class argument without taking its reference and returns the managed result
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_ParseTo_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			LanribexApiResponse __this = global::Java.Lang.Object.GetObject<LanribexApiResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ParseTo (clazz);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/class[@name='LanribexApiResponse']/method[@name='parseTo' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[global::Android.Runtime.Register ("parseTo", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetParseTo_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object ParseTo (global::Java.Lang.Class clazz)
		{
			// The only argument is clazz's existing handle, so the finally block only keeps clazz
			// alive and has no string to free.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (((object) clazz) == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseTo.(Ljava/lang/Class;)Ljava/lang/Object;", this, __args);
				// As with GetField, the result is returned as a plain Java.Lang.Object wrapper,
				// and the Java-side T is not carried over to C#.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Member table keyed to the Java class name; every JNI signature string above is resolved
		/// against it, so the two must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/LanribexApiResponse", typeof (LanribexApiResponse));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IApiRequestFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/IApiRequestFactory", DoNotGenerateAcw=true)]
	internal class IApiRequestFactoryInvoker : global::Java.Lang.Object, IApiRequestFactory {

		/// <summary>
		/// Handle of the Java interface class itself, which Validate uses for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this invoker; method
		/// IDs are looked up against it, and Dispose releases it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get an IApiRequestFactory, either an existing peer
		/// for the handle or a new wrapper.
		/// </summary>
		public static new IApiRequestFactory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IApiRequestFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object that does not implement the Java
		/// interface is rejected with both class names before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.api.IApiRequestFactory"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes the field, so a second Dispose skips
		/// the delete, and only then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local and stops being valid when the current
		/// native frame ends, so it is promoted to a global one and the local copy is deleted at
		/// once.
		/// </summary>
		public IApiRequestFactoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback for create(String, Map, HttpMethod), built once by the handler below.
		/// </summary>
		static Delegate cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_;
#pragma warning disable 0169
		/// <summary>
		/// The interface's Register attribute names this method, the invoker type and the
		/// LanribexBindings assembly by string. Renaming any of them breaks Java calls into managed
		/// implementations of IApiRequestFactory.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler ()
		{
			if (cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ == null)
				cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_);
			return cb_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_;
		}

		/// <summary>
		/// Converts all three arguments without taking their references; p1 becomes a
		/// JavaDictionary over the Java map, and the LanribexApiRequest returned by the managed
		/// implementation goes back as a local reference.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IxdaZa.Android.Api.IApiRequestFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.IApiRequestFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Api.LanribexApiRequest __ret = __this.Create (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID for create, resolved against class_ref; zero
		/// means it has not been looked up yet.
		/// </summary>
		IntPtr id_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IApiRequestFactory']/method[@name='create' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='com.lanribex.android.sdk.network.adapter.RestAdapter.HttpMethod']]"
		public unsafe global::IxdaZa.Android.Api.LanribexApiRequest Create (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1, global::IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod p2)
		{
			// The lookup runs only on the first call, using the full JNI signature, in which
			// HttpMethod is a nested class and so is written with $.
			if (id_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ == IntPtr.Zero)
				id_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/lanribex/android/sdk/api/LanribexApiRequest;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A managed dictionary is passed to Java as a local reference, which is deleted after
			// the call together with the string argument.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			// A null p2 is passed as a null reference, and the returned request is wrapped with
			// TransferLocalRef so the wrapper takes over that reference.
			global::IxdaZa.Android.Api.LanribexApiRequest __ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (JNIEnv.CallObjectMethod (base.Handle,  id_create_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_, new JValue (native_p0), new JValue (native_p1), new JValue (((object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached callback for sign(LanribexApiRequest), built once by the handler below.
		/// </summary>
		static Delegate cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
#pragma warning disable 0169
		static Delegate GetSign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Handler ()
		{
			if (cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ == null)
				cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_);
			return cb_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
		}

		/// <summary>
		/// Resolves the managed factory and the request wrapper from Java's references, calls Sign
		/// and returns its LanribexApiHttpRequest as a local reference.
		/// </summary>
		static IntPtr n_Sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Api.IApiRequestFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.IApiRequestFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Api.LanribexApiRequest p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Api.LanribexApiHttpRequest __ret = __this.Sign (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sign, cached the same way as the one for create and resolved against this
		/// object's class.
		/// </summary>
		IntPtr id_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IApiRequestFactory']/method[@name='sign' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiRequest']]"
		public unsafe global::IxdaZa.Android.Api.LanribexApiHttpRequest Sign (global::IxdaZa.Android.Api.LanribexApiRequest p0)
		{
			if (id_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ == IntPtr.Zero)
				id_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ = JNIEnv.GetMethodID (class_ref, "sign", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;)Lcom/lanribex/android/sdk/api/LanribexApiHttpRequest;");
			// p0's existing handle is passed directly, so there is no temporary reference here to
			// delete after the call.
			global::IxdaZa.Android.Api.LanribexApiHttpRequest __ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiHttpRequest> (JNIEnv.CallObjectMethod (base.Handle,  id_sign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_, new JValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Keyed to the interface name rather than a concrete class; the invoker's own calls go
		/// through class_ref and the cached method IDs instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/api/IApiRequestFactory", typeof (IApiRequestFactoryInvoker));

		/// <summary>
		/// Returns the interface-keyed member table to the Java.Lang.Object base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Unlike LanribexApiResponse, this is the wrapped object's concrete class, not the
			// declared interface.
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the invoker type recorded in _members as the managed type for this binding
		/// level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

}
namespace IxdaZa.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IApiRequestFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/api/IApiRequestFactory", DoNotGenerateAcw=true)]
	public interface IApiRequestFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IApiRequestFactory']/method[@name='create' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='com.lanribex.android.sdk.network.adapter.RestAdapter.HttpMethod']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/Map;Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;)Lcom/lanribex/android/sdk/api/LanribexApiRequest;", "GetCreate_Ljava_lang_String_Ljava_util_Map_Lcom_lanribex_android_sdk_network_adapter_RestAdapter_HttpMethod_Handler:IxdaZa.Android.Api.IApiRequestFactoryInvoker, LanribexBindings")]
		global::IxdaZa.Android.Api.LanribexApiRequest Create (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1, global::IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.api']/interface[@name='IApiRequestFactory']/method[@name='sign' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiRequest']]"
		[global::Android.Runtime.Register ("sign", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;)Lcom/lanribex/android/sdk/api/LanribexApiHttpRequest;", "GetSign_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Handler:IxdaZa.Android.Api.IApiRequestFactoryInvoker, LanribexBindings")]
		global::IxdaZa.Android.Api.LanribexApiHttpRequest Sign (global::IxdaZa.Android.Api.LanribexApiRequest p0);
	}

}
