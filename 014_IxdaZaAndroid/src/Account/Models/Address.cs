/*
 * Wraps a Java address object so managed code can read and write its six string fields (country,
 * formatted, locality, postal code, region, street address) through JNI. It also routes Java calls
 * to those getters and setters back into the C# properties. Each property accessor calls the Java
 * method by a "name.signature" id through the shared _members table. In the other direction, each
 * Java method is tied by its Register attribute to a Get...Handler method, which lazily builds a
 * static delegate around an n_ method; that n_ method finds the managed instance and runs the
 * virtual property. All six properties repeat this pattern, so a change to one usually needs the
 * same change in the other five.
 */
namespace IxdaZa.Android.Account.Models
{
    using System;
    using global::Android.Runtime;
    using Java.Interop;

    /// <summary>
    /// An address.
    /// </summary>
    [global::Android.Runtime.Register("com/lanribex/android/sdk/account/models/Address", DoNotGenerateAcw = true)]
    public class Address : Java.Lang.Object
    {
        /// <summary>
        /// Links the Java class name to this managed type; every method id below is resolved
        /// through this table. The class string must match the one in the Register attribute on the
        /// class, or lookups fail at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/account/models/Address", typeof(Address));

        /// <summary>
        /// Cached callback delegates, one for each Java getter and setter. Each stays null until
        /// its Get...Handler method is first asked for it, and is then reused.
        /// </summary>
        static Delegate cb_getCountry;
        static Delegate cb_setCountry_Ljava_lang_String_;
        static Delegate cb_getFormatted;
        static Delegate cb_setFormatted_Ljava_lang_String_;
        static Delegate cb_getLocality;
        static Delegate cb_setLocality_Ljava_lang_String_;
        static Delegate cb_getPostalCode;
        static Delegate cb_setPostalCode_Ljava_lang_String_;
        static Delegate cb_getRegion;
        static Delegate cb_setRegion_Ljava_lang_String_;
        static Delegate cb_getStreetAddress;
        static Delegate cb_setStreetAddress_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from _members on each access rather than stored
        /// separately.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared member table to the base Java.Lang.Object, so base-class calls resolve
        /// against the same Java class as this wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class handle of this wrapper to the base class, taken from the same
        /// table as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type recorded in _members, which is Address as given when the table
        /// was built.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; transfer decides whether this
        /// wrapper takes over the given reference or leaves it to the caller.
        /// </summary>
        protected Address(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes a zero handle to the base constructor, so the Java object is created in the body
        /// rather than by the base class.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Address() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // If a handle is already present, the Java object exists and creating a second one
            // would orphan it, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed rather than typeof(Address), so a managed subclass is created
            // with its own runtime type. The "()V" id selects the Java constructor with no
            // parameters.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // The handle must be set before FinishCreateInstance, which receives this;
            // TransferLocalRef makes the wrapper own the new reference.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Returns the delegate that Java's getCountry is bound to through the Register attribute
        /// on the getter. It is created once and then reused for later lookups.
        /// </summary>
        static Delegate GetGetCountryHandler()
        {
            if (cb_getCountry == null)
                cb_getCountry = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCountry));
            return cb_getCountry;
        }

        /// <summary>
        /// Entry point for Java calling getCountry. DoNotTransfer finds the managed wrapper without
        /// taking the caller's reference, and the property read is virtual, so a C# override runs.
        /// The value goes back to Java as a newly created Java string.
        /// </summary>
        static IntPtr n_GetCountry(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Country);
        }

        /// <summary>
        /// Same lazy creation as GetGetCountryHandler, but it wraps the setter callback, whose
        /// marshal shape takes one extra reference argument and returns nothing.
        /// </summary>
        static Delegate GetSetCountry_Ljava_lang_String_Handler()
        {
            if (cb_setCountry_Ljava_lang_String_ == null)
                cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCountry_Ljava_lang_String_));
            return cb_setCountry_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java calling setCountry. The incoming string stays owned by Java
        /// (DoNotTransfer), so it is only read, never deleted here, before it goes through the
        /// virtual setter.
        /// </summary>
        static void n_SetCountry_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_country)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var country = JNIEnv.GetString(native_country, JniHandleOwnership.DoNotTransfer);
            __this.Country = country;
        }

        /// <summary>
        /// Retrieves the country.
        /// </summary>
        public virtual unsafe string? Country
        {
            // Example id: "getCountry.()Ljava/lang/String;" means method getCountry, no
            // parameters, returning java.lang.String.
            [Register("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
            get
            {
                const string __id = "getCountry.()Ljava/lang/String;";
                // A virtual invocation, so an override on the Java side runs instead of the base
                // Java method.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned local reference to a managed string and releases it
                // (TransferLocalRef), so repeated reads do not pile up references. A Java null
                // gives null, which is why the property is string?.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
            set
            {
                // The Java string is created before the try, so the finally block only deletes a
                // reference that exists.
                var native_country = JNIEnv.NewString(value);
                const string __id = "setCountry.(Ljava/lang/String;)V";

                try
                {
                    // One stack slot matches the single String parameter in the signature; no heap
                    // allocation is made per call.
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_country);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Runs even if the Java call throws, so failed sets do not leak local
                    // references into the JNI local reference table.
                    JNIEnv.DeleteLocalRef(native_country);
                }
            }
        }

        /// <summary>
        /// Lazy callback for getFormatted, following the getCountry pattern and bound through the
        /// getter's Register attribute.
        /// </summary>
        static Delegate GetGetFormattedHandler()
        {
            if (cb_getFormatted == null)
                cb_getFormatted = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFormatted));
            return cb_getFormatted;
        }

        /// <summary>
        /// Java-to-managed path for getFormatted: resolves the wrapper without taking ownership,
        /// then returns the virtual property value as a new Java string.
        /// </summary>
        static IntPtr n_GetFormatted(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Formatted);
        }

        static Delegate GetSetFormatted_Ljava_lang_String_Handler()
        {
            if (cb_setFormatted_Ljava_lang_String_ == null)
                cb_setFormatted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetFormatted_Ljava_lang_String_));
            return cb_setFormatted_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setFormatted: the argument reference stays with the caller, and
        /// the value goes through the virtual setter.
        /// </summary>
        static void n_SetFormatted_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_formatted)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var formatted = JNIEnv.GetString(native_formatted, JniHandleOwnership.DoNotTransfer);
            __this.Formatted = formatted;
        }

        /// <summary>
        /// Retrieves address formatted
        /// </summary>
        public virtual unsafe string? Formatted
        {
            // The id string must match the Java method exactly; a mismatch fails only when the
            // getter is first called.
            [Register("getFormatted", "()Ljava/lang/String;", "GetGetFormattedHandler")]
            get
            {
                const string __id = "getFormatted.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setFormatted", "(Ljava/lang/String;)V", "GetSetFormatted_Ljava_lang_String_Handler")]
            set
            {
                // Local reference released in the finally block below, as in the Country setter.
                var native_formatted = JNIEnv.NewString(value);
                const string __id = "setFormatted.(Ljava/lang/String;)V";

                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_formatted);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_formatted);
                }
            }
        }

        /// <summary>
        /// Lazy callback for getLocality, created on first request and cached in cb_getLocality.
        /// </summary>
        static Delegate GetGetLocalityHandler()
        {
            if (cb_getLocality == null)
                cb_getLocality = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLocality));
            return cb_getLocality;
        }

        /// <summary>
        /// Resolves the managed instance from the Java reference and returns its Locality as a new
        /// Java string.
        /// </summary>
        static IntPtr n_GetLocality(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Locality);
        }

        static Delegate GetSetLocality_Ljava_lang_String_Handler()
        {
            if (cb_setLocality_Ljava_lang_String_ == null)
                cb_setLocality_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetLocality_Ljava_lang_String_));
            return cb_setLocality_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java argument without taking ownership, then assigns through the virtual
        /// Locality setter.
        /// </summary>
        static void n_SetLocality_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_locality)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var locality = JNIEnv.GetString(native_locality, JniHandleOwnership.DoNotTransfer);
            __this.Locality = locality;
        }

        /// <summary>
        /// Retrieves the locality.
        /// </summary>
        public virtual unsafe string? Locality
        {
            [Register("getLocality", "()Ljava/lang/String;", "GetGetLocalityHandler")]
            get
            {
                const string __id = "getLocality.()Ljava/lang/String;";
                // Virtual dispatch returns the Java value; GetString below takes ownership of the
                // returned reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLocality", "(Ljava/lang/String;)V", "GetSetLocality_Ljava_lang_String_Handler")]
            set
            {
                // The native string lives only for this call and is deleted in finally.
                var native_locality = JNIEnv.NewString(value);
                const string __id = "setLocality.(Ljava/lang/String;)V";

                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_locality);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_locality);
                }
            }
        }

        /// <summary>
        /// Lazy callback for getPostalCode, cached in cb_getPostalCode after first use.
        /// </summary>
        static Delegate GetGetPostalCodeHandler()
        {
            if (cb_getPostalCode == null)
                cb_getPostalCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPostalCode));
            return cb_getPostalCode;
        }

        /// <summary>
        /// Returns PostalCode to Java through the virtual getter, so managed overrides are honored.
        /// </summary>
        static IntPtr n_GetPostalCode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.PostalCode);
        }

        static Delegate GetSetPostalCode_Ljava_lang_String_Handler()
        {
            if (cb_setPostalCode_Ljava_lang_String_ == null)
                cb_setPostalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPostalCode_Ljava_lang_String_));
            return cb_setPostalCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side setPostalCode lands here; the incoming reference remains Java's to free.
        /// </summary>
        static void n_SetPostalCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_postalCode)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var postalCode = JNIEnv.GetString(native_postalCode, JniHandleOwnership.DoNotTransfer);
            __this.PostalCode = postalCode;
        }

        /// <summary>
        /// Retrieves the postalCode.
        /// </summary>
        public virtual unsafe string? PostalCode
        {
            [Register("getPostalCode", "()Ljava/lang/String;", "GetGetPostalCodeHandler")]
            get
            {
                const string __id = "getPostalCode.()Ljava/lang/String;";
                // Same invocation path as the other getters, keyed by the getPostalCode id.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPostalCode", "(Ljava/lang/String;)V", "GetSetPostalCode_Ljava_lang_String_Handler")]
            set
            {
                // One argument, created before the try so the finally cleanup always has a valid
                // reference.
                var native_postalCode = JNIEnv.NewString(value);
                const string __id = "setPostalCode.(Ljava/lang/String;)V";

                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_postalCode);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_postalCode);
                }
            }
        }

        /// <summary>
        /// Lazy callback for getRegion, built once into cb_getRegion.
        /// </summary>
        static Delegate GetGetRegionHandler()
        {
            if (cb_getRegion == null)
                cb_getRegion = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRegion));
            return cb_getRegion;
        }

        /// <summary>
        /// Java-to-managed getRegion: wrapper lookup without ownership transfer, then a new Java
        /// string of Region.
        /// </summary>
        static IntPtr n_GetRegion(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Region);
        }

        static Delegate GetSetRegion_Ljava_lang_String_Handler()
        {
            if (cb_setRegion_Ljava_lang_String_ == null)
                cb_setRegion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetRegion_Ljava_lang_String_));
            return cb_setRegion_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setRegion: reads the argument without deleting it and passes it to the
        /// virtual setter.
        /// </summary>
        static void n_SetRegion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_region)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var region = JNIEnv.GetString(native_region, JniHandleOwnership.DoNotTransfer);
            __this.Region = region;
        }

        /// <summary>
        /// Retrieves the address region.
        /// </summary>
        public virtual unsafe string? Region
        {
            [Register("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler")]
            get
            {
                const string __id = "getRegion.()Ljava/lang/String;";
                // Virtual Java call for getRegion; the result is converted and released on the
                // next line.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRegion", "(Ljava/lang/String;)V", "GetSetRegion_Ljava_lang_String_Handler")]
            set
            {
                // Local reference for the argument, freed in finally even if setRegion throws.
                var native_region = JNIEnv.NewString(value);
                const string __id = "setRegion.(Ljava/lang/String;)V";

                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_region);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_region);
                }
            }
        }

        /// <summary>
        /// Lazy callback for getStreetAddress, stored in cb_getStreetAddress.
        /// </summary>
        static Delegate GetGetStreetAddressHandler()
        {
            if (cb_getStreetAddress == null)
                cb_getStreetAddress = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetStreetAddress));
            return cb_getStreetAddress;
        }

        /// <summary>
        /// Returns StreetAddress to a Java caller as a new Java string created from the virtual
        /// property.
        /// </summary>
        static IntPtr n_GetStreetAddress(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.StreetAddress);
        }

        static Delegate GetSetStreetAddress_Ljava_lang_String_Handler()
        {
            if (cb_setStreetAddress_Ljava_lang_String_ == null)
                cb_setStreetAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetStreetAddress_Ljava_lang_String_));
            return cb_setStreetAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry for Java's setStreetAddress; the argument is borrowed (DoNotTransfer) and routed
        /// through the virtual setter.
        /// </summary>
        static void n_SetStreetAddress_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_streetAddress)
        {
            var __this = global::Java.Lang.Object.GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var streetAddress = JNIEnv.GetString(native_streetAddress, JniHandleOwnership.DoNotTransfer);
            __this.StreetAddress = streetAddress;
        }

        /// <summary>
        /// Retrieves the streetAddress.
        /// </summary>
        public virtual unsafe string? StreetAddress
        {
            [Register("getStreetAddress", "()Ljava/lang/String;", "GetGetStreetAddressHandler")]
            get
            {
                const string __id = "getStreetAddress.()Ljava/lang/String;";
                // Uses the getStreetAddress id with virtual dispatch, like the other five getters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStreetAddress", "(Ljava/lang/String;)V", "GetSetStreetAddress_Ljava_lang_String_Handler")]
            set
            {
                // Last of the six setters; the same create, call and delete-in-finally order
                // applies here.
                var native_streetAddress = JNIEnv.NewString(value);
                const string __id = "setStreetAddress.(Ljava/lang/String;)V";

                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_streetAddress);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_streetAddress);
                }
            }
        }
    }
}
