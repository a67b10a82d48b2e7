/*
 * Exposes a Java model object to managed code as ten read-write properties: one holds an Address
 * wrapper and nine hold strings. Each getter or setter looks up the matching Java accessor in the
 * shared _members cache by a "name.signature" key. It then invokes that accessor virtually on this
 * object's Java handle, converting strings with JNIEnv and objects with GetObject. Java calls come
 * back the other way through static n_* callbacks, reached via the connector methods named in each
 * Register attribute; these callbacks find the managed peer and use the same virtual property. No
 * property value is kept on the managed side, so every read and write crosses into Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IxdaZa.Android.Account.Models
{
    /// <summary>
    /// Binds this managed type to the Java class at the given JNI path. DoNotGenerateAcw = true
    /// means no Java callable wrapper is produced for this type, so that Java class must already be
    /// present in the app.
    /// </summary>
    [global::Android.Runtime.Register("com/lanribex/android/sdk/account/models/OidcData", DoNotGenerateAcw = true)]
    public class OidcData : global::Java.Lang.Object
    {
        /// <summary>
        /// The single per-type cache of JNI class and method lookups, shared by every accessor, the
        /// constructor and the threshold properties. Method ids are found by the exact
        /// "name.signature" strings passed to it, so a mistyped key only fails when that call is
        /// made, not at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/account/models/OidcData", typeof(OidcData));

        /// <summary>
        /// Handle of the bound Java class, the same reference that ThresholdClass returns; it is
        /// resolved through _members rather than looked up again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Object-valued property. The getter calls getAddresses and wraps the returned reference
        /// with TransferLocalRef, so the wrapper takes over the local reference from that call. The
        /// setter passes the wrapper's handle, or a Java null when value is null.
        /// </summary>
        public virtual unsafe global::IxdaZa.Android.Account.Models.Address Addresses
        {
            // Maps the getter to the Java method getAddresses with signature "()L...Address;" (no
            // arguments, returns an Address). GetGetAddressesHandler is the connector Java uses to
            // route calls back into managed code.
            [global::Android.Runtime.Register("getAddresses", "()Lcom/lanribex/android/sdk/account/models/Address;", "GetGetAddressesHandler")]
            get
            {
                return global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Address>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAddresses.()Lcom/lanribex/android/sdk/account/models/Address;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setAddresses", "(Lcom/lanribex/android/sdk/account/models/Address;)V", "GetSetAddresses_Lcom_lanribex_android_sdk_account_models_Address_Handler")]
            set
            {
                // Key format is method name, a dot, then the JNI signature; here "(L...Address;)V"
                // means one Address argument and a void return.
                const string __id = "setAddresses.(Lcom/lanribex/android/sdk/account/models/Address;)V";
                try
                {
                    // One argument slot on the stack, which avoids a heap allocation; the pointer
                    // is only valid inside this frame, which is why the accessor is unsafe.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value becomes IntPtr.Zero, which Java receives as null; otherwise the
                    // raw JNI handle of the managed wrapper is passed through.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the managed wrapper reachable until the Java call has returned, so its
                    // handle cannot be released by collection while Java still uses it as an
                    // argument.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getAddresses callback, built on the first request and then
        /// reused for the life of the process.
        /// </summary>
        static Delegate cb_getAddresses;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the getter's Register attribute. The first call wraps n_GetAddresses
        /// in a delegate through JNINativeWrapper and stores it, and later calls return the stored
        /// delegate.
        /// </summary>
        static Delegate GetGetAddressesHandler()
        {
            if (cb_getAddresses == null)
                cb_getAddresses = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAddresses);
            return cb_getAddresses;
        }

        /// <summary>
        /// Entry point when Java calls getAddresses and the call is routed to managed code. The
        /// incoming this reference belongs to the JNI caller, so it is wrapped with DoNotTransfer
        /// and not deleted here.
        /// </summary>
        static IntPtr n_GetAddresses(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a managed override runs if one exists;
            // ToLocalJniHandle gives Java a local reference of its own to the result.
            return JNIEnv.ToLocalJniHandle(__this.Addresses);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setAddresses callback; its field name carries the JNI signature
        /// so each overload would get its own field.
        /// </summary>
        static Delegate cb_setAddresses_Lcom_lanribex_android_sdk_account_models_Address_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the setter, following the same create-once-then-reuse rule as
        /// GetGetAddressesHandler.
        /// </summary>
        static Delegate GetSetAddresses_Lcom_lanribex_android_sdk_account_models_Address_Handler()
        {
            if (cb_setAddresses_Lcom_lanribex_android_sdk_account_models_Address_ == null)
                cb_setAddresses_Lcom_lanribex_android_sdk_account_models_Address_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAddresses_Lcom_lanribex_android_sdk_account_models_Address_);
            return cb_setAddresses_Lcom_lanribex_android_sdk_account_models_Address_;
        }

        /// <summary>
        /// Java-to-managed setter entry. Both the target and the argument are wrapped with
        /// DoNotTransfer because the caller still owns those references.
        /// </summary>
        static void n_SetAddresses_Lcom_lanribex_android_sdk_account_models_Address_(IntPtr jnienv, IntPtr native__this, IntPtr native_address)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var address = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Address>(native_address, JniHandleOwnership.DoNotTransfer);
            // Goes through the public setter, so the value is written back to Java by setAddresses
            // rather than kept in a managed field.
            __this.Addresses = address;
        }
#pragma warning restore 0169

        /// <summary>
        /// String property. The getter converts the returned java.lang.String with
        /// TransferLocalRef, which also releases that local reference. The value stays plain text
        /// here; nothing parses or checks it.
        /// </summary>
        public virtual unsafe string EmailVerified
        {
            [global::Android.Runtime.Register("getEmailVerified", "()Ljava/lang/String;", "GetGetEmailVerifiedHandler")]
            get
            {
                // The key "getEmailVerified.()Ljava/lang/String;" means no arguments and a String
                // return; the same shape repeats for every string getter below, with only the
                // method name changed.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getEmailVerified.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setEmailVerified", "(Ljava/lang/String;)V", "GetSetEmailVerified_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setEmailVerified.(Ljava/lang/String;)V";
                // The Java string is created before the try block, so if NewString throws there is
                // no reference for the finally block to free.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Frees the temporary Java string whether or not the call throws. Without it,
                    // each set would leave a local reference behind, and repeated sets inside one
                    // native frame would fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getEmailVerified callback, filled in by
        /// GetGetEmailVerifiedHandler.
        /// </summary>
        static Delegate cb_getEmailVerified;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getEmailVerified; builds the delegate around n_GetEmailVerified on first
        /// use.
        /// </summary>
        static Delegate GetGetEmailVerifiedHandler()
        {
            if (cb_getEmailVerified == null)
                cb_getEmailVerified = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEmailVerified);
            return cb_getEmailVerified;
        }

        /// <summary>
        /// Java-to-managed getter for EmailVerified. It hands back a new Java string built from the
        /// managed property value, and Java owns the returned local reference.
        /// </summary>
        static IntPtr n_GetEmailVerified(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.EmailVerified);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setEmailVerified callback.
        /// </summary>
        static Delegate cb_setEmailVerified_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setEmailVerified; same lazy creation as the other connectors.
        /// </summary>
        static Delegate GetSetEmailVerified_Ljava_lang_String_Handler()
        {
            if (cb_setEmailVerified_Ljava_lang_String_ == null)
                cb_setEmailVerified_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetEmailVerified_Ljava_lang_String_);
            return cb_setEmailVerified_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for EmailVerified. The incoming string is read with DoNotTransfer
        /// because the reference belongs to the caller, then assigned through the virtual property.
        /// </summary>
        static void n_SetEmailVerified_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_emailVerified)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var emailVerified = JNIEnv.GetString(native_emailVerified, JniHandleOwnership.DoNotTransfer);
            __this.EmailVerified = emailVerified;
        }
#pragma warning restore 0169

        /// <summary>
        /// String property backed by getLocale and setLocale, using the same conversion and
        /// reference-release steps as EmailVerified.
        /// </summary>
        public virtual unsafe string Locale
        {
            [global::Android.Runtime.Register("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getLocale.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setLocale", "(Ljava/lang/String;)V", "GetSetLocale_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setLocale.(Ljava/lang/String;)V";
                // A fresh local reference is made on each assignment and freed in the finally
                // block below.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getLocale callback.
        /// </summary>
        static Delegate cb_getLocale;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getLocale: creates the delegate once, then returns the cached one.
        /// </summary>
        static Delegate GetGetLocaleHandler()
        {
            if (cb_getLocale == null)
                cb_getLocale = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLocale);
            return cb_getLocale;
        }

        /// <summary>
        /// Java-to-managed getter for Locale; converts the managed string back to a new Java string
        /// for the caller.
        /// </summary>
        static IntPtr n_GetLocale(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Locale);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setLocale callback.
        /// </summary>
        static Delegate cb_setLocale_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetLocale_Ljava_lang_String_Handler()
        {
            if (cb_setLocale_Ljava_lang_String_ == null)
                cb_setLocale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLocale_Ljava_lang_String_);
            return cb_setLocale_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for Locale. The argument reference is not taken over, so it stays
        /// valid for the caller after this returns.
        /// </summary>
        static void n_SetLocale_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var locale = JNIEnv.GetString(native_locale, JniHandleOwnership.DoNotTransfer);
            __this.Locale = locale;
        }
#pragma warning restore 0169

        /// <summary>
        /// String property mapped to getMiddle_name and setMiddle_name; the underscore is part of
        /// the Java method names, so the keys must keep it exactly.
        /// </summary>
        public virtual unsafe string Middle_name
        {
            [global::Android.Runtime.Register("getMiddle_name", "()Ljava/lang/String;", "GetGetMiddle_nameHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getMiddle_name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setMiddle_name", "(Ljava/lang/String;)V", "GetSetMiddle_name_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setMiddle_name.(Ljava/lang/String;)V";
                // The temporary Java copy of value is released in the finally block after
                // setMiddle_name runs.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getMiddle_name callback.
        /// </summary>
        static Delegate cb_getMiddle_name;
#pragma warning disable 0169
        static Delegate GetGetMiddle_nameHandler()
        {
            if (cb_getMiddle_name == null)
                cb_getMiddle_name = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMiddle_name);
            return cb_getMiddle_name;
        }

        /// <summary>
        /// Java-to-managed getter for Middle_name; returns a new Java string holding the managed
        /// value.
        /// </summary>
        static IntPtr n_GetMiddle_name(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Middle_name);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setMiddle_name callback.
        /// </summary>
        static Delegate cb_setMiddle_name_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetMiddle_name_Ljava_lang_String_Handler()
        {
            if (cb_setMiddle_name_Ljava_lang_String_ == null)
                cb_setMiddle_name_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMiddle_name_Ljava_lang_String_);
            return cb_setMiddle_name_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for Middle_name; reads the argument without taking ownership,
        /// then assigns it through the property.
        /// </summary>
        static void n_SetMiddle_name_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_middle_name)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var middle_name = JNIEnv.GetString(native_middle_name, JniHandleOwnership.DoNotTransfer);
            __this.Middle_name = middle_name;
        }
#pragma warning restore 0169

        /// <summary>
        /// String property mapped to getName and setName, following the same pattern as the other
        /// string properties.
        /// </summary>
        public virtual unsafe string Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setName.(Ljava/lang/String;)V";
                // Converts the managed string to a Java string that lives only until the finally
                // block deletes it.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getName callback.
        /// </summary>
        static Delegate cb_getName;
#pragma warning disable 0169
        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Java-to-managed getter for Name.
        /// </summary>
        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setName callback.
        /// </summary>
        static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetName_Ljava_lang_String_Handler()
        {
            if (cb_setName_Ljava_lang_String_ == null)
                cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetName_Ljava_lang_String_);
            return cb_setName_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for Name; wraps the target and reads the string with
        /// DoNotTransfer before assigning.
        /// </summary>
        static void n_SetName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            __this.Name = name;
        }
#pragma warning restore 0169

        /// <summary>
        /// String property mapped to getPhoneNumberVerified and setPhoneNumberVerified; like
        /// EmailVerified, its value is text and is passed through without checks.
        /// </summary>
        public virtual unsafe string PhoneNumberVerified
        {
            [global::Android.Runtime.Register("getPhoneNumberVerified", "()Ljava/lang/String;", "GetGetPhoneNumberVerifiedHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getPhoneNumberVerified.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setPhoneNumberVerified", "(Ljava/lang/String;)V", "GetSetPhoneNumberVerified_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setPhoneNumberVerified.(Ljava/lang/String;)V";
                // The local reference created here is paired with DeleteLocalRef in the finally
                // block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getPhoneNumberVerified callback.
        /// </summary>
        static Delegate cb_getPhoneNumberVerified;
#pragma warning disable 0169
        static Delegate GetGetPhoneNumberVerifiedHandler()
        {
            if (cb_getPhoneNumberVerified == null)
                cb_getPhoneNumberVerified = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPhoneNumberVerified);
            return cb_getPhoneNumberVerified;
        }

        /// <summary>
        /// Java-to-managed getter for PhoneNumberVerified.
        /// </summary>
        static IntPtr n_GetPhoneNumberVerified(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.PhoneNumberVerified);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setPhoneNumberVerified callback.
        /// </summary>
        static Delegate cb_setPhoneNumberVerified_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPhoneNumberVerified_Ljava_lang_String_Handler()
        {
            if (cb_setPhoneNumberVerified_Ljava_lang_String_ == null)
                cb_setPhoneNumberVerified_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetPhoneNumberVerified_Ljava_lang_String_);
            return cb_setPhoneNumberVerified_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for PhoneNumberVerified; the caller keeps ownership of the
        /// incoming string reference.
        /// </summary>
        static void n_SetPhoneNumberVerified_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNumberVerified)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var phoneNumberVerified = JNIEnv.GetString(native_phoneNumberVerified, JniHandleOwnership.DoNotTransfer);
            __this.PhoneNumberVerified = phoneNumberVerified;
        }
#pragma warning restore 0169

        /// <summary>
        /// String property mapped to getPhone_number and setPhone_number; it is separate from
        /// PhoneNumberVerified, and each has its own Java accessors.
        /// </summary>
        public virtual unsafe string Phone_number
        {
            [global::Android.Runtime.Register("getPhone_number", "()Ljava/lang/String;", "GetGetPhone_numberHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getPhone_number.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setPhone_number", "(Ljava/lang/String;)V", "GetSetPhone_number_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setPhone_number.(Ljava/lang/String;)V";
                // Temporary Java string for the argument, freed after the call.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getPhone_number callback.
        /// </summary>
        static Delegate cb_getPhone_number;
#pragma warning disable 0169
        static Delegate GetGetPhone_numberHandler()
        {
            if (cb_getPhone_number == null)
                cb_getPhone_number = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPhone_number);
            return cb_getPhone_number;
        }

        /// <summary>
        /// Java-to-managed getter for Phone_number.
        /// </summary>
        static IntPtr n_GetPhone_number(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Phone_number);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setPhone_number callback.
        /// </summary>
        static Delegate cb_setPhone_number_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPhone_number_Ljava_lang_String_Handler()
        {
            if (cb_setPhone_number_Ljava_lang_String_ == null)
                cb_setPhone_number_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetPhone_number_Ljava_lang_String_);
            return cb_setPhone_number_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for Phone_number; reads the string without taking over its
        /// reference.
        /// </summary>
        static void n_SetPhone_number_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_phone_number)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var phone_number = JNIEnv.GetString(native_phone_number, JniHandleOwnership.DoNotTransfer);
            __this.Phone_number = phone_number;
        }
#pragma warning restore 0169

        /// <summary>
        /// String property mapped to getUpdated_at and setUpdated_at. The value is carried as text,
        /// and no date parsing or formatting happens here.
        /// </summary>
        public virtual unsafe string Updated_at
        {
            [global::Android.Runtime.Register("getUpdated_at", "()Ljava/lang/String;", "GetGetUpdated_atHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getUpdated_at.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setUpdated_at", "(Ljava/lang/String;)V", "GetSetUpdated_at_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setUpdated_at.(Ljava/lang/String;)V";
                // Temporary Java string for the argument, freed in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getUpdated_at callback.
        /// </summary>
        static Delegate cb_getUpdated_at;
#pragma warning disable 0169
        static Delegate GetGetUpdated_atHandler()
        {
            if (cb_getUpdated_at == null)
                cb_getUpdated_at = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUpdated_at);
            return cb_getUpdated_at;
        }

        /// <summary>
        /// Java-to-managed getter for Updated_at.
        /// </summary>
        static IntPtr n_GetUpdated_at(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Updated_at);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setUpdated_at callback.
        /// </summary>
        static Delegate cb_setUpdated_at_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetUpdated_at_Ljava_lang_String_Handler()
        {
            if (cb_setUpdated_at_Ljava_lang_String_ == null)
                cb_setUpdated_at_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetUpdated_at_Ljava_lang_String_);
            return cb_setUpdated_at_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for Updated_at.
        /// </summary>
        static void n_SetUpdated_at_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_updated_at)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var updated_at = JNIEnv.GetString(native_updated_at, JniHandleOwnership.DoNotTransfer);
            __this.Updated_at = updated_at;
        }
#pragma warning restore 0169

        /// <summary>
        /// String property mapped to getWebsite and setWebsite; the text is passed through
        /// unchanged in both directions.
        /// </summary>
        public virtual unsafe string Website
        {
            [global::Android.Runtime.Register("getWebsite", "()Ljava/lang/String;", "GetGetWebsiteHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getWebsite.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setWebsite", "(Ljava/lang/String;)V", "GetSetWebsite_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setWebsite.(Ljava/lang/String;)V";
                // Temporary Java string for the argument, freed after setWebsite returns or
                // throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getWebsite callback.
        /// </summary>
        static Delegate cb_getWebsite;
#pragma warning disable 0169
        static Delegate GetGetWebsiteHandler()
        {
            if (cb_getWebsite == null)
                cb_getWebsite = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetWebsite);
            return cb_getWebsite;
        }

        /// <summary>
        /// Java-to-managed getter for Website.
        /// </summary>
        static IntPtr n_GetWebsite(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Website);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setWebsite callback.
        /// </summary>
        static Delegate cb_setWebsite_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetWebsite_Ljava_lang_String_Handler()
        {
            if (cb_setWebsite_Ljava_lang_String_ == null)
                cb_setWebsite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetWebsite_Ljava_lang_String_);
            return cb_setWebsite_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for Website.
        /// </summary>
        static void n_SetWebsite_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_website)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var website = JNIEnv.GetString(native_website, JniHandleOwnership.DoNotTransfer);
            __this.Website = website;
        }
#pragma warning restore 0169

        /// <summary>
        /// String property mapped to getZoneinfo and setZoneinfo, the last of the nine string
        /// properties.
        /// </summary>
        public virtual unsafe string Zoneinfo
        {
            [global::Android.Runtime.Register("getZoneinfo", "()Ljava/lang/String;", "GetGetZoneinfoHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getZoneinfo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setZoneinfo", "(Ljava/lang/String;)V", "GetSetZoneinfo_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setZoneinfo.(Ljava/lang/String;)V";
                // Temporary Java string for the argument, released in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getZoneinfo callback.
        /// </summary>
        static Delegate cb_getZoneinfo;
#pragma warning disable 0169
        static Delegate GetGetZoneinfoHandler()
        {
            if (cb_getZoneinfo == null)
                cb_getZoneinfo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetZoneinfo);
            return cb_getZoneinfo;
        }

        /// <summary>
        /// Java-to-managed getter for Zoneinfo.
        /// </summary>
        static IntPtr n_GetZoneinfo(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Zoneinfo);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setZoneinfo callback.
        /// </summary>
        static Delegate cb_setZoneinfo_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetZoneinfo_Ljava_lang_String_Handler()
        {
            if (cb_setZoneinfo_Ljava_lang_String_ == null)
                cb_setZoneinfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetZoneinfo_Ljava_lang_String_);
            return cb_setZoneinfo_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for Zoneinfo.
        /// </summary>
        static void n_SetZoneinfo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_zoneinfo)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.OidcData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var zoneinfo = JNIEnv.GetString(native_zoneinfo, JniHandleOwnership.DoNotTransfer);
            __this.Zoneinfo = zoneinfo;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports the bound Java class handle to the Java.Lang.Object base type, which uses the
        /// threshold members to tell this bound type apart from managed subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type registered with _members, which pairs with ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Exposes the shared cache so the base type and the Invoke* calls resolve methods against
        /// this class's bindings.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped, for example by GetObject above. It adopts
        /// javaReference under the given ownership rule and does not create a new Java instance.
        /// </summary>
        protected OidcData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor. The base call starts with
        /// no handle, so the Java object is created below.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe OidcData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the managed peer is being attached to a Java object that
            // already exists, and creating another one here would leave two Java objects for one
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing the runtime type lets a managed subclass create an instance of its own Java
            // class instead of this bound class.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // The handle must be set before FinishCreateInstance, which acts on this wrapper.
            // TransferLocalRef makes the wrapper take over the local reference returned by
            // StartCreateInstance.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

    }
}
