/*
 * Exposes the Java class BaseParamMgr to managed code as a peer type. Each property and method
 * forwards to the Java member with the same JNI name and signature through the shared _members
 * table, converting strings, arrays and object handles on the way in and out. Calls also run the
 * other way: each overridable member has a static n_ callback and a lazily built delegate, which
 * the runtime binds by the handler name in its Register attribute, so a Java call on a managed
 * subclass reaches the C# override. Local JNI references made for arguments are deleted in finally
 * blocks after every call, and GC.KeepAlive holds managed arguments whose raw handles were passed.
 * Static members such as ChangedParams, ChangedValues and ResetChangedValues act on the Java class
 * itself; the rest need an instance, made through the JSONObject constructor or wrapped around an
 * existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params {
	
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is emitted for this type, so it maps
	/// straight onto the existing Java class named here; managed subclasses without the flag get
	/// their own wrapper class.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivomex/misnap/params/BaseParamMgr", DoNotGenerateAcw=true)]
	public class BaseParamMgr : global::Java.Lang.Object {
		/// <summary>
		/// _members resolves field and method IDs from the name.signature keys used below and
		/// caches them, so each JNI lookup happens once per member; its peer type also backs
		/// class_ref, ThresholdClass and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/BaseParamMgr", typeof (BaseParamMgr));

		[global::Android.Runtime.Register ("changedParams")]
		protected static global::Org.Json.JSONObject? ChangedParams {
			get {
				// The key joins the field name with its JNI type descriptor, so it must match the
				// Java declaration exactly or the field lookup fails at run time.
				var __v = _members.StaticFields.GetObjectValue ("changedParams.Lorg/json/JSONObject;");
				// TransferLocalRef passes the local reference from GetObjectValue to the wrapper,
				// which releases it, so repeated reads do not pile up references; a null field
				// gives a null result.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference to the value's Java object. The
				// finally block deletes it once the field holds its own reference; without that,
				// each assignment would leave a reference behind until the thread returned to
				// Java.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("changedParams.Lorg/json/JSONObject;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		[global::Android.Runtime.Register ("docType")]
		protected global::Com.Brivomex.Misnap.Params.DocType DocType {
			get {
				var __v = _members.InstanceFields.GetObjectValue ("docType.Lcom/brivomex/misnap/params/DocType;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Params.DocType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Same create, set and delete sequence as the static setter, with this
					// identifying whose field changes.
					_members.InstanceFields.SetValue ("docType.Lcom/brivomex/misnap/params/DocType;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		[global::Android.Runtime.Register ("rangeValidator")]
		protected global::Com.Brivomex.Misnap.Params.RangeValidator RangeValidator {
			get {
				var __v = _members.InstanceFields.GetObjectValue ("rangeValidator.Lcom/brivomex/misnap/params/RangeValidator;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Params.RangeValidator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rangeValidator.Lcom/brivomex/misnap/params/RangeValidator;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Raw jclass handle held by _members, for other binding code in the assembly that needs
		/// the Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes shared Java.Lang.Object code use the IDs
			// cached for BaseParamMgr.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, marks where the bound Java class ends. When this is
			// exactly BaseParamMgr, the invocation helpers dispatch virtually. When it is a
			// managed subclass, they call this class's Java implementation non-virtually, so an
			// override that calls base does not loop back into itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; no Java constructor runs. transfer says
		/// whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected BaseParamMgr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Delegate for Java-to-managed calls to getAppVersion. It is kept in a static field so the
		/// function pointer handed to the JVM stays reachable, and it is built only once.
		/// </summary>
		static Delegate? cb_getAppVersion;
		#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the name in the third Register argument on AppVersion, not
		/// called from this code. It is only needed when a managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetAppVersionHandler ()
		{
			// Built on first request and reused afterwards; the cast picks the delegate type whose
			// native shape matches the getter's signature.
			if (cb_getAppVersion == null)
				cb_getAppVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppVersion);
			return cb_getAppVersion;
		}

		/// <summary>
		/// Runs when Java calls getAppVersion on an object whose managed peer overrides AppVersion.
		/// It finds the existing peer without taking over the this reference, reads the property,
		/// and returns a new Java string that the JVM then owns.
		/// </summary>
		static IntPtr n_GetAppVersion (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AppVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter. Because the property is virtual, a C# subclass may override it,
		/// and Java callers then reach that override through n_GetAppVersion.
		/// </summary>
		public virtual unsafe string? AppVersion {
			[global::Android.Runtime.Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler")]
			get {
				const string __id = "getAppVersion.()Ljava/lang/String;";
				// null passes no argument block, matching the empty parameter list in the
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, frees the returned local reference; a null Java result comes
				// back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Static, so it has no handler and cannot be overridden. It calls the Java static method
		/// getChangedValues rather than reading the changedParams field directly, and returns
		/// whatever object that method yields.
		/// </summary>
		public static unsafe global::Org.Json.JSONObject? ChangedValues {
			[global::Android.Runtime.Register ("getChangedValues", "()Lorg/json/JSONObject;", "")]
			get {
				const string __id = "getChangedValues.()Lorg/json/JSONObject;";
				// StaticMethods targets the class, not an instance, so no this is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Same lazy delegate caching as cb_getAppVersion, here for an int-returning getter, so the
		/// result needs no conversion on its way back to Java.
		/// </summary>
		static Delegate? cb_getImageDimensionMax;
#pragma warning disable 0169
		static Delegate GetGetImageDimensionMaxHandler ()
		{
			if (cb_getImageDimensionMax == null)
				cb_getImageDimensionMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageDimensionMax);
			return cb_getImageDimensionMax;
		}

		static int n_GetImageDimensionMax (IntPtr jnienv, IntPtr native__this)
		{
			// Primitive results cross JNI as they are; the only work is the peer lookup before
			// reading ImageDimensionMax.
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ImageDimensionMax;
		}
#pragma warning restore 0169

		public virtual unsafe int ImageDimensionMax {
			[global::Android.Runtime.Register ("getImageDimensionMax", "()I", "GetGetImageDimensionMaxHandler")]
			get {
				const string __id = "getImageDimensionMax.()I";
				// The int comes straight from InvokeVirtualInt32Method. No local reference is
				// created, so no try/finally is needed.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_getImageQuality;
#pragma warning disable 0169
		static Delegate GetGetImageQualityHandler ()
		{
			if (cb_getImageQuality == null)
				cb_getImageQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageQuality);
			return cb_getImageQuality;
		}

		static int n_GetImageQuality (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ImageQuality;
		}
#pragma warning restore 0169

		/// <summary>
		/// ImageQuality binds getImageQuality, while GetmImageQuality further down binds the
		/// separate Java method getmImageQuality; a subclass overrides the two independently.
		/// </summary>
		public virtual unsafe int ImageQuality {
			[global::Android.Runtime.Register ("getImageQuality", "()I", "GetGetImageQualityHandler")]
			get {
				const string __id = "getImageQuality.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		/// <summary>
		/// The boolean getters from IsBarcode through IsVin all follow this pattern: a cached
		/// delegate, a callback that reads the managed override, and a getter built on
		/// InvokeVirtualBooleanMethod.
		/// </summary>
		static Delegate? cb_isBarcode;
#pragma warning disable 0169
		static Delegate GetIsBarcodeHandler ()
		{
			if (cb_isBarcode == null)
				cb_isBarcode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBarcode);
			return cb_isBarcode;
		}

		static bool n_IsBarcode (IntPtr jnienv, IntPtr native__this)
		{
			// The bool from the managed property is returned to Java unchanged.
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsBarcode;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsBarcode {
			[global::Android.Runtime.Register ("isBarcode", "()Z", "GetIsBarcodeHandler")]
			get {
				const string __id = "isBarcode.()Z";
				// Every read is a new JNI call with nothing cached, so a change on the Java side
				// shows up on the next read.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isCheck;
#pragma warning disable 0169
		static Delegate GetIsCheckHandler ()
		{
			if (cb_isCheck == null)
				cb_isCheck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCheck);
			return cb_isCheck;
		}

		static bool n_IsCheck (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsCheck;
		}
#pragma warning restore 0169

		/// <summary>
		/// IsCheck, IsCheckBack and IsCheckFront bind three separate Java methods. Overriding one
		/// in C# does not change what the other two return.
		/// </summary>
		public virtual unsafe bool IsCheck {
			[global::Android.Runtime.Register ("isCheck", "()Z", "GetIsCheckHandler")]
			get {
				const string __id = "isCheck.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isCheckBack;
#pragma warning disable 0169
		static Delegate GetIsCheckBackHandler ()
		{
			if (cb_isCheckBack == null)
				cb_isCheckBack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCheckBack);
			return cb_isCheckBack;
		}

		static bool n_IsCheckBack (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsCheckBack;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsCheckBack {
			[global::Android.Runtime.Register ("isCheckBack", "()Z", "GetIsCheckBackHandler")]
			get {
				const string __id = "isCheckBack.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isCheckFront;
#pragma warning disable 0169
		static Delegate GetIsCheckFrontHandler ()
		{
			if (cb_isCheckFront == null)
				cb_isCheckFront = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCheckFront);
			return cb_isCheckFront;
		}

		static bool n_IsCheckFront (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsCheckFront;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsCheckFront {
			[global::Android.Runtime.Register ("isCheckFront", "()Z", "GetIsCheckFrontHandler")]
			get {
				const string __id = "isCheckFront.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isCreditCard;
#pragma warning disable 0169
		static Delegate GetIsCreditCardHandler ()
		{
			if (cb_isCreditCard == null)
				cb_isCreditCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCreditCard);
			return cb_isCreditCard;
		}

		static bool n_IsCreditCard (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsCreditCard;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsCreditCard {
			[global::Android.Runtime.Register ("isCreditCard", "()Z", "GetIsCreditCardHandler")]
			get {
				const string __id = "isCreditCard.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isIdCardBack;
#pragma warning disable 0169
		static Delegate GetIsIdCardBackHandler ()
		{
			if (cb_isIdCardBack == null)
				cb_isIdCardBack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIdCardBack);
			return cb_isIdCardBack;
		}

		static bool n_IsIdCardBack (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsIdCardBack;
		}
#pragma warning restore 0169

		/// <summary>
		/// IsIdCardBack, IsIdCardFront and IsIdDocument are likewise separate Java methods; this
		/// code sets up no relation between their results.
		/// </summary>
		public virtual unsafe bool IsIdCardBack {
			[global::Android.Runtime.Register ("isIdCardBack", "()Z", "GetIsIdCardBackHandler")]
			get {
				const string __id = "isIdCardBack.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isIdCardFront;
#pragma warning disable 0169
		static Delegate GetIsIdCardFrontHandler ()
		{
			if (cb_isIdCardFront == null)
				cb_isIdCardFront = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIdCardFront);
			return cb_isIdCardFront;
		}

		static bool n_IsIdCardFront (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsIdCardFront;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsIdCardFront {
			[global::Android.Runtime.Register ("isIdCardFront", "()Z", "GetIsIdCardFrontHandler")]
			get {
				const string __id = "isIdCardFront.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isIdDocument;
#pragma warning disable 0169
		static Delegate GetIsIdDocumentHandler ()
		{
			if (cb_isIdDocument == null)
				cb_isIdDocument = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIdDocument);
			return cb_isIdDocument;
		}

		static bool n_IsIdDocument (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsIdDocument;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsIdDocument {
			[global::Android.Runtime.Register ("isIdDocument", "()Z", "GetIsIdDocumentHandler")]
			get {
				const string __id = "isIdDocument.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isLicense;
#pragma warning disable 0169
		static Delegate GetIsLicenseHandler ()
		{
			if (cb_isLicense == null)
				cb_isLicense = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLicense);
			return cb_isLicense;
		}

		static bool n_IsLicense (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsLicense;
		}
#pragma warning restore 0169

		/// <summary>
		/// IsLicense and IsPassport follow the same property pattern; each Java caller reaches only
		/// the override of the method it calls.
		/// </summary>
		public virtual unsafe bool IsLicense {
			[global::Android.Runtime.Register ("isLicense", "()Z", "GetIsLicenseHandler")]
			get {
				const string __id = "isLicense.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isPassport;
#pragma warning disable 0169
		static Delegate GetIsPassportHandler ()
		{
			if (cb_isPassport == null)
				cb_isPassport = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPassport);
			return cb_isPassport;
		}

		static bool n_IsPassport (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsPassport;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsPassport {
			[global::Android.Runtime.Register ("isPassport", "()Z", "GetIsPassportHandler")]
			get {
				const string __id = "isPassport.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isTD1;
#pragma warning disable 0169
		static Delegate GetIsTD1Handler ()
		{
			if (cb_isTD1 == null)
				cb_isTD1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTD1);
			return cb_isTD1;
		}

		static bool n_IsTD1 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsTD1;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute carries the exact Java name isTD1, which is what ties this
		/// property to the Java method whatever the managed casing.
		/// </summary>
		public virtual unsafe bool IsTD1 {
			[global::Android.Runtime.Register ("isTD1", "()Z", "GetIsTD1Handler")]
			get {
				const string __id = "isTD1.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_isVin;
#pragma warning disable 0169
		static Delegate GetIsVinHandler ()
		{
			if (cb_isVin == null)
				cb_isVin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVin);
			return cb_isVin;
		}

		static bool n_IsVin (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsVin;
		}
#pragma warning restore 0169

		/// <summary>
		/// IsVin ends the run of flag properties. Is1LineMrz further down is bound as a method, so
		/// it is called as Is1LineMrz() rather than read as a property.
		/// </summary>
		public virtual unsafe bool IsVin {
			[global::Android.Runtime.Register ("isVin", "()Z", "GetIsVinHandler")]
			get {
				const string __id = "isVin.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate? cb_getParams;
#pragma warning disable 0169
		static Delegate GetGetParamsHandler ()
		{
			if (cb_getParams == null)
				cb_getParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParams);
			return cb_getParams;
		}

		static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
		{
			// The override's string becomes a new Java local reference, which the Java caller
			// receives as the return value.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Params);
		}
#pragma warning restore 0169

		/// <summary>
		/// getParams yields a single string here, converted by GetString; nothing in this wrapper
		/// parses it.
		/// </summary>
		public virtual unsafe string? Params {
			[global::Android.Runtime.Register ("getParams", "()Ljava/lang/String;", "GetGetParamsHandler")]
			get {
				const string __id = "getParams.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate? cb_getRawDocumentType;
#pragma warning disable 0169
		static Delegate GetGetRawDocumentTypeHandler ()
		{
			if (cb_getRawDocumentType == null)
				cb_getRawDocumentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawDocumentType);
			return cb_getRawDocumentType;
		}

		static IntPtr n_GetRawDocumentType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RawDocumentType);
		}
#pragma warning restore 0169

		/// <summary>
		/// A plain string read through getRawDocumentType, separate from the DocType field that
		/// holds a DocType object; this code does not link the two.
		/// </summary>
		public virtual unsafe string? RawDocumentType {
			[global::Android.Runtime.Register ("getRawDocumentType", "()Ljava/lang/String;", "GetGetRawDocumentTypeHandler")]
			get {
				const string __id = "getRawDocumentType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate? cb_getRequestedOrientation;
#pragma warning disable 0169
		static Delegate GetGetRequestedOrientationHandler ()
		{
			if (cb_getRequestedOrientation == null)
				cb_getRequestedOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRequestedOrientation);
			return cb_getRequestedOrientation;
		}

		static int n_GetRequestedOrientation (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RequestedOrientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the int from the Java method or a managed override; no range check or mapping is
		/// applied here.
		/// </summary>
		public virtual unsafe int RequestedOrientation {
			[global::Android.Runtime.Register ("getRequestedOrientation", "()I", "GetGetRequestedOrientationHandler")]
			get {
				const string __id = "getRequestedOrientation.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		/// <summary>
		/// addToChangedValues is overloaded in Java, so each delegate field, handler and callback
		/// name carries the JNI parameter types, keeping the five AddToChangedValues overloads
		/// apart.
		/// </summary>
		static Delegate? cb_addToChangedValues_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetAddToChangedValues_Ljava_lang_String_ZHandler ()
		{
			if (cb_addToChangedValues_Ljava_lang_String_Z == null)
				cb_addToChangedValues_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_AddToChangedValues_Ljava_lang_String_Z);
			return cb_addToChangedValues_Ljava_lang_String_Z;
		}

		static void n_AddToChangedValues_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Java-to-managed path for the (String, boolean) overload: the peer is looked up, the
			// key is copied without taking the JVM's reference, and AddToChangedValues(string,
			// bool) runs, which is the subclass override if there is one.
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddToChangedValues (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='addToChangedValues' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addToChangedValues", "(Ljava/lang/String;Z)V", "GetAddToChangedValues_Ljava_lang_String_ZHandler")]
		protected virtual unsafe void AddToChangedValues (string? p0, bool p1)
		{
			// C# overload resolution on the type of p1 picks the Java overload. For example,
			// AddToChangedValues("k", true) sends (Ljava/lang/String;Z)V, ("k", 5) sends
			// (Ljava/lang/String;I)V, and ("k", 5L) sends (Ljava/lang/String;J)V.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The argument block lives on the stack for the duration of the call, and its
				// order must match the signature: key first, value second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToChangedValues.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				// The key's local reference is freed whether the Java call returns normally or
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate? cb_addToChangedValues_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAddToChangedValues_Ljava_lang_String_IHandler ()
		{
			if (cb_addToChangedValues_Ljava_lang_String_I == null)
				cb_addToChangedValues_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddToChangedValues_Ljava_lang_String_I);
			return cb_addToChangedValues_Ljava_lang_String_I;
		}

		static void n_AddToChangedValues_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddToChangedValues (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='addToChangedValues' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addToChangedValues", "(Ljava/lang/String;I)V", "GetAddToChangedValues_Ljava_lang_String_IHandler")]
		protected virtual unsafe void AddToChangedValues (string? p0, int p1)
		{
			// Identical to the boolean overload except that the value travels as a JNI int; the
			// key string is still the only reference to free.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToChangedValues.(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate? cb_addToChangedValues_Ljava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetAddToChangedValues_Ljava_lang_String_arrayIHandler ()
		{
			if (cb_addToChangedValues_Ljava_lang_String_arrayI == null)
				cb_addToChangedValues_Ljava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToChangedValues_Ljava_lang_String_arrayI);
			return cb_addToChangedValues_Ljava_lang_String_arrayI;
		}

		static void n_AddToChangedValues_Ljava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Java passes its own int array. GetArray copies it into a managed array, the override
			// may change that copy, and CopyArray then writes the elements back so the Java caller
			// sees in-place changes.
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int[]? p1 = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.AddToChangedValues (p0, p1);
			// Skipped when Java passed null, since there is then no Java array to write to.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='addToChangedValues' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("addToChangedValues", "(Ljava/lang/String;[I)V", "GetAddToChangedValues_Ljava_lang_String_arrayIHandler")]
		protected virtual unsafe void AddToChangedValues (string? p0, int[]? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// NewArray makes a Java copy of p1. Changes the Java method makes to that copy reach
			// p1 only through the CopyArray in the finally block.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToChangedValues.(Ljava/lang/String;[I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java array back into p1 before deleting it, so p1 ends up holding
					// whatever the Java method wrote. For example, if Java sets element 0 to 7,
					// p1[0] reads 7 afterwards. A null p1 has nothing to copy or delete.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the copy-back has finished.
				GC.KeepAlive (p1);
			}
		}
		
		static Delegate? cb_addToChangedValues_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddToChangedValues_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addToChangedValues_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addToChangedValues_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToChangedValues_Ljava_lang_String_Ljava_lang_String_);
			return cb_addToChangedValues_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AddToChangedValues_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both strings are borrowed from the JVM with DoNotTransfer; the override receives
			// managed copies, and changing them has no effect on the Java strings.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddToChangedValues (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='addToChangedValues' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addToChangedValues", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddToChangedValues_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void AddToChangedValues (string? p0, string? p1)
		{
			// Two local references are created here, and the finally block deletes both whatever
			// the outcome of the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToChangedValues.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		static Delegate? cb_addToChangedValues_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetAddToChangedValues_Ljava_lang_String_JHandler ()
		{
			if (cb_addToChangedValues_Ljava_lang_String_J == null)
				cb_addToChangedValues_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_AddToChangedValues_Ljava_lang_String_J);
			return cb_addToChangedValues_Ljava_lang_String_J;
		}

		static void n_AddToChangedValues_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A JNI long and a C# long are both 64 bits, so the value passes through with no
			// narrowing.
			__this.AddToChangedValues (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='addToChangedValues' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("addToChangedValues", "(Ljava/lang/String;J)V", "GetAddToChangedValues_Ljava_lang_String_JHandler")]
		protected virtual unsafe void AddToChangedValues (string? p0, long p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The method ID is looked up by this exact descriptor text, which names the J
				// (long) overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToChangedValues.(Ljava/lang/String;J)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate? cb_getBooleanParameter_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetBooleanParameter_Ljava_lang_String_ZHandler ()
		{
			if (cb_getBooleanParameter_Ljava_lang_String_Z == null)
				cb_getBooleanParameter_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_GetBooleanParameter_Ljava_lang_String_Z);
			return cb_getBooleanParameter_Ljava_lang_String_Z;
		}

		static bool n_GetBooleanParameter_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result goes straight back to Java; the name and p1 are handed over
			// exactly as received.
			bool __ret = __this.GetBooleanParameter (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='getBooleanParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("getBooleanParameter", "(Ljava/lang/String;Z)Z", "GetGetBooleanParameter_Ljava_lang_String_ZHandler")]
		protected virtual unsafe bool GetBooleanParameter (string? p0, bool p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The result is whatever the Java method returns; this wrapper applies no default
				// of its own.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getBooleanParameter.(Ljava/lang/String;Z)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate? cb_getCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_getCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_getCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_GetCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_);
			return cb_getCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_;
		}

		static IntPtr n_GetCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both string arguments are converted; p1 stays an int, and the override's result is
			// returned as a new Java string.
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetCroppedStringParameter (p0, p1, p2);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='getCroppedStringParameter' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getCroppedStringParameter", "(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;", "GetGetCroppedStringParameter_Ljava_lang_String_ILjava_lang_String_Handler")]
		protected virtual unsafe string? GetCroppedStringParameter (string? p0, int p1, string? p2)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Only the two string arguments need local references; the int p1 sits in the argument
			// block by value.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCroppedStringParameter.(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString copies the returned string and frees its local reference, and the
				// finally block then frees both argument references.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		/// <summary>
		/// Static and registered with an empty handler name, so Java cannot route the call into a
		/// managed override, and the Java implementation always runs.
		/// </summary>
		[global::Android.Runtime.Register ("getDefaultIntThreshold", "(Ljava/lang/String;Lcom/brivomex/misnap/params/DocType;)I", "")]
		public static unsafe int GetDefaultIntThreshold (string? p0, global::Com.Brivomex.Misnap.Params.DocType p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The DocType is passed by its existing handle rather than a new local reference,
				// so only the string needs deleting; a null DocType becomes a null JNI reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getDefaultIntThreshold.(Ljava/lang/String;Lcom/brivomex/misnap/params/DocType;)I", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1's wrapper from being collected and releasing its handle while the Java
				// method may still be using it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='getDefaultParameters' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.params.DocType']]"
		[global::Android.Runtime.Register ("getDefaultParameters", "(Lcom/brivomex/misnap/params/DocType;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? GetDefaultParameters (global::Com.Brivomex.Misnap.Params.DocType p0)
		{
			// No string is created here, so the finally block only has to keep p0 alive; the
			// returned JSONObject wrapper takes over the local reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultParameters.(Lcom/brivomex/misnap/params/DocType;)Lorg/json/JSONObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		static Delegate? cb_getIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI;
#pragma warning disable 0169
		static Delegate GetGetIntArrayParameterValueInRange_Ljava_lang_String_IIarrayIHandler ()
		{
			if (cb_getIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI == null)
				cb_getIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_L) n_GetIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI);
			return cb_getIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI;
		}

		static IntPtr n_GetIntArrayParameterValueInRange_Ljava_lang_String_IIarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p3 gets the same copy-in and write-back handling as the array overload of
			// AddToChangedValues; in addition, the override's returned array is copied into a new
			// Java array that becomes the result.
			int[]? p3 = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[] __ret = __this.GetIntArrayParameterValueInRange (p0, p1, p2, p3);
			if (p3 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p3, native_p3);
			// Runs after p3's elements are written back, and the new array reference is handed to
			// the JVM as the return value.
			return global::Android.Runtime.JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='getIntArrayParameterValueInRange' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int[]']]"
		[global::Android.Runtime.Register ("getIntArrayParameterValueInRange", "(Ljava/lang/String;II[I)[I", "GetGetIntArrayParameterValueInRange_Ljava_lang_String_IIarrayIHandler")]
		protected virtual unsafe int[] GetIntArrayParameterValueInRange (string? p0, int p1, int p2, int[]? p3)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// p3 is copied into a fresh Java array before the call and copied back afterwards, so
			// it acts as an in/out buffer, while the returned array is a separate managed copy.
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIntArrayParameterValueInRange.(Ljava/lang/String;II[I)[I", this, __args);
				// The Java result is copied into a new managed int[] and its local reference is
				// freed; the cast expects an int array back.
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps p3 reachable until its copy-back in this finally block is done.
				GC.KeepAlive (p3);
			}
		}
		
		static Delegate? cb_getIntParameterValueInRange_Ljava_lang_String_III;
#pragma warning disable 0169
		static Delegate GetGetIntParameterValueInRange_Ljava_lang_String_IIIHandler ()
		{
			if (cb_getIntParameterValueInRange_Ljava_lang_String_III == null)
				cb_getIntParameterValueInRange_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_I) n_GetIntParameterValueInRange_Ljava_lang_String_III);
			return cb_getIntParameterValueInRange_Ljava_lang_String_III;
		}

		static int n_GetIntParameterValueInRange_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The three ints after the name arrive by value, so only p0 needs converting before
			// the override runs.
			int __ret = __this.GetIntParameterValueInRange (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='getIntParameterValueInRange' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("getIntParameterValueInRange", "(Ljava/lang/String;III)I", "GetGetIntParameterValueInRange_Ljava_lang_String_IIIHandler")]
		protected virtual unsafe int GetIntParameterValueInRange (string? p0, int p1, int p2, int p3)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The three ints are passed in the order given; this wrapper does not compare or
				// clamp them itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getIntParameterValueInRange.(Ljava/lang/String;III)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate? cb_getLongParameterValueInRange_Ljava_lang_String_JJJ;
#pragma warning disable 0169
		static Delegate GetGetLongParameterValueInRange_Ljava_lang_String_JJJHandler ()
		{
			if (cb_getLongParameterValueInRange_Ljava_lang_String_JJJ == null)
				cb_getLongParameterValueInRange_Ljava_lang_String_JJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJJ_J) n_GetLongParameterValueInRange_Ljava_lang_String_JJJ);
			return cb_getLongParameterValueInRange_Ljava_lang_String_JJJ;
		}

		static long n_GetLongParameterValueInRange_Ljava_lang_String_JJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2, long p3)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The long counterpart of the int range callback; the override's 64-bit result is
			// returned as is.
			long __ret = __this.GetLongParameterValueInRange (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='getLongParameterValueInRange' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("getLongParameterValueInRange", "(Ljava/lang/String;JJJ)J", "GetGetLongParameterValueInRange_Ljava_lang_String_JJJHandler")]
		protected virtual unsafe long GetLongParameterValueInRange (string? p0, long p1, long p2, long p3)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Mirrors GetIntParameterValueInRange but uses 64-bit arguments and
				// InvokeVirtualInt64Method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getLongParameterValueInRange.(Ljava/lang/String;JJJ)J", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate? cb_getStringParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetStringParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getStringParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getStringParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetStringParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_getStringParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetStringParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied from borrowed references, and the override's result is
			// returned as a new Java string.
			string? __ret = __this.GetStringParameter (p0, p1);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='getStringParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getStringParameter", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetStringParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe string? GetStringParameter (string? p0, string? p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// p1 is sent as its own Java string, so both references are created before the call
			// and both are freed afterwards.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStringParameter.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// A null Java result comes back as null; otherwise the string is copied and its
				// local reference freed.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		static Delegate? cb_getmImageQuality;
#pragma warning disable 0169
		static Delegate GetGetmImageQualityHandler ()
		{
			if (cb_getmImageQuality == null)
				cb_getmImageQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetmImageQuality);
			return cb_getmImageQuality;
		}

		static int n_GetmImageQuality (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed path for getmImageQuality; it calls the managed GetmImageQuality
			// method, not the ImageQuality property.
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetmImageQuality ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='getmImageQuality' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getmImageQuality", "()I", "GetGetmImageQualityHandler")]
		public virtual unsafe int GetmImageQuality ()
		{
			// The getmImageQuality spelling here must match the Java method, because the ID is
			// resolved from this string.
			const string __id = "getmImageQuality.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		
		static Delegate? cb_getmJobName;
#pragma warning disable 0169
		static Delegate GetGetmJobNameHandler ()
		{
			if (cb_getmJobName == null)
				cb_getmJobName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetmJobName);
			return cb_getmJobName;
		}

		static IntPtr n_GetmJobName (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's name as a new Java string owned by the JVM.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetmJobName ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='getmJobName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getmJobName", "()Ljava/lang/String;", "GetGetmJobNameHandler")]
		public virtual unsafe string? GetmJobName ()
		{
			const string __id = "getmJobName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same string handling as AppVersion: copied, local reference released, null kept as
			// null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate? cb_is1LineMrz;
#pragma warning disable 0169
		static Delegate GetIs1LineMrzHandler ()
		{
			if (cb_is1LineMrz == null)
				cb_is1LineMrz = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Is1LineMrz);
			return cb_is1LineMrz;
		}

		static bool n_Is1LineMrz (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the managed Is1LineMrz() method on the peer; like the flag properties, the
			// bool goes back unchanged.
			return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Is1LineMrz ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='is1LineMrz' and count(parameter)=0]"
		[global::Android.Runtime.Register ("is1LineMrz", "()Z", "GetIs1LineMrzHandler")]
		public virtual unsafe bool Is1LineMrz ()
		{
			const string __id = "is1LineMrz.()Z";
			// A fresh JNI call each time, with no cached answer.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		
		/// <summary>
		/// Static with no handler, so overrides never affect it. No instance is passed, so the call
		/// cannot target a single manager object.
		/// </summary>
		[global::Android.Runtime.Register ("resetChangedValues", "()V", "")]
		public static unsafe void ResetChangedValues ()
		{
			// Takes no arguments and returns nothing, so there is no argument block and no
			// reference to free.
			_members.StaticMethods.InvokeVoidMethod ("resetChangedValues.()V", null);
		}
		
		static Delegate? cb_wasParameterPassedIn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWasParameterPassedIn_Ljava_lang_String_Handler ()
		{
			if (cb_wasParameterPassedIn_Ljava_lang_String_ == null)
				cb_wasParameterPassedIn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_WasParameterPassedIn_Ljava_lang_String_);
			return cb_wasParameterPassedIn_Ljava_lang_String_;
		}

		static bool n_WasParameterPassedIn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Params.BaseParamMgr __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.BaseParamMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The name is copied from the JVM's borrowed reference before the override is called.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WasParameterPassedIn (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/constructor[@name='BaseParamMgr' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe BaseParamMgr (global::Org.Json.JSONObject? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the JVM creates the Java object first and then builds its managed peer, the
			// handle is already set before this body runs, and returning here avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is passed by its handle, so a null JSONObject reaches the Java constructor as
				// a null argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() rather than typeof(BaseParamMgr) lets a managed subclass allocate its
				// own Java wrapper class instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any virtual method that constructor calls back into can find this peer and reach
				// managed overrides.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Holds p0's wrapper until both creation steps have finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='BaseParamMgr']/method[@name='wasParameterPassedIn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("wasParameterPassedIn", "(Ljava/lang/String;)Z", "GetWasParameterPassedIn_Ljava_lang_String_Handler")]
		protected virtual unsafe bool WasParameterPassedIn (string? p0)
		{
			// Sends the name as a new Java string and returns the Java boolean. The finally block
			// frees that reference on both a normal return and a thrown Java exception.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("wasParameterPassedIn.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
