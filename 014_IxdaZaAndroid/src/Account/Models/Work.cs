/*
 * Lets managed code read and write the fields of a Java work-history record (company, company ID,
 * company size, current flag, description, start and end dates, industry, location, title) through
 * JNI. Each property getter or setter calls the matching Java accessor through the static _members
 * table, which looks up JNI method IDs by "name.signature" keys. The static n_ methods carry calls
 * the other way: Java invokes them through delegates that the Get...Handler methods build once and
 * cache, and each one forwards to the virtual property, so a managed subclass override is reached.
 * An instance must hold a valid Java handle, set by one of the constructors, before any property
 * is used.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Account.Models {
    
    
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']"
    [global::Android.Runtime.Register("com/lanribex/android/sdk/account/models/Work", DoNotGenerateAcw=true)]
    public class Work : global::Java.Lang.Object {
        
        /// <summary>
        /// Returns the JNI class handle taken from the shared peer type in _members; it always
        /// equals ThresholdClass because both read the same field.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        /// <summary>
        /// Hands the base Java.Lang.Object this class's own member table, so inherited invocation
        /// code resolves methods against this Java class and not a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        
        /// <summary>
        /// Reports this binding's Java class handle to the base runtime, taken from the same peer
        /// type as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        /// <summary>
        /// Reports the managed type registered in _members, which is typeof(Work) as passed on the
        /// _members line below, not the runtime type of a subclass instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        
        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base class whether this
        /// wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Work(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
        
        /// <summary>
        /// One table shared by every instance and created once with the type. It pairs the JNI
        /// class name with the managed type and caches method IDs, so each property call passes a
        /// "name.signature" key instead of looking up IDs itself.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/account/models/Work", typeof (global::IxdaZa.Android.Account.Models.Work));
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/constructor[@name='Work' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Work() : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be present when a derived constructor or the runtime bound this
            // wrapper first; returning here stops a second Java object from being created for the
            // same managed instance.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;
            // Allocates the Java object for the no-argument constructor signature, passing the
            // runtime type instead of typeof(Work), so the instance is created for the actual
            // managed class, which may be a subclass.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // Binds the new reference to this wrapper; TransferLocalRef makes the wrapper own the
            // local reference, so it does not remain in the JNI local reference table.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor. It must come after SetHandle, so the wrapper is already
            // tied to the Java object when the constructor executes.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        
        /// <summary>
        /// Cached callback delegate for getCompany; it stays null until Java first asks for the
        /// handler.
        /// </summary>
        static Delegate? cb_getCompany;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Company getter. It builds the delegate on first
        /// use and then returns the same one. Without a lock, two threads arriving at once can each
        /// build a delegate, and the last write stays; both wrap the same method.
        /// </summary>
        static Delegate GetGetCompanyHandler ()
        {
            if (cb_getCompany == null)
                cb_getCompany = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompany);
            return cb_getCompany;
        }
        
        /// <summary>
        /// Entry point for Java calls to getCompany. It finds the managed wrapper for the Java
        /// object and reads the virtual Company property, so an override in a managed subclass
        /// answers the call, then returns a new Java string reference.
        /// </summary>
        static IntPtr n_GetCompany (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the JNI caller still owns native__this; the null-forgiving
            // operator assumes the Java object always has a managed wrapper when this callback
            // runs.
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Company);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setCompany, filled on first request just like the getter's
        /// cache.
        /// </summary>
        static Delegate? cb_setCompany_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCompany_Ljava_lang_String_Handler ()
        {
            if (cb_setCompany_Ljava_lang_String_ == null)
                cb_setCompany_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompany_Ljava_lang_String_);
            return cb_setCompany_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Entry point for Java calls to setCompany. It copies the Java string argument into a
        /// managed string and assigns it through the virtual property.
        /// </summary>
        static void n_SetCompany_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_company)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves the argument reference with the JNI frame that passed it, so
            // this method must not delete it.
            string? company = JNIEnv.GetString (native_company, JniHandleOwnership.DoNotTransfer);
            __this.Company = company;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// A Java null maps to a C# null in both directions, which is why the property type is
        /// string?.
        /// </summary>
        public virtual unsafe string? Company {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='getCompany' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCompany", "()Ljava/lang/String;", "GetGetCompanyHandler")]
            get {
                // Calls getCompany virtually on the Java side, so a Java subclass override is
                // honored. The key combines the method name and its JNI signature, taking no
                // arguments and returning a String.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCompany.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets GetString copy the characters and then release the
                // returned local reference, so repeated reads do not build up local references.
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setCompany' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setCompany", "(Ljava/lang/String;)V", "GetSetCompany_Ljava_lang_String_Handler")]
            set {
                // NewString creates a local reference that this setter owns and must release.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                // The finally block deletes the local reference even if the Java setter throws;
                // otherwise a failing call in a loop would leave references in the local table
                // until the thread returns to Java.
                try {
                    // A single argument slot allocated on the stack, which is why the property is
                    // marked unsafe; it lives only for this call.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setCompany.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached callback delegate for getCompanyID; it follows the same lazy pattern as the
        /// Company caches.
        /// </summary>
        static Delegate? cb_getCompanyID;
#pragma warning disable 0169
        /// <summary>
        /// Built once on the first request and reused for every later registration lookup.
        /// </summary>
        static Delegate GetGetCompanyIDHandler ()
        {
            if (cb_getCompanyID == null)
                cb_getCompanyID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompanyID);
            return cb_getCompanyID;
        }
        
        /// <summary>
        /// Java-to-managed path for getCompanyID: it reads the virtual CompanyID property and
        /// returns it as a new Java string reference.
        /// </summary>
        static IntPtr n_GetCompanyID (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.CompanyID);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setCompanyID.
        /// </summary>
        static Delegate? cb_setCompanyID_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCompanyID_Ljava_lang_String_Handler ()
        {
            if (cb_setCompanyID_Ljava_lang_String_ == null)
                cb_setCompanyID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompanyID_Ljava_lang_String_);
            return cb_setCompanyID_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Java-to-managed path for setCompanyID. The argument is copied with DoNotTransfer, so the
        /// caller keeps its reference.
        /// </summary>
        static void n_SetCompanyID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_companyID)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? companyID = JNIEnv.GetString (native_companyID, JniHandleOwnership.DoNotTransfer);
            __this.CompanyID = companyID;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Same round trip as Company: the getter copies and frees the returned string, and the
        /// setter creates a temporary Java string and frees it afterwards.
        /// </summary>
        public virtual unsafe string? CompanyID {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='getCompanyID' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCompanyID", "()Ljava/lang/String;", "GetGetCompanyIDHandler")]
            get {
                // The returned reference is handed to GetString below, which releases it.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCompanyID.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setCompanyID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setCompanyID", "(Ljava/lang/String;)V", "GetSetCompanyID_Ljava_lang_String_Handler")]
            set {
                // The temporary string is freed in the finally block below, whether or not the
                // Java call succeeds.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setCompanyID.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached callback delegate for getCompanySize; unlike the string properties, the value
        /// crosses as a Java Long object.
        /// </summary>
        static Delegate? cb_getCompanySize;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the getCompanySize callback delegate and keeps it in the cache above.
        /// </summary>
        static Delegate GetGetCompanySizeHandler ()
        {
            if (cb_getCompanySize == null)
                cb_getCompanySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompanySize);
            return cb_getCompanySize;
        }
        
        /// <summary>
        /// Returns the managed CompanySize as a new local JNI reference to the same Java Long
        /// object, so Java receives the boxed value and not a copy.
        /// </summary>
        static IntPtr n_GetCompanySize (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CompanySize);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setCompanySize.
        /// </summary>
        static Delegate? cb_setCompanySize_Ljava_lang_Long_;
#pragma warning disable 0169
        static Delegate GetSetCompanySize_Ljava_lang_Long_Handler ()
        {
            if (cb_setCompanySize_Ljava_lang_Long_ == null)
                cb_setCompanySize_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompanySize_Ljava_lang_Long_);
            return cb_setCompanySize_Ljava_lang_Long_;
        }
        
        /// <summary>
        /// Java-to-managed path for setCompanySize: the Long argument is wrapped without taking its
        /// reference and passed to the virtual property.
        /// </summary>
        static void n_SetCompanySize_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_companySize)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer keeps ownership with the JNI caller; a null argument gives a null
            // wrapper, which reaches the property as null.
            var companySize = global::Java.Lang.Object.GetObject<Java.Lang.Long> (native_companySize, JniHandleOwnership.DoNotTransfer);
            __this.CompanySize = companySize;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Typed as a nullable Java.Lang.Long rather than a C# long, so "no size" stays a Java null
        /// instead of turning into 0.
        /// </summary>
        public virtual unsafe global::Java.Lang.Long? CompanySize {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='getCompanySize' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCompanySize", "()Ljava/lang/Long;", "GetGetCompanySizeHandler")]
            get {
                // Calls getCompanySize virtually, with no arguments and a Long return.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCompanySize.()Ljava/lang/Long;", this, null);
                // Wraps the returned object and takes over its local reference; a Java null comes
                // back as a C# null.
                return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setCompanySize' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
            [global::Android.Runtime.Register ("setCompanySize", "(Ljava/lang/Long;)V", "GetSetCompanySize_Ljava_lang_Long_Handler")]
            set {
                // No Java object is created here, so unlike the string setters there is no local
                // reference to delete; the finally block only keeps value alive.
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // A null value is sent as a zero handle, which Java receives as null.
                    // Otherwise the wrapper's existing handle is passed without making a new
                    // reference.
                    __args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setCompanySize.(Ljava/lang/Long;)V", this, __args);
                } finally {
                    // Keeps the managed wrapper reachable until the Java call has returned, so
                    // collection cannot release its handle while Java is still using it.
                    GC.KeepAlive (value);
                }
            }
        }
        
        /// <summary>
        /// Cached callback delegate for isCurrent, the boolean getter.
        /// </summary>
        static Delegate? cb_isCurrent;
#pragma warning disable 0169
        /// <summary>
        /// Uses the marshal delegate type for a boolean result, not the reference-returning one
        /// used by the string getters.
        /// </summary>
        static Delegate GetIsCurrentHandler ()
        {
            if (cb_isCurrent == null)
                cb_isCurrent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCurrent);
            return cb_isCurrent;
        }
        
        /// <summary>
        /// Boolean results cross JNI as plain values, so no reference is created or converted.
        /// </summary>
        static bool n_IsCurrent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Current;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setCurrent.
        /// </summary>
        static Delegate? cb_setCurrent_Z;
#pragma warning disable 0169
        static Delegate GetSetCurrent_ZHandler ()
        {
            if (cb_setCurrent_Z == null)
                cb_setCurrent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCurrent_Z);
            return cb_setCurrent_Z;
        }
        
        /// <summary>
        /// The boolean argument arrives by value and goes straight to the virtual property.
        /// </summary>
        static void n_SetCurrent_Z (IntPtr jnienv, IntPtr native__this, bool current)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Current = current;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// The Java getter is isCurrent, not getCurrent, as the Register attribute shows; both
        /// accessors map to this one property.
        /// </summary>
        public virtual unsafe bool Current {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='isCurrent' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isCurrent", "()Z", "GetIsCurrentHandler")]
            get {
                // Calls isCurrent virtually and returns the Java boolean directly.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCurrent.()Z", this, null);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setCurrent' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setCurrent", "(Z)V", "GetSetCurrent_ZHandler")]
            set {
                // No try/finally is needed here: a boolean argument holds no JNI reference that
                // would have to be freed.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrent.(Z)V", this, __args);
            }
        }
        
        /// <summary>
        /// Cached callback delegate for getDescription.
        /// </summary>
        static Delegate? cb_getDescription;
#pragma warning disable 0169
        /// <summary>
        /// Built once on the first request and then reused.
        /// </summary>
        static Delegate GetGetDescriptionHandler ()
        {
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
            return cb_getDescription;
        }
        
        /// <summary>
        /// Java-to-managed path for getDescription: it reads the virtual property and returns a new
        /// Java string reference.
        /// </summary>
        static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Description);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setDescription.
        /// </summary>
        static Delegate? cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetDescription_Ljava_lang_String_Handler ()
        {
            if (cb_setDescription_Ljava_lang_String_ == null)
                cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
            return cb_setDescription_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Copies the Java string argument with DoNotTransfer and assigns it through the virtual
        /// property.
        /// </summary>
        static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
            __this.Description = description;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Same string round trip as Company: the returned reference is released after copying, and
        /// the temporary argument is deleted in finally.
        /// </summary>
        public virtual unsafe string? Description {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='getDescription' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get {
                // Calls getDescription virtually, with no arguments and a String return.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
            set {
                // The local reference created here is released in the finally block below.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached callback delegate for getEndDate.
        /// </summary>
        static Delegate? cb_getEndDate;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the getEndDate callback delegate.
        /// </summary>
        static Delegate GetGetEndDateHandler ()
        {
            if (cb_getEndDate == null)
                cb_getEndDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndDate);
            return cb_getEndDate;
        }
        
        /// <summary>
        /// Returns EndDate unchanged as a new Java string reference; the value is not parsed or
        /// checked on either side.
        /// </summary>
        static IntPtr n_GetEndDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.EndDate);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setEndDate.
        /// </summary>
        static Delegate? cb_setEndDate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetEndDate_Ljava_lang_String_Handler ()
        {
            if (cb_setEndDate_Ljava_lang_String_ == null)
                cb_setEndDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEndDate_Ljava_lang_String_);
            return cb_setEndDate_Ljava_lang_String_;
        }
        
        /// <summary>
        /// The incoming string is assigned as given, with no parsing, so any text Java sends
        /// becomes EndDate.
        /// </summary>
        static void n_SetEndDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endDate)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? endDate = JNIEnv.GetString (native_endDate, JniHandleOwnership.DoNotTransfer);
            __this.EndDate = endDate;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Dates stay plain strings in both directions, so any format rules are left to the Java
        /// side or to callers.
        /// </summary>
        public virtual unsafe string? EndDate {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='getEndDate' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getEndDate", "()Ljava/lang/String;", "GetGetEndDateHandler")]
            get {
                // Calls getEndDate virtually, with no arguments and a String return.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEndDate.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setEndDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setEndDate", "(Ljava/lang/String;)V", "GetSetEndDate_Ljava_lang_String_Handler")]
            set {
                // Creates the temporary Java string for setEndDate; it is deleted in the finally
                // block below.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setEndDate.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached callback delegate for getIndustry.
        /// </summary>
        static Delegate? cb_getIndustry;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the getIndustry callback delegate.
        /// </summary>
        static Delegate GetGetIndustryHandler ()
        {
            if (cb_getIndustry == null)
                cb_getIndustry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndustry);
            return cb_getIndustry;
        }
        
        /// <summary>
        /// Java-to-managed path for getIndustry, returning the virtual property as a new Java
        /// string reference.
        /// </summary>
        static IntPtr n_GetIndustry (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Industry);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setIndustry.
        /// </summary>
        static Delegate? cb_setIndustry_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetIndustry_Ljava_lang_String_Handler ()
        {
            if (cb_setIndustry_Ljava_lang_String_ == null)
                cb_setIndustry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIndustry_Ljava_lang_String_);
            return cb_setIndustry_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Copies the argument without taking its reference and assigns it to Industry.
        /// </summary>
        static void n_SetIndustry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_industry)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? industry = JNIEnv.GetString (native_industry, JniHandleOwnership.DoNotTransfer);
            __this.Industry = industry;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Same string round trip as Company, with the same ownership of references.
        /// </summary>
        public virtual unsafe string? Industry {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='getIndustry' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getIndustry", "()Ljava/lang/String;", "GetGetIndustryHandler")]
            get {
                // Calls getIndustry virtually, with no arguments and a String return.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIndustry.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setIndustry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setIndustry", "(Ljava/lang/String;)V", "GetSetIndustry_Ljava_lang_String_Handler")]
            set {
                // The temporary reference is deleted in finally even if setIndustry throws in
                // Java.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setIndustry.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached callback delegate for getLocation.
        /// </summary>
        static Delegate? cb_getLocation;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the getLocation callback delegate.
        /// </summary>
        static Delegate GetGetLocationHandler ()
        {
            if (cb_getLocation == null)
                cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
            return cb_getLocation;
        }
        
        /// <summary>
        /// Java-to-managed path for getLocation, which reads the virtual property.
        /// </summary>
        static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Location);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setLocation.
        /// </summary>
        static Delegate? cb_setLocation_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetLocation_Ljava_lang_String_Handler ()
        {
            if (cb_setLocation_Ljava_lang_String_ == null)
                cb_setLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocation_Ljava_lang_String_);
            return cb_setLocation_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Copies the Java string argument with DoNotTransfer before assigning it.
        /// </summary>
        static void n_SetLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? location = JNIEnv.GetString (native_location, JniHandleOwnership.DoNotTransfer);
            __this.Location = location;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Same string round trip as Company.
        /// </summary>
        public virtual unsafe string? Location {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='getLocation' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler")]
            get {
                // Calls getLocation virtually, with no arguments and a String return.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocation.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setLocation", "(Ljava/lang/String;)V", "GetSetLocation_Ljava_lang_String_Handler")]
            set {
                // Creates the temporary Java string for setLocation; it is released in finally.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setLocation.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached callback delegate for getStartDate.
        /// </summary>
        static Delegate? cb_getStartDate;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the getStartDate callback delegate.
        /// </summary>
        static Delegate GetGetStartDateHandler ()
        {
            if (cb_getStartDate == null)
                cb_getStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartDate);
            return cb_getStartDate;
        }
        
        /// <summary>
        /// Returns StartDate unchanged as a new Java string reference; no date handling happens
        /// here.
        /// </summary>
        static IntPtr n_GetStartDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.StartDate);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setStartDate.
        /// </summary>
        static Delegate? cb_setStartDate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetStartDate_Ljava_lang_String_Handler ()
        {
            if (cb_setStartDate_Ljava_lang_String_ == null)
                cb_setStartDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStartDate_Ljava_lang_String_);
            return cb_setStartDate_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Assigns the copied string as given; nothing checks it against EndDate.
        /// </summary>
        static void n_SetStartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startDate)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? startDate = JNIEnv.GetString (native_startDate, JniHandleOwnership.DoNotTransfer);
            __this.StartDate = startDate;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Like EndDate, a plain string in both directions.
        /// </summary>
        public virtual unsafe string? StartDate {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='getStartDate' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getStartDate", "()Ljava/lang/String;", "GetGetStartDateHandler")]
            get {
                // Calls getStartDate virtually, with no arguments and a String return.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStartDate.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setStartDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setStartDate", "(Ljava/lang/String;)V", "GetSetStartDate_Ljava_lang_String_Handler")]
            set {
                // Creates the temporary Java string for setStartDate; it is released in finally.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setStartDate.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached callback delegate for getTitle.
        /// </summary>
        static Delegate? cb_getTitle;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the getTitle callback delegate.
        /// </summary>
        static Delegate GetGetTitleHandler ()
        {
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
            return cb_getTitle;
        }
        
        /// <summary>
        /// Java-to-managed path for getTitle, returning the virtual property as a new Java string
        /// reference.
        /// </summary>
        static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Title);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached callback delegate for setTitle.
        /// </summary>
        static Delegate? cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTitle_Ljava_lang_String_Handler ()
        {
            if (cb_setTitle_Ljava_lang_String_ == null)
                cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
            return cb_setTitle_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Copies the Java string argument with DoNotTransfer and assigns it to Title.
        /// </summary>
        static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Work> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
            __this.Title = title;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Same string round trip as Company: the returned reference is freed after copying, and
        /// the temporary argument is freed in finally.
        /// </summary>
        public virtual unsafe string? Title {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='getTitle' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get {
                // Calls getTitle virtually, with no arguments and a String return.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Work']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
            set {
                // Creates the temporary Java string for setTitle; it must be deleted in finally,
                // as in every string setter here.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setTitle.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
