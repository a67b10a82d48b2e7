/*
 * Wraps a Java profile object so managed code can use it as Profile, with one read/write property
 * for each Java getter and setter pair. Each accessor calls the Java method through the shared
 * static _members table, which looks up JNI class and method IDs from the "name.signature" strings
 * in the accessors. Along the way it converts strings, boxed Integer and Long values, model
 * objects and java.util.List values between JNI handles and managed values, and releases any local
 * reference it creates. For calls in the other direction, each property has static n_ callbacks
 * and cached delegates. Get...Handler methods named in the Register attributes supply those
 * delegates, so a managed subclass that overrides a property can receive calls made from Java. The
 * public constructor creates a new Java object, while the protected handle constructor wraps one
 * that already exists.
 */
namespace IxdaZa.Android.Account.Models
{
    using System;
    using System.Collections.Generic;
    using global::Android.Runtime;
    using Java.Interop;
    using Java.Lang;
    using Object = global::Java.Lang.Object;

    /// <summary>
    /// Binds this managed type to the Java class named in the attribute. DoNotGenerateAcw marks
    /// that Java class as already existing, so the build makes no Java wrapper class for Profile
    /// itself.
    /// </summary>
    [global::Android.Runtime.Register("com/lanribex/android/sdk/account/models/Profile", DoNotGenerateAcw = true)]
    public class Profile : Object
    {
        /// <summary>
        /// Raw JNI handle of the Java profile class, taken from _members. The new modifier hides
        /// the base member of the same name, so code reading Profile.class_ref gets this class and
        /// not java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                // The class reference comes from _members and is not looked up per call, so every
                // read returns the same handle.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this class's member table, so calls routed through the base Object
        /// resolve methods against the Java profile class rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, lets the runtime tell whether the current instance is
        /// exactly Profile or a managed subclass. That check decides whether a Java call is made
        /// virtually or non-virtually.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get
            {
                // Same handle as class_ref. Both read from _members, so they cannot disagree.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type that _members was built for (typeof(Profile)). An instance whose GetType()
        /// differs from this is treated as a subclass during dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes
        /// ownership of javaReference (TransferLocalRef) or leaves it with the caller
        /// (DoNotTransfer). The runtime uses this when it needs a managed peer for a handle it
        /// already holds.
        /// </summary>
        protected Profile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps to the Java no-argument constructor; "()V" is the JNI signature for no parameters
        /// and a void return.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Profile() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes IntPtr.Zero, so Handle is normally still zero here. If a peer
            // was already bound to a Java object during construction, the method returns and no
            // second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for GetType(), not for Profile. A managed subclass
            // therefore gets an instance of its own Java class, and no Java constructor has run
            // yet.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be attached before FinishCreateInstance, because that call runs the
            // Java constructor on the object this wrapper refers to. TransferLocalRef lets the
            // wrapper take over the local reference returned by StartCreateInstance.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the allocated object, which completes the
            // two-step creation. A null argument pointer matches the empty parameter list.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for n_GetActivities. It stays null until GetGetActivitiesHandler first
        /// runs.
        /// </summary>
        static Delegate cb_getActivities;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the getter's Register attribute. The runtime calls it by
        /// that name when it registers native methods for a Java class extending the profile class,
        /// so no managed code calls it directly. The JNINativeWrapper delegate is built on first
        /// request and reused afterwards.
        /// </summary>
        static Delegate GetGetActivitiesHandler()
        {
            if (cb_getActivities == null)
                cb_getActivities = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetActivities);
            return cb_getActivities;
        }

        /// <summary>
        /// Entry point when Java calls getActivities on an object whose managed peer overrides
        /// Activities. It finds the peer for native__this without taking ownership of that handle,
        /// reads the managed property and returns the text as a new Java string.
        /// </summary>
        static IntPtr n_GetActivities(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Activities);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for n_SetActivities_Ljava_lang_String_. The suffix spells out the Java
        /// parameter type so overloads would not collide.
        /// </summary>
        static Delegate cb_setActivities_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setter's Register attribute and used the same way as
        /// GetGetActivitiesHandler: created once, then returned from the cache.
        /// </summary>
        static Delegate GetSetActivities_Ljava_lang_String_Handler()
        {
            if (cb_setActivities_Ljava_lang_String_ == null)
                cb_setActivities_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetActivities_Ljava_lang_String_);
            return cb_setActivities_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setActivities. Both incoming handles belong to the JNI call, so
        /// DoNotTransfer leaves them for JNI to release. The Java string is read into a managed
        /// string before the managed setter runs.
        /// </summary>
        static void n_SetActivities_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_activities)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activities = JNIEnv.GetString(native_activities, JniHandleOwnership.DoNotTransfer);
            __this.Activities = activities;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds no managed field: every read and write is a JNI call on the Java object. Reading
        /// twice therefore asks Java twice, and a change made from Java is seen on the next read.
        /// </summary>
        public virtual unsafe string Activities
        {
            [global::Android.Runtime.Register("getActivities", "()Ljava/lang/String;", "GetGetActivitiesHandler")]
            get
            {
                // __id is the Java method name and its JNI signature joined by a dot, and _members
                // uses it to find the Java method ID. Here that is getActivities, taking nothing
                // and returning java.lang.String. A mismatch with the Java method means the lookup
                // fails at run time.
                const string __id = "getActivities.()Ljava/lang/String;";
                // For a plain Profile the Java method is called virtually. For a managed subclass
                // the library calls the profile class's implementation non-virtually, so a managed
                // override is not entered again and cannot recurse through n_GetActivities.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to GetString, which reads it
                // into a managed string and releases the reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setActivities", "(Ljava/lang/String;)V", "GetSetActivities_Ljava_lang_String_Handler")]
            set
            {
                // Signature "(Ljava/lang/String;)V" means one String parameter and a void return.
                const string __id = "setActivities.(Ljava/lang/String;)V";
                // Creates a Java string from value as a JNI local reference, which has to be
                // deleted once the call has returned.
                IntPtr native_activities = JNIEnv.NewString(value);
                try {
                    // One argument slot on the stack, matching the single parameter in the
                    // signature. Stack memory is reclaimed when the setter returns, so only the
                    // JNI reference needs cleanup.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_activities);
                    // Dispatches by the same virtual or non-virtual rule as the getter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Runs even when the Java method throws, so a failed call does not leave the
                    // string reference in the thread's limited table of JNI local references.
                    JNIEnv.DeleteLocalRef (native_activities);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetAddress, filled on first request by GetGetAddressHandler.
        /// </summary>
        static Delegate cb_getAddress;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the getter's Register attribute; builds the delegate once, as the
        /// Activities handlers do.
        /// </summary>
        static Delegate GetGetAddressHandler()
        {
            if (cb_getAddress == null)
                cb_getAddress = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAddress);
            return cb_getAddress;
        }

        /// <summary>
        /// Called from Java for getAddress on an overriding peer: it reads the managed Address and
        /// returns it as a new Java string.
        /// </summary>
        static IntPtr n_GetAddress(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Address);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setAddress callback.
        /// </summary>
        static Delegate cb_setAddress_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setAddress Register attribute; the delegate is created once and then
        /// reused.
        /// </summary>
        static Delegate GetSetAddress_Ljava_lang_String_Handler()
        {
            if (cb_setAddress_Ljava_lang_String_ == null)
                cb_setAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAddress_Ljava_lang_String_);
            return cb_setAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the borrowed Java string argument into managed text and assigns it through the
        /// managed Address setter, which may be an override.
        /// </summary>
        static void n_SetAddress_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_address)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var address = JNIEnv.GetString(native_address, JniHandleOwnership.DoNotTransfer);
            __this.Address = address;
        }
#pragma warning restore 0169

        /// <summary>
        /// Address lives only on the Java object; each access crosses JNI, as Activities does.
        /// </summary>
        public virtual unsafe string Address
        {
            [global::Android.Runtime.Register("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
            get
            {
                // Must match the Java getAddress method: no parameters, returns java.lang.String.
                const string __id = "getAddress.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Hands over the returned local reference so the string conversion releases it.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setAddress", "(Ljava/lang/String;)V", "GetSetAddress_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setAddress.(Ljava/lang/String;)V";
                // Local reference to a new Java string built from value, released in the finally
                // block.
                IntPtr native_address = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_address);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference whether or not setAddress threw.
                    JNIEnv.DeleteLocalRef (native_address);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetAge.
        /// </summary>
        static Delegate cb_getAge;
#pragma warning disable 0169
        /// <summary>
        /// Resolved by name from the getAge Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetAgeHandler()
        {
            if (cb_getAge == null)
                cb_getAge = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAge);
            return cb_getAge;
        }

        /// <summary>
        /// Returns the managed Age to Java. JNIEnv.ToLocalJniHandle produces a fresh local
        /// reference for the return value instead of handing back the wrapper's own handle.
        /// </summary>
        static IntPtr n_GetAge(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Age);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setAge callback; the suffix names the boxed java.lang.Integer
        /// parameter.
        /// </summary>
        static Delegate cb_setAge_Ljava_lang_Integer_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setAge Register attribute; the delegate is created once and then reused.
        /// </summary>
        static Delegate GetSetAge_Ljava_lang_Integer_Handler()
        {
            if (cb_setAge_Ljava_lang_Integer_ == null)
                cb_setAge_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAge_Ljava_lang_Integer_);
            return cb_setAge_Ljava_lang_Integer_;
        }

        /// <summary>
        /// Receives the Java Integer as a borrowed handle. GetObject uses DoNotTransfer and returns
        /// the matching managed Integer wrapper, which then goes to the managed Age setter.
        /// </summary>
        static void n_SetAge_Ljava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_age)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var age = Object.GetObject<Integer>(native_age, JniHandleOwnership.DoNotTransfer);
            __this.Age = age;
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed java.lang.Integer rather than int, so a missing value can be null and stays
        /// distinct from 0.
        /// </summary>
        public virtual unsafe Integer Age
        {
            [global::Android.Runtime.Register("getAge", "()Ljava/lang/Integer;", "GetGetAgeHandler")]
            get
            {
                // Signature "()Ljava/lang/Integer;": no parameters, returns a boxed Integer
                // object, not the primitive int (which would be "I").
                const string __id = "getAge.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetObject<Integer> takes over the returned local reference, so the Integer
                // wrapper owns it from here on.
                return Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setAge", "(Ljava/lang/Integer;)V", "GetSetAge_Ljava_lang_Integer_Handler")]
            set
            {
                // No JNI reference is created in this setter; the Integer wrapper's existing
                // handle is passed, so there is no DeleteLocalRef in the finally block.
                const string __id = "setAge.(Ljava/lang/Integer;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value becomes IntPtr.Zero, which Java receives as null. Any other
                    // value passes its wrapper's handle; for example, an Integer holding 30 is
                    // sent as that Integer's handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until setAge returns. Without it the wrapper could be
                    // collected during the call and its handle released while Java is still using
                    // it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetBio.
        /// </summary>
        static Delegate cb_getBio;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getBio Register attribute; builds the delegate once, then returns the
        /// cached one.
        /// </summary>
        static Delegate GetGetBioHandler()
        {
            if (cb_getBio == null)
                cb_getBio = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBio);
            return cb_getBio;
        }

        /// <summary>
        /// Java-to-managed getter for Bio: it reads the managed value and returns a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetBio(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bio);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setBio callback.
        /// </summary>
        static Delegate cb_setBio_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Found by name from the setBio Register attribute; the delegate is created once.
        /// </summary>
        static Delegate GetSetBio_Ljava_lang_String_Handler()
        {
            if (cb_setBio_Ljava_lang_String_ == null)
                cb_setBio_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBio_Ljava_lang_String_);
            return cb_setBio_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the borrowed Java string argument into managed text, then assigns the managed Bio.
        /// </summary>
        static void n_SetBio_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bio)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bio = JNIEnv.GetString(native_bio, JniHandleOwnership.DoNotTransfer);
            __this.Bio = bio;
        }
#pragma warning restore 0169

        /// <summary>
        /// Bio is held only by the Java object; reads and writes go through JNI.
        /// </summary>
        public virtual unsafe string Bio
        {
            [global::Android.Runtime.Register("getBio", "()Ljava/lang/String;", "GetGetBioHandler")]
            get
            {
                // Must match Java getBio exactly: no parameters, returns String.
                const string __id = "getBio.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setBio", "(Ljava/lang/String;)V", "GetSetBio_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setBio.(Ljava/lang/String;)V";
                // Local reference for the new Java string, released after the call.
                IntPtr native_bio = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_bio);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the string reference even when setBio throws.
                    JNIEnv.DeleteLocalRef (native_bio);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetBirthDay.
        /// </summary>
        static Delegate cb_getBirthDay;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getBirthDay Register attribute; the delegate is created once and reused.
        /// </summary>
        static Delegate GetGetBirthDayHandler()
        {
            if (cb_getBirthDay == null)
                cb_getBirthDay = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBirthDay);
            return cb_getBirthDay;
        }

        static IntPtr n_GetBirthDay(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed BirthDay to Java as a fresh local reference, which a null value
            // maps to null.
            return JNIEnv.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BirthDay);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setBirthDay callback, whose parameter is a boxed Integer.
        /// </summary>
        static Delegate cb_setBirthDay_Ljava_lang_Integer_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setBirthDay Register attribute; built once on first request.
        /// </summary>
        static Delegate GetSetBirthDay_Ljava_lang_Integer_Handler()
        {
            if (cb_setBirthDay_Ljava_lang_Integer_ == null)
                cb_setBirthDay_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBirthDay_Ljava_lang_Integer_);
            return cb_setBirthDay_Ljava_lang_Integer_;
        }

        static void n_SetBirthDay_Ljava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_birthDay)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrows the Java Integer handle with DoNotTransfer; a null Java argument gives a
            // null managed value.
            var birthDay = Object.GetObject<Integer>(native_birthDay, JniHandleOwnership.DoNotTransfer);
            __this.BirthDay = birthDay;
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed Integer, like Age: null means no value, and 0 is a real value.
        /// </summary>
        public virtual unsafe Integer BirthDay
        {
            [global::Android.Runtime.Register("getBirthDay", "()Ljava/lang/Integer;", "GetGetBirthDayHandler")]
            get
            {
                const string __id = "getBirthDay.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Takes ownership of the returned local reference for the Integer wrapper.
                return Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setBirthDay", "(Ljava/lang/Integer;)V", "GetSetBirthDay_Ljava_lang_Integer_Handler")]
            set
            {
                const string __id = "setBirthDay.(Ljava/lang/Integer;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // null becomes IntPtr.Zero; any other value passes the existing wrapper
                    // handle, so nothing new is allocated.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Integer wrapper alive until setBirthDay has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetBirthMonth.
        /// </summary>
        static Delegate cb_getBirthMonth;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getBirthMonth Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetBirthMonthHandler()
        {
            if (cb_getBirthMonth == null)
                cb_getBirthMonth = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBirthMonth);
            return cb_getBirthMonth;
        }

        static IntPtr n_GetBirthMonth(IntPtr jnienv, IntPtr native__this)
        {
            // Hands Java a new local reference to the managed BirthMonth value.
            return JNIEnv.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BirthMonth);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setBirthMonth callback.
        /// </summary>
        static Delegate cb_setBirthMonth_Ljava_lang_Integer_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setBirthMonth Register attribute; created once, then reused.
        /// </summary>
        static Delegate GetSetBirthMonth_Ljava_lang_Integer_Handler()
        {
            if (cb_setBirthMonth_Ljava_lang_Integer_ == null)
                cb_setBirthMonth_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBirthMonth_Ljava_lang_Integer_);
            return cb_setBirthMonth_Ljava_lang_Integer_;
        }

        static void n_SetBirthMonth_Ljava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_birthMonth)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed Integer handle from Java, wrapped without taking ownership.
            var birthMonth = Object.GetObject<Integer>(native_birthMonth, JniHandleOwnership.DoNotTransfer);
            __this.BirthMonth = birthMonth;
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed Integer, so a null month is distinguishable from 0.
        /// </summary>
        public virtual unsafe Integer BirthMonth
        {
            [global::Android.Runtime.Register("getBirthMonth", "()Ljava/lang/Integer;", "GetGetBirthMonthHandler")]
            get
            {
                const string __id = "getBirthMonth.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The Integer wrapper takes over the returned local reference.
                return Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setBirthMonth", "(Ljava/lang/Integer;)V", "GetSetBirthMonth_Ljava_lang_Integer_Handler")]
            set
            {
                const string __id = "setBirthMonth.(Ljava/lang/Integer;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // null is sent as a zero handle; otherwise the wrapper's own handle is passed.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Guards against the Integer wrapper being collected before setBirthMonth
                    // completes.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetBirthYear.
        /// </summary>
        static Delegate cb_getBirthYear;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getBirthYear Register attribute; builds its delegate once.
        /// </summary>
        static Delegate GetGetBirthYearHandler()
        {
            if (cb_getBirthYear == null)
                cb_getBirthYear = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBirthYear);
            return cb_getBirthYear;
        }

        static IntPtr n_GetBirthYear(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed BirthYear to Java through a new local reference.
            return JNIEnv.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BirthYear);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setBirthYear callback.
        /// </summary>
        static Delegate cb_setBirthYear_Ljava_lang_Integer_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setBirthYear Register attribute; the delegate is created on first use.
        /// </summary>
        static Delegate GetSetBirthYear_Ljava_lang_Integer_Handler()
        {
            if (cb_setBirthYear_Ljava_lang_Integer_ == null)
                cb_setBirthYear_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBirthYear_Ljava_lang_Integer_);
            return cb_setBirthYear_Ljava_lang_Integer_;
        }

        static void n_SetBirthYear_Ljava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_birthYear)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed Integer from Java, passed on to the managed BirthYear setter.
            var birthYear = Object.GetObject<Integer>(native_birthYear, JniHandleOwnership.DoNotTransfer);
            __this.BirthYear = birthYear;
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed Integer: null for an unset year, never silently 0.
        /// </summary>
        public virtual unsafe Integer BirthYear
        {
            [global::Android.Runtime.Register("getBirthYear", "()Ljava/lang/Integer;", "GetGetBirthYearHandler")]
            get
            {
                const string __id = "getBirthYear.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Ownership of the returned local reference passes to the Integer wrapper.
                return Object.GetObject<Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setBirthYear", "(Ljava/lang/Integer;)V", "GetSetBirthYear_Ljava_lang_Integer_Handler")]
            set
            {
                const string __id = "setBirthYear.(Ljava/lang/Integer;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // null maps to IntPtr.Zero; other values reuse their existing handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value alive for the duration of the JNI call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetCertifications.
        /// </summary>
        static Delegate cb_getCertifications;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getCertifications Register attribute; the delegate is created once.
        /// </summary>
        static Delegate GetGetCertificationsHandler()
        {
            if (cb_getCertifications == null)
                cb_getCertifications = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCertifications);
            return cb_getCertifications;
        }

        static IntPtr n_GetCertifications(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed list returned by Certifications into a java.util.List handle
            // with JavaList<Certification>.ToLocalJniHandle and returns that local reference to
            // Java.
            return global::Android.Runtime.JavaList<Certification>.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Certifications);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setCertifications callback; the suffix names the java.util.List
        /// parameter.
        /// </summary>
        static Delegate cb_setCertifications_Ljava_util_List_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setCertifications Register attribute; built once, then returned from the
        /// cache.
        /// </summary>
        static Delegate GetSetCertifications_Ljava_util_List_Handler()
        {
            if (cb_setCertifications_Ljava_util_List_ == null)
                cb_setCertifications_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCertifications_Ljava_util_List_);
            return cb_setCertifications_Ljava_util_List_;
        }

        static void n_SetCertifications_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_certifications)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Presents the incoming java.util.List as an IList<Certification> without taking
            // ownership of the borrowed handle.
            var certifications = global::Android.Runtime.JavaList<Certification>.FromJniHandle(native_certifications, JniHandleOwnership.DoNotTransfer);
            __this.Certifications = certifications;
        }
#pragma warning restore 0169

        /// <summary>
        /// Typed IList&lt;Certification&gt; on the managed side only. The JNI signature says just
        /// java.util.List, because JNI signatures carry no generic element types, so the element
        /// type is not checked when the call is made.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Certification> Certifications
        {
            [global::Android.Runtime.Register("getCertifications", "()Ljava/util/List;", "GetGetCertificationsHandler")]
            get
            {
                // Signature "()Ljava/util/List;": no parameters, returns a raw java.util.List.
                const string __id = "getCertifications.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // FromJniHandle takes ownership of the returned local reference and presents it as
                // a list of Certification.
                return global::Android.Runtime.JavaList<Certification>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setCertifications", "(Ljava/util/List;)V", "GetSetCertifications_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setCertifications.(Ljava/util/List;)V";
                // Produces a local reference to a Java list built from value; the finally block
                // deletes it.
                IntPtr native_certifications = global::Android.Runtime.JavaList<Certification>.ToLocalJniHandle(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_certifications);
                    // The Java setter receives the list handle; the managed IList object is not
                    // passed itself.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the list reference even when setCertifications throws.
                    JNIEnv.DeleteLocalRef (native_certifications);
                    // Also keeps value alive until here, so its Java side is not released while
                    // Java may still be reading from it during the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetCity.
        /// </summary>
        static Delegate cb_getCity;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getCity Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetCityHandler()
        {
            if (cb_getCity == null)
                cb_getCity = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCity);
            return cb_getCity;
        }

        static IntPtr n_GetCity(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed City and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).City);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setCity callback.
        /// </summary>
        static Delegate cb_setCity_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setCity Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetCity_Ljava_lang_String_Handler()
        {
            if (cb_setCity_Ljava_lang_String_ == null)
                cb_setCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCity_Ljava_lang_String_);
            return cb_setCity_Ljava_lang_String_;
        }

        static void n_SetCity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_city)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text for the managed City setter.
            var city = JNIEnv.GetString(native_city, JniHandleOwnership.DoNotTransfer);
            __this.City = city;
        }
#pragma warning restore 0169

        /// <summary>
        /// City is stored only by the Java object; every access is a JNI call.
        /// </summary>
        public virtual unsafe string City
        {
            [global::Android.Runtime.Register("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
            get
            {
                const string __id = "getCity.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The string conversion takes over and frees the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setCity", "(Ljava/lang/String;)V", "GetSetCity_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setCity.(Ljava/lang/String;)V";
                // New Java string as a local reference, freed in the finally block.
                IntPtr native_city = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_city);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the string reference whether or not setCity succeeded.
                    JNIEnv.DeleteLocalRef (native_city);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetCountry.
        /// </summary>
        static Delegate cb_getCountry;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getCountry Register attribute; builds the delegate on first request.
        /// </summary>
        static Delegate GetGetCountryHandler()
        {
            if (cb_getCountry == null)
                cb_getCountry = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCountry);
            return cb_getCountry;
        }

        static IntPtr n_GetCountry(IntPtr jnienv, IntPtr native__this)
        {
            // Java-to-managed getter: returns the managed Country as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Country);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setCountry callback.
        /// </summary>
        static Delegate cb_setCountry_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setCountry Register attribute; created once.
        /// </summary>
        static Delegate GetSetCountry_Ljava_lang_String_Handler()
        {
            if (cb_setCountry_Ljava_lang_String_ == null)
                cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCountry_Ljava_lang_String_);
            return cb_setCountry_Ljava_lang_String_;
        }

        static void n_SetCountry_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_country)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var country = JNIEnv.GetString(native_country, JniHandleOwnership.DoNotTransfer);
            __this.Country = country;
        }
#pragma warning restore 0169

        /// <summary>
        /// No managed copy of Country is kept; the Java object is the only store.
        /// </summary>
        public virtual unsafe string Country
        {
            [global::Android.Runtime.Register("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
            get
            {
                const string __id = "getCountry.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts and releases the returned Java string reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setCountry.(Ljava/lang/String;)V";
                // Java string for value as a local reference, cleaned up below.
                IntPtr native_country = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_country);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the local string reference on both success and failure.
                    JNIEnv.DeleteLocalRef (native_country);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetEducation.
        /// </summary>
        static Delegate cb_getEducation;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getEducation Register attribute; built once.
        /// </summary>
        static Delegate GetGetEducationHandler()
        {
            if (cb_getEducation == null)
                cb_getEducation = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEducation);
            return cb_getEducation;
        }

        static IntPtr n_GetEducation(IntPtr jnienv, IntPtr native__this)
        {
            // Turns the managed Education list into a Java list handle for the return to Java.
            return global::Android.Runtime.JavaList<Education>.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Education);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setEducation callback.
        /// </summary>
        static Delegate cb_setEducation_Ljava_util_List_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setEducation Register attribute; created once, then reused.
        /// </summary>
        static Delegate GetSetEducation_Ljava_util_List_Handler()
        {
            if (cb_setEducation_Ljava_util_List_ == null)
                cb_setEducation_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetEducation_Ljava_util_List_);
            return cb_setEducation_Ljava_util_List_;
        }

        static void n_SetEducation_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_education)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Presents the borrowed java.util.List as IList<Education> without taking ownership of
            // it.
            var education = global::Android.Runtime.JavaList<Education>.FromJniHandle(native_education, JniHandleOwnership.DoNotTransfer);
            __this.Education = education;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of Education items; as with Certifications, the element type is known only on the
        /// managed side.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Education> Education
        {
            [global::Android.Runtime.Register("getEducation", "()Ljava/util/List;", "GetGetEducationHandler")]
            get
            {
                const string __id = "getEducation.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Takes ownership of the returned local reference and presents it as
                // IList<Education>.
                return global::Android.Runtime.JavaList<Education>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setEducation", "(Ljava/util/List;)V", "GetSetEducation_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setEducation.(Ljava/util/List;)V";
                // Local reference to a Java list made from value.
                IntPtr native_education = global::Android.Runtime.JavaList<Education>.ToLocalJniHandle(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_education);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the list reference first; the keep-alive below then holds value
                    // until the finally block ends.
                    JNIEnv.DeleteLocalRef (native_education);
                    // Stops value from being collected before setEducation has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetEducationLevel.
        /// </summary>
        static Delegate cb_getEducationLevel;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getEducationLevel Register attribute; the delegate is created once.
        /// </summary>
        static Delegate GetGetEducationLevelHandler()
        {
            if (cb_getEducationLevel == null)
                cb_getEducationLevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEducationLevel);
            return cb_getEducationLevel;
        }

        static IntPtr n_GetEducationLevel(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed EducationLevel to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EducationLevel);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setEducationLevel callback.
        /// </summary>
        static Delegate cb_setEducationLevel_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setEducationLevel Register attribute; built on first use.
        /// </summary>
        static Delegate GetSetEducationLevel_Ljava_lang_String_Handler()
        {
            if (cb_setEducationLevel_Ljava_lang_String_ == null)
                cb_setEducationLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetEducationLevel_Ljava_lang_String_);
            return cb_setEducationLevel_Ljava_lang_String_;
        }

        static void n_SetEducationLevel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_educationLevel)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text before assigning it.
            var educationLevel = JNIEnv.GetString(native_educationLevel, JniHandleOwnership.DoNotTransfer);
            __this.EducationLevel = educationLevel;
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept only on the Java object; each access goes through JNI.
        /// </summary>
        public virtual unsafe string EducationLevel
        {
            [global::Android.Runtime.Register("getEducationLevel", "()Ljava/lang/String;", "GetGetEducationLevelHandler")]
            get
            {
                const string __id = "getEducationLevel.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned reference is owned and freed by the string conversion.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setEducationLevel", "(Ljava/lang/String;)V", "GetSetEducationLevel_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setEducationLevel.(Ljava/lang/String;)V";
                // Local reference to a new Java string, released after the call.
                IntPtr native_educationLevel = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_educationLevel);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Cleans up the string reference even if the Java setter throws.
                    JNIEnv.DeleteLocalRef (native_educationLevel);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetEmail.
        /// </summary>
        static Delegate cb_getEmail;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getEmail Register attribute; builds the delegate once.
        /// </summary>
        static Delegate GetGetEmailHandler()
        {
            if (cb_getEmail == null)
                cb_getEmail = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEmail);
            return cb_getEmail;
        }

        static IntPtr n_GetEmail(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed Email and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Email);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setEmail callback.
        /// </summary>
        static Delegate cb_setEmail_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setEmail Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetEmail_Ljava_lang_String_Handler()
        {
            if (cb_setEmail_Ljava_lang_String_ == null)
                cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetEmail_Ljava_lang_String_);
            return cb_setEmail_Ljava_lang_String_;
        }

        static void n_SetEmail_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_email)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text for the Email setter.
            var email = JNIEnv.GetString(native_email, JniHandleOwnership.DoNotTransfer);
            __this.Email = email;
        }
#pragma warning restore 0169

        /// <summary>
        /// Email is read from and written to the Java object directly.
        /// </summary>
        public virtual unsafe string Email
        {
            [global::Android.Runtime.Register("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
            get
            {
                const string __id = "getEmail.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString takes the returned local reference and releases it.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setEmail.(Ljava/lang/String;)V";
                // New Java string as a local reference; the finally block frees it.
                IntPtr native_email = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_email);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference regardless of how setEmail ended.
                    JNIEnv.DeleteLocalRef (native_email);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetFavorites.
        /// </summary>
        static Delegate cb_getFavorites;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getFavorites Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetFavoritesHandler()
        {
            if (cb_getFavorites == null)
                cb_getFavorites = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFavorites);
            return cb_getFavorites;
        }

        static IntPtr n_GetFavorites(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Favorites list into a Java list handle to return to Java.
            return global::Android.Runtime.JavaList<Favorites>.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Favorites);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setFavorites callback.
        /// </summary>
        static Delegate cb_setFavorites_Ljava_util_List_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setFavorites Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetFavorites_Ljava_util_List_Handler()
        {
            if (cb_setFavorites_Ljava_util_List_ == null)
                cb_setFavorites_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFavorites_Ljava_util_List_);
            return cb_setFavorites_Ljava_util_List_;
        }

        static void n_SetFavorites_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_favorites)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed java.util.List presented as IList<Favorites>, without taking ownership.
            var favorites = global::Android.Runtime.JavaList<Favorites>.FromJniHandle(native_favorites, JniHandleOwnership.DoNotTransfer);
            __this.Favorites = favorites;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of Favorites items; only the managed side knows the element type.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Favorites> Favorites
        {
            [global::Android.Runtime.Register("getFavorites", "()Ljava/util/List;", "GetGetFavoritesHandler")]
            get
            {
                const string __id = "getFavorites.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The list wrapper takes ownership of the returned local reference.
                return global::Android.Runtime.JavaList<Favorites>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setFavorites", "(Ljava/util/List;)V", "GetSetFavorites_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setFavorites.(Ljava/util/List;)V";
                // Local Java list reference built from value.
                IntPtr native_favorites = global::Android.Runtime.JavaList<Favorites>.ToLocalJniHandle(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_favorites);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the list reference even if setFavorites fails.
                    JNIEnv.DeleteLocalRef (native_favorites);
                    // Keeps value alive until the Java call has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetFirstName.
        /// </summary>
        static Delegate cb_getFirstName;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getFirstName Register attribute; built once.
        /// </summary>
        static Delegate GetGetFirstNameHandler()
        {
            if (cb_getFirstName == null)
                cb_getFirstName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFirstName);
            return cb_getFirstName;
        }

        static IntPtr n_GetFirstName(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed FirstName to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FirstName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setFirstName callback.
        /// </summary>
        static Delegate cb_setFirstName_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setFirstName Register attribute; created once.
        /// </summary>
        static Delegate GetSetFirstName_Ljava_lang_String_Handler()
        {
            if (cb_setFirstName_Ljava_lang_String_ == null)
                cb_setFirstName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFirstName_Ljava_lang_String_);
            return cb_setFirstName_Ljava_lang_String_;
        }

        static void n_SetFirstName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_firstName)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var firstName = JNIEnv.GetString(native_firstName, JniHandleOwnership.DoNotTransfer);
            __this.FirstName = firstName;
        }
#pragma warning restore 0169

        /// <summary>
        /// Stored only on the Java object; no managed field holds FirstName.
        /// </summary>
        public virtual unsafe string FirstName
        {
            [global::Android.Runtime.Register("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
            get
            {
                const string __id = "getFirstName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and frees its local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setFirstName", "(Ljava/lang/String;)V", "GetSetFirstName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setFirstName.(Ljava/lang/String;)V";
                // Creates the Java string argument as a local reference.
                IntPtr native_firstName = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_firstName);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the string reference whether or not the call threw.
                    JNIEnv.DeleteLocalRef (native_firstName);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetFollowersCounts.
        /// </summary>
        static Delegate cb_getFollowersCounts;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getFollowersCounts Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetFollowersCountsHandler()
        {
            if (cb_getFollowersCounts == null)
                cb_getFollowersCounts = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFollowersCounts);
            return cb_getFollowersCounts;
        }

        static IntPtr n_GetFollowersCounts(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Long to Java as a fresh local reference.
            return JNIEnv.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FollowersCounts);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setFollowersCounts callback; the suffix names the boxed
        /// java.lang.Long parameter.
        /// </summary>
        static Delegate cb_setFollowersCounts_Ljava_lang_Long_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setFollowersCounts Register attribute; created on first use.
        /// </summary>
        static Delegate GetSetFollowersCounts_Ljava_lang_Long_Handler()
        {
            if (cb_setFollowersCounts_Ljava_lang_Long_ == null)
                cb_setFollowersCounts_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFollowersCounts_Ljava_lang_Long_);
            return cb_setFollowersCounts_Ljava_lang_Long_;
        }

        static void n_SetFollowersCounts_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_followersCounts)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the borrowed Java Long handle as a managed Java.Lang.Long without taking
            // ownership.
            var followersCounts = Object.GetObject<Java.Lang.Long>(native_followersCounts, JniHandleOwnership.DoNotTransfer);
            __this.FollowersCounts = followersCounts;
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed java.lang.Long rather than long, so an unknown count is null and not 0.
        /// </summary>
        public virtual unsafe Java.Lang.Long FollowersCounts
        {
            [global::Android.Runtime.Register("getFollowersCounts", "()Ljava/lang/Long;", "GetGetFollowersCountsHandler")]
            get
            {
                // Signature "()Ljava/lang/Long;": returns a boxed Long object, not the primitive
                // long (which would be "J").
                const string __id = "getFollowersCounts.()Ljava/lang/Long;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The Long wrapper takes over the returned local reference.
                return Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setFollowersCounts", "(Ljava/lang/Long;)V", "GetSetFollowersCounts_Ljava_lang_Long_Handler")]
            set
            {
                const string __id = "setFollowersCounts.(Ljava/lang/Long;)V";
                // No new reference is created here; the Long wrapper's own handle is passed, so
                // the finally block only keeps value alive.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // null becomes IntPtr.Zero; otherwise the existing handle is sent. For
                    // example, a Long holding 120 is passed by its wrapper's handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Long wrapper reachable until setFollowersCounts returns.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetFollowingCount.
        /// </summary>
        static Delegate cb_getFollowingCount;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getFollowingCount Register attribute; built once.
        /// </summary>
        static Delegate GetGetFollowingCountHandler()
        {
            if (cb_getFollowingCount == null)
                cb_getFollowingCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFollowingCount);
            return cb_getFollowingCount;
        }

        static IntPtr n_GetFollowingCount(IntPtr jnienv, IntPtr native__this)
        {
            // Gives Java a new local reference to the managed FollowingCount value.
            return JNIEnv.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FollowingCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setFollowingCount callback.
        /// </summary>
        static Delegate cb_setFollowingCount_Ljava_lang_Long_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setFollowingCount Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetFollowingCount_Ljava_lang_Long_Handler()
        {
            if (cb_setFollowingCount_Ljava_lang_Long_ == null)
                cb_setFollowingCount_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFollowingCount_Ljava_lang_Long_);
            return cb_setFollowingCount_Ljava_lang_Long_;
        }

        static void n_SetFollowingCount_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_followingCount)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed Long handle, wrapped without taking ownership.
            var followingCount = Object.GetObject<Java.Lang.Long>(native_followingCount, JniHandleOwnership.DoNotTransfer);
            __this.FollowingCount = followingCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed Long, as with FollowersCounts, so null and 0 stay distinct.
        /// </summary>
        public virtual unsafe Java.Lang.Long FollowingCount
        {
            [global::Android.Runtime.Register("getFollowingCount", "()Ljava/lang/Long;", "GetGetFollowingCountHandler")]
            get
            {
                const string __id = "getFollowingCount.()Ljava/lang/Long;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Ownership of the returned local reference moves to the Long wrapper.
                return Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setFollowingCount", "(Ljava/lang/Long;)V", "GetSetFollowingCount_Ljava_lang_Long_Handler")]
            set
            {
                const string __id = "setFollowingCount.(Ljava/lang/Long;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Passes IntPtr.Zero for null, or the wrapper's existing handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value alive through the Java call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetGender.
        /// </summary>
        static Delegate cb_getGender;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getGender Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetGenderHandler()
        {
            if (cb_getGender == null)
                cb_getGender = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetGender);
            return cb_getGender;
        }

        static IntPtr n_GetGender(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Gender to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Gender);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setGender callback.
        /// </summary>
        static Delegate cb_setGender_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setGender Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetGender_Ljava_lang_String_Handler()
        {
            if (cb_setGender_Ljava_lang_String_ == null)
                cb_setGender_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetGender_Ljava_lang_String_);
            return cb_setGender_Ljava_lang_String_;
        }

        static void n_SetGender_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_gender)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var gender = JNIEnv.GetString(native_gender, JniHandleOwnership.DoNotTransfer);
            __this.Gender = gender;
        }
#pragma warning restore 0169

        /// <summary>
        /// Backed only by the Java object; each access is a JNI call.
        /// </summary>
        public virtual unsafe string Gender
        {
            [global::Android.Runtime.Register("getGender", "()Ljava/lang/String;", "GetGetGenderHandler")]
            get
            {
                const string __id = "getGender.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The string conversion owns and releases the returned reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setGender", "(Ljava/lang/String;)V", "GetSetGender_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setGender.(Ljava/lang/String;)V";
                // Local reference for the new Java string argument.
                IntPtr native_gender = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_gender);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference on every path out of the try block.
                    JNIEnv.DeleteLocalRef (native_gender);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetHometown.
        /// </summary>
        static Delegate cb_getHometown;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getHometown Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetHometownHandler()
        {
            if (cb_getHometown == null)
                cb_getHometown = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHometown);
            return cb_getHometown;
        }

        static IntPtr n_GetHometown(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed Hometown and returns a new Java string to Java.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Hometown);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setHometown callback.
        /// </summary>
        static Delegate cb_setHometown_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setHometown Register attribute; created once.
        /// </summary>
        static Delegate GetSetHometown_Ljava_lang_String_Handler()
        {
            if (cb_setHometown_Ljava_lang_String_ == null)
                cb_setHometown_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetHometown_Ljava_lang_String_);
            return cb_setHometown_Ljava_lang_String_;
        }

        static void n_SetHometown_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_hometown)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text before the managed setter runs.
            var hometown = JNIEnv.GetString(native_hometown, JniHandleOwnership.DoNotTransfer);
            __this.Hometown = hometown;
        }
#pragma warning restore 0169

        /// <summary>
        /// Hometown is held by the Java object, not by this wrapper.
        /// </summary>
        public virtual unsafe string Hometown
        {
            [global::Android.Runtime.Register("getHometown", "()Ljava/lang/String;", "GetGetHometownHandler")]
            get
            {
                const string __id = "getHometown.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and frees the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setHometown", "(Ljava/lang/String;)V", "GetSetHometown_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setHometown.(Ljava/lang/String;)V";
                // Java string built from value, as a local reference.
                IntPtr native_hometown = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_hometown);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the string reference even when setHometown throws.
                    JNIEnv.DeleteLocalRef (native_hometown);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetHonors.
        /// </summary>
        static Delegate cb_getHonors;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getHonors Register attribute; built once.
        /// </summary>
        static Delegate GetGetHonorsHandler()
        {
            if (cb_getHonors == null)
                cb_getHonors = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHonors);
            return cb_getHonors;
        }

        static IntPtr n_GetHonors(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Honors string to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Honors);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setHonors callback.
        /// </summary>
        static Delegate cb_setHonors_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setHonors Register attribute; created on first use.
        /// </summary>
        static Delegate GetSetHonors_Ljava_lang_String_Handler()
        {
            if (cb_setHonors_Ljava_lang_String_ == null)
                cb_setHonors_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetHonors_Ljava_lang_String_);
            return cb_setHonors_Ljava_lang_String_;
        }

        static void n_SetHonors_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_honors)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var honors = JNIEnv.GetString(native_honors, JniHandleOwnership.DoNotTransfer);
            __this.Honors = honors;
        }
#pragma warning restore 0169

        /// <summary>
        /// A single String on the Java side, not a list, unlike Certifications or Patents.
        /// </summary>
        public virtual unsafe string Honors
        {
            [global::Android.Runtime.Register("getHonors", "()Ljava/lang/String;", "GetGetHonorsHandler")]
            get
            {
                const string __id = "getHonors.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is owned and freed by GetString.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setHonors", "(Ljava/lang/String;)V", "GetSetHonors_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setHonors.(Ljava/lang/String;)V";
                // New Java string as a local reference for the call.
                IntPtr native_honors = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_honors);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference whatever the outcome of setHonors.
                    JNIEnv.DeleteLocalRef (native_honors);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetIndustry.
        /// </summary>
        static Delegate cb_getIndustry;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getIndustry Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetIndustryHandler()
        {
            if (cb_getIndustry == null)
                cb_getIndustry = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetIndustry);
            return cb_getIndustry;
        }

        static IntPtr n_GetIndustry(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed Industry and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Industry);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setIndustry callback.
        /// </summary>
        static Delegate cb_setIndustry_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setIndustry Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetIndustry_Ljava_lang_String_Handler()
        {
            if (cb_setIndustry_Ljava_lang_String_ == null)
                cb_setIndustry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetIndustry_Ljava_lang_String_);
            return cb_setIndustry_Ljava_lang_String_;
        }

        static void n_SetIndustry_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_industry)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var industry = JNIEnv.GetString(native_industry, JniHandleOwnership.DoNotTransfer);
            __this.Industry = industry;
        }
#pragma warning restore 0169

        /// <summary>
        /// Stored only by the Java object; every access crosses JNI.
        /// </summary>
        public virtual unsafe string Industry
        {
            [global::Android.Runtime.Register("getIndustry", "()Ljava/lang/String;", "GetGetIndustryHandler")]
            get
            {
                const string __id = "getIndustry.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts and releases the returned Java string reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setIndustry", "(Ljava/lang/String;)V", "GetSetIndustry_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setIndustry.(Ljava/lang/String;)V";
                // Local reference to the Java string argument.
                IntPtr native_industry = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_industry);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the string reference on success and on failure.
                    JNIEnv.DeleteLocalRef (native_industry);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetInterestedIn.
        /// </summary>
        static Delegate cb_getInterestedIn;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getInterestedIn Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetInterestedInHandler()
        {
            if (cb_getInterestedIn == null)
                cb_getInterestedIn = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetInterestedIn);
            return cb_getInterestedIn;
        }

        static IntPtr n_GetInterestedIn(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed InterestedIn value to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InterestedIn);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setInterestedIn callback.
        /// </summary>
        static Delegate cb_setInterestedIn_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setInterestedIn Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetInterestedIn_Ljava_lang_String_Handler()
        {
            if (cb_setInterestedIn_Ljava_lang_String_ == null)
                cb_setInterestedIn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetInterestedIn_Ljava_lang_String_);
            return cb_setInterestedIn_Ljava_lang_String_;
        }

        static void n_SetInterestedIn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_interestedIn)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var interestedIn = JNIEnv.GetString(native_interestedIn, JniHandleOwnership.DoNotTransfer);
            __this.InterestedIn = interestedIn;
        }
#pragma warning restore 0169

        /// <summary>
        /// A single String held by the Java object.
        /// </summary>
        public virtual unsafe string InterestedIn
        {
            [global::Android.Runtime.Register("getInterestedIn", "()Ljava/lang/String;", "GetGetInterestedInHandler")]
            get
            {
                const string __id = "getInterestedIn.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString takes ownership of the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setInterestedIn", "(Ljava/lang/String;)V", "GetSetInterestedIn_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setInterestedIn.(Ljava/lang/String;)V";
                // Creates the Java string argument as a local reference.
                IntPtr native_interestedIn = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_interestedIn);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference even when setInterestedIn throws.
                    JNIEnv.DeleteLocalRef (native_interestedIn);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetInterests.
        /// </summary>
        static Delegate cb_getInterests;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getInterests Register attribute; built once.
        /// </summary>
        static Delegate GetGetInterestsHandler()
        {
            if (cb_getInterests == null)
                cb_getInterests = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetInterests);
            return cb_getInterests;
        }

        static IntPtr n_GetInterests(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed Interests and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Interests);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setInterests callback.
        /// </summary>
        static Delegate cb_setInterests_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setInterests Register attribute; created once.
        /// </summary>
        static Delegate GetSetInterests_Ljava_lang_String_Handler()
        {
            if (cb_setInterests_Ljava_lang_String_ == null)
                cb_setInterests_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetInterests_Ljava_lang_String_);
            return cb_setInterests_Ljava_lang_String_;
        }

        static void n_SetInterests_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_interests)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var interests = JNIEnv.GetString(native_interests, JniHandleOwnership.DoNotTransfer);
            __this.Interests = interests;
        }
#pragma warning restore 0169

        /// <summary>
        /// One String on the Java side, not a list of items.
        /// </summary>
        public virtual unsafe string Interests
        {
            [global::Android.Runtime.Register("getInterests", "()Ljava/lang/String;", "GetGetInterestsHandler")]
            get
            {
                const string __id = "getInterests.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned string and frees its local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setInterests", "(Ljava/lang/String;)V", "GetSetInterests_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setInterests.(Ljava/lang/String;)V";
                // Local reference for the new Java string argument.
                IntPtr native_interests = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_interests);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the string reference whether or not the call succeeded.
                    JNIEnv.DeleteLocalRef (native_interests);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetLanguages.
        /// </summary>
        static Delegate cb_getLanguages;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getLanguages Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetLanguagesHandler()
        {
            if (cb_getLanguages == null)
                cb_getLanguages = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLanguages);
            return cb_getLanguages;
        }

        static IntPtr n_GetLanguages(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Languages value to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Languages);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setLanguages callback.
        /// </summary>
        static Delegate cb_setLanguages_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setLanguages Register attribute; created on first use.
        /// </summary>
        static Delegate GetSetLanguages_Ljava_lang_String_Handler()
        {
            if (cb_setLanguages_Ljava_lang_String_ == null)
                cb_setLanguages_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLanguages_Ljava_lang_String_);
            return cb_setLanguages_Ljava_lang_String_;
        }

        static void n_SetLanguages_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_languages)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var languages = JNIEnv.GetString(native_languages, JniHandleOwnership.DoNotTransfer);
            __this.Languages = languages;
        }
#pragma warning restore 0169

        /// <summary>
        /// A single String held by the Java object, not a list.
        /// </summary>
        public virtual unsafe string Languages
        {
            [global::Android.Runtime.Register("getLanguages", "()Ljava/lang/String;", "GetGetLanguagesHandler")]
            get
            {
                const string __id = "getLanguages.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is consumed by the conversion.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setLanguages", "(Ljava/lang/String;)V", "GetSetLanguages_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setLanguages.(Ljava/lang/String;)V";
                // New Java string as a local reference, deleted below.
                IntPtr native_languages = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_languages);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference on every exit from the try block.
                    JNIEnv.DeleteLocalRef (native_languages);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetLastLoginLocation.
        /// </summary>
        static Delegate cb_getLastLoginLocation;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getLastLoginLocation Register attribute; built once.
        /// </summary>
        static Delegate GetGetLastLoginLocationHandler()
        {
            if (cb_getLastLoginLocation == null)
                cb_getLastLoginLocation = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLastLoginLocation);
            return cb_getLastLoginLocation;
        }

        static IntPtr n_GetLastLoginLocation(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Location to Java as a fresh local reference to its Java object.
            return JNIEnv.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastLoginLocation);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setLastLoginLocation callback; the suffix spells out the
        /// Location parameter's Java class name with separators replaced.
        /// </summary>
        static Delegate cb_setLastLoginLocation_Lcom_lanribex_android_sdk_account_models_Location_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setLastLoginLocation Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetLastLoginLocation_Lcom_lanribex_android_sdk_account_models_Location_Handler()
        {
            if (cb_setLastLoginLocation_Lcom_lanribex_android_sdk_account_models_Location_ == null)
                cb_setLastLoginLocation_Lcom_lanribex_android_sdk_account_models_Location_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLastLoginLocation_Lcom_lanribex_android_sdk_account_models_Location_);
            return cb_setLastLoginLocation_Lcom_lanribex_android_sdk_account_models_Location_;
        }

        static void n_SetLastLoginLocation_Lcom_lanribex_android_sdk_account_models_Location_(IntPtr jnienv, IntPtr native__this, IntPtr native_lastLoginLocation)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the borrowed Location handle in its managed peer without taking ownership.
            var lastLoginLocation = Object.GetObject<Location>(native_lastLoginLocation, JniHandleOwnership.DoNotTransfer);
            __this.LastLoginLocation = lastLoginLocation;
        }
#pragma warning restore 0169

        /// <summary>
        /// A Location model object held by the Java profile; the property hands out wrappers over
        /// that Java object.
        /// </summary>
        public virtual unsafe Location LastLoginLocation
        {
            [global::Android.Runtime.Register("getLastLoginLocation", "()Lcom/lanribex/android/sdk/account/models/Location;", "GetGetLastLoginLocationHandler")]
            get
            {
                // The signature names the Location model class in full with slash separators, as
                // JNI requires for object types.
                const string __id = "getLastLoginLocation.()Lcom/lanribex/android/sdk/account/models/Location;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetObject<Location> takes over the returned local reference as the wrapper's
                // own.
                return Object.GetObject<Location>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setLastLoginLocation", "(Lcom/lanribex/android/sdk/account/models/Location;)V", "GetSetLastLoginLocation_Lcom_lanribex_android_sdk_account_models_Location_Handler")]
            set
            {
                const string __id = "setLastLoginLocation.(Lcom/lanribex/android/sdk/account/models/Location;)V";
                // Like the boxed-number setters, this creates no new reference and only passes the
                // handle of an existing wrapper.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // null is sent as IntPtr.Zero, which clears the location on the Java side if
                    // the Java setter stores its argument as given.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Location wrapper alive until setLastLoginLocation returns.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetLastName.
        /// </summary>
        static Delegate cb_getLastName;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getLastName Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetLastNameHandler()
        {
            if (cb_getLastName == null)
                cb_getLastName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLastName);
            return cb_getLastName;
        }

        static IntPtr n_GetLastName(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed LastName and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setLastName callback.
        /// </summary>
        static Delegate cb_setLastName_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setLastName Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetLastName_Ljava_lang_String_Handler()
        {
            if (cb_setLastName_Ljava_lang_String_ == null)
                cb_setLastName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLastName_Ljava_lang_String_);
            return cb_setLastName_Ljava_lang_String_;
        }

        static void n_SetLastName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_lastName)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var lastName = JNIEnv.GetString(native_lastName, JniHandleOwnership.DoNotTransfer);
            __this.LastName = lastName;
        }
#pragma warning restore 0169

        /// <summary>
        /// Held only by the Java object; no managed copy is kept.
        /// </summary>
        public virtual unsafe string LastName
        {
            [global::Android.Runtime.Register("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler")]
            get
            {
                const string __id = "getLastName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and releases the reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setLastName", "(Ljava/lang/String;)V", "GetSetLastName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setLastName.(Ljava/lang/String;)V";
                // Local reference to the Java string argument.
                IntPtr native_lastName = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_lastName);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference even when setLastName throws.
                    JNIEnv.DeleteLocalRef (native_lastName);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetLikes.
        /// </summary>
        static Delegate cb_getLikes;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getLikes Register attribute; built once.
        /// </summary>
        static Delegate GetGetLikesHandler()
        {
            if (cb_getLikes == null)
                cb_getLikes = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLikes);
            return cb_getLikes;
        }

        static IntPtr n_GetLikes(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Likes list into a Java list handle to return to Java.
            return global::Android.Runtime.JavaList<Like>.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Likes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setLikes callback.
        /// </summary>
        static Delegate cb_setLikes_Ljava_util_List_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setLikes Register attribute; created on first use.
        /// </summary>
        static Delegate GetSetLikes_Ljava_util_List_Handler()
        {
            if (cb_setLikes_Ljava_util_List_ == null)
                cb_setLikes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLikes_Ljava_util_List_);
            return cb_setLikes_Ljava_util_List_;
        }

        static void n_SetLikes_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_likes)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed java.util.List presented as IList<Like>, without taking ownership.
            var likes = global::Android.Runtime.JavaList<Like>.FromJniHandle(native_likes, JniHandleOwnership.DoNotTransfer);
            __this.Likes = likes;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of Like items; the element type is applied on the managed side only.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Like> Likes
        {
            [global::Android.Runtime.Register("getLikes", "()Ljava/util/List;", "GetGetLikesHandler")]
            get
            {
                const string __id = "getLikes.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The list wrapper takes ownership of the returned local reference.
                return global::Android.Runtime.JavaList<Like>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setLikes", "(Ljava/util/List;)V", "GetSetLikes_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setLikes.(Ljava/util/List;)V";
                // Local Java list reference built from value.
                IntPtr native_likes = global::Android.Runtime.JavaList<Like>.ToLocalJniHandle(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_likes);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the list reference even if setLikes fails.
                    JNIEnv.DeleteLocalRef (native_likes);
                    // Keeps value alive until after the Java call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetLocale.
        /// </summary>
        static Delegate cb_getLocale;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getLocale Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetLocaleHandler()
        {
            if (cb_getLocale == null)
                cb_getLocale = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLocale);
            return cb_getLocale;
        }

        static IntPtr n_GetLocale(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Locale string to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Locale);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setLocale callback.
        /// </summary>
        static Delegate cb_setLocale_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setLocale Register attribute; created once.
        /// </summary>
        static Delegate GetSetLocale_Ljava_lang_String_Handler()
        {
            if (cb_setLocale_Ljava_lang_String_ == null)
                cb_setLocale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLocale_Ljava_lang_String_);
            return cb_setLocale_Ljava_lang_String_;
        }

        static void n_SetLocale_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var locale = JNIEnv.GetString(native_locale, JniHandleOwnership.DoNotTransfer);
            __this.Locale = locale;
        }
#pragma warning restore 0169

        /// <summary>
        /// A plain String, not a java.util.Locale object; no parsing happens here.
        /// </summary>
        public virtual unsafe string Locale
        {
            [global::Android.Runtime.Register("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
            get
            {
                const string __id = "getLocale.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is converted and freed.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setLocale", "(Ljava/lang/String;)V", "GetSetLocale_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setLocale.(Ljava/lang/String;)V";
                // New Java string as a local reference for the argument.
                IntPtr native_locale = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_locale);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference on success or failure.
                    JNIEnv.DeleteLocalRef (native_locale);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetName.
        /// </summary>
        static Delegate cb_getName;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getName Register attribute; built once.
        /// </summary>
        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetName);
            return cb_getName;
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed Name and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setName callback.
        /// </summary>
        static Delegate cb_setName_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setName Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetName_Ljava_lang_String_Handler()
        {
            if (cb_setName_Ljava_lang_String_ == null)
                cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetName_Ljava_lang_String_);
            return cb_setName_Ljava_lang_String_;
        }

        static void n_SetName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            __this.Name = name;
        }
#pragma warning restore 0169

        /// <summary>
        /// A separate Java field from FirstName and LastName, read and written on its own; nothing
        /// here combines them.
        /// </summary>
        public virtual unsafe string Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                const string __id = "getName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and frees its reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setName.(Ljava/lang/String;)V";
                // Local reference to the Java string argument.
                IntPtr native_name = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_name);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the string reference even when setName throws.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetNickname.
        /// </summary>
        static Delegate cb_getNickname;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getNickname Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetNicknameHandler()
        {
            if (cb_getNickname == null)
                cb_getNickname = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetNickname);
            return cb_getNickname;
        }

        static IntPtr n_GetNickname(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Nickname to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Nickname);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setNickname callback.
        /// </summary>
        static Delegate cb_setNickname_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setNickname Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetNickname_Ljava_lang_String_Handler()
        {
            if (cb_setNickname_Ljava_lang_String_ == null)
                cb_setNickname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetNickname_Ljava_lang_String_);
            return cb_setNickname_Ljava_lang_String_;
        }

        static void n_SetNickname_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_nickname)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var nickname = JNIEnv.GetString(native_nickname, JniHandleOwnership.DoNotTransfer);
            __this.Nickname = nickname;
        }
#pragma warning restore 0169

        /// <summary>
        /// Stored only by the Java object.
        /// </summary>
        public virtual unsafe string Nickname
        {
            [global::Android.Runtime.Register("getNickname", "()Ljava/lang/String;", "GetGetNicknameHandler")]
            get
            {
                const string __id = "getNickname.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString takes over and frees the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setNickname", "(Ljava/lang/String;)V", "GetSetNickname_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setNickname.(Ljava/lang/String;)V";
                // New Java string as a local reference.
                IntPtr native_nickname = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_nickname);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference on every path out of the try block.
                    JNIEnv.DeleteLocalRef (native_nickname);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetOidcData.
        /// </summary>
        static Delegate cb_getOidcData;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getOidcData Register attribute; built once.
        /// </summary>
        static Delegate GetGetOidcDataHandler()
        {
            if (cb_getOidcData == null)
                cb_getOidcData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetOidcData);
            return cb_getOidcData;
        }

        static IntPtr n_GetOidcData(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed OidcData to Java as a fresh local reference.
            return JNIEnv.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OidcData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setOidcData callback; the suffix encodes the parameter's full
        /// Java class name.
        /// </summary>
        static Delegate cb_setOidcData_Lcom_lanribex_android_sdk_account_models_OidcData_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setOidcData Register attribute; created on first use.
        /// </summary>
        static Delegate GetSetOidcData_Lcom_lanribex_android_sdk_account_models_OidcData_Handler()
        {
            if (cb_setOidcData_Lcom_lanribex_android_sdk_account_models_OidcData_ == null)
                cb_setOidcData_Lcom_lanribex_android_sdk_account_models_OidcData_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOidcData_Lcom_lanribex_android_sdk_account_models_OidcData_);
            return cb_setOidcData_Lcom_lanribex_android_sdk_account_models_OidcData_;
        }

        static void n_SetOidcData_Lcom_lanribex_android_sdk_account_models_OidcData_(IntPtr jnienv, IntPtr native__this, IntPtr native_oidcData)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the borrowed OidcData handle in its managed peer without taking ownership.
            var oidcData = Object.GetObject<OidcData>(native_oidcData, JniHandleOwnership.DoNotTransfer);
            __this.OidcData = oidcData;
        }
#pragma warning restore 0169

        /// <summary>
        /// A model object held by the Java profile, handled the same way as LastLoginLocation.
        /// </summary>
        public virtual unsafe OidcData OidcData
        {
            [global::Android.Runtime.Register("getOidcData", "()Lcom/lanribex/android/sdk/account/models/OidcData;", "GetGetOidcDataHandler")]
            get
            {
                const string __id = "getOidcData.()Lcom/lanribex/android/sdk/account/models/OidcData;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The OidcData wrapper takes ownership of the returned local reference.
                return Object.GetObject<OidcData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setOidcData", "(Lcom/lanribex/android/sdk/account/models/OidcData;)V", "GetSetOidcData_Lcom_lanribex_android_sdk_account_models_OidcData_Handler")]
            set
            {
                const string __id = "setOidcData.(Lcom/lanribex/android/sdk/account/models/OidcData;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // null maps to IntPtr.Zero; otherwise the existing wrapper handle is passed,
                    // and no new reference is made.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the OidcData wrapper alive until setOidcData returns.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetPatents.
        /// </summary>
        static Delegate cb_getPatents;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getPatents Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetPatentsHandler()
        {
            if (cb_getPatents == null)
                cb_getPatents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPatents);
            return cb_getPatents;
        }

        static IntPtr n_GetPatents(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Patents list into a Java list handle for the return to Java.
            return global::Android.Runtime.JavaList<Patent>.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Patents);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setPatents callback.
        /// </summary>
        static Delegate cb_setPatents_Ljava_util_List_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setPatents Register attribute; created once.
        /// </summary>
        static Delegate GetSetPatents_Ljava_util_List_Handler()
        {
            if (cb_setPatents_Ljava_util_List_ == null)
                cb_setPatents_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPatents_Ljava_util_List_);
            return cb_setPatents_Ljava_util_List_;
        }

        static void n_SetPatents_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_patents)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed java.util.List presented as IList<Patent>.
            var patents = global::Android.Runtime.JavaList<Patent>.FromJniHandle(native_patents, JniHandleOwnership.DoNotTransfer);
            __this.Patents = patents;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of Patent items; JNI sees only java.util.List.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Patent> Patents
        {
            [global::Android.Runtime.Register("getPatents", "()Ljava/util/List;", "GetGetPatentsHandler")]
            get
            {
                const string __id = "getPatents.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The list wrapper takes ownership of the returned local reference.
                return global::Android.Runtime.JavaList<Patent>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setPatents", "(Ljava/util/List;)V", "GetSetPatents_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setPatents.(Ljava/util/List;)V";
                // Local Java list reference built from value.
                IntPtr native_patents = global::Android.Runtime.JavaList<Patent>.ToLocalJniHandle(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_patents);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the list reference even when setPatents throws.
                    JNIEnv.DeleteLocalRef (native_patents);
                    // Keeps value alive until the Java call has finished.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetPhones.
        /// </summary>
        static Delegate cb_getPhones;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getPhones Register attribute; built once.
        /// </summary>
        static Delegate GetGetPhonesHandler()
        {
            if (cb_getPhones == null)
                cb_getPhones = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPhones);
            return cb_getPhones;
        }

        static IntPtr n_GetPhones(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Phones list into a Java list handle to return to Java.
            return global::Android.Runtime.JavaList<Phone>.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Phones);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setPhones callback.
        /// </summary>
        static Delegate cb_setPhones_Ljava_util_List_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setPhones Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetPhones_Ljava_util_List_Handler()
        {
            if (cb_setPhones_Ljava_util_List_ == null)
                cb_setPhones_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPhones_Ljava_util_List_);
            return cb_setPhones_Ljava_util_List_;
        }

        static void n_SetPhones_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_phones)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed java.util.List presented as IList<Phone>, without taking ownership.
            var phones = global::Android.Runtime.JavaList<Phone>.FromJniHandle(native_phones, JniHandleOwnership.DoNotTransfer);
            __this.Phones = phones;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of Phone items; the element type is checked only when items are read as Phone on
        /// the managed side.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Phone> Phones
        {
            [global::Android.Runtime.Register("getPhones", "()Ljava/util/List;", "GetGetPhonesHandler")]
            get
            {
                const string __id = "getPhones.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The list wrapper takes over the returned local reference.
                return global::Android.Runtime.JavaList<Phone>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setPhones", "(Ljava/util/List;)V", "GetSetPhones_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setPhones.(Ljava/util/List;)V";
                // Local Java list reference made from value.
                IntPtr native_phones = global::Android.Runtime.JavaList<Phone>.ToLocalJniHandle(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_phones);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the list reference on success and on failure.
                    JNIEnv.DeleteLocalRef (native_phones);
                    // Holds value until the call has completed.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetPhotoURL.
        /// </summary>
        static Delegate cb_getPhotoURL;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getPhotoURL Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetPhotoURLHandler()
        {
            if (cb_getPhotoURL == null)
                cb_getPhotoURL = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPhotoURL);
            return cb_getPhotoURL;
        }

        static IntPtr n_GetPhotoURL(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed PhotoURL to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PhotoURL);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setPhotoURL callback.
        /// </summary>
        static Delegate cb_setPhotoURL_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setPhotoURL Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetPhotoURL_Ljava_lang_String_Handler()
        {
            if (cb_setPhotoURL_Ljava_lang_String_ == null)
                cb_setPhotoURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPhotoURL_Ljava_lang_String_);
            return cb_setPhotoURL_Ljava_lang_String_;
        }

        static void n_SetPhotoURL_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoURL)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var photoURL = JNIEnv.GetString(native_photoURL, JniHandleOwnership.DoNotTransfer);
            __this.PhotoURL = photoURL;
        }
#pragma warning restore 0169

        /// <summary>
        /// A plain string; no URL parsing or validation happens in this wrapper.
        /// </summary>
        public virtual unsafe string PhotoURL
        {
            [global::Android.Runtime.Register("getPhotoURL", "()Ljava/lang/String;", "GetGetPhotoURLHandler")]
            get
            {
                const string __id = "getPhotoURL.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and frees its reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setPhotoURL", "(Ljava/lang/String;)V", "GetSetPhotoURL_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setPhotoURL.(Ljava/lang/String;)V";
                // Local reference for the Java string argument.
                IntPtr native_photoURL = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_photoURL);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference even if setPhotoURL throws.
                    JNIEnv.DeleteLocalRef (native_photoURL);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetPoliticalView.
        /// </summary>
        static Delegate cb_getPoliticalView;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getPoliticalView Register attribute; built once.
        /// </summary>
        static Delegate GetGetPoliticalViewHandler()
        {
            if (cb_getPoliticalView == null)
                cb_getPoliticalView = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPoliticalView);
            return cb_getPoliticalView;
        }

        static IntPtr n_GetPoliticalView(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed PoliticalView and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PoliticalView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setPoliticalView callback.
        /// </summary>
        static Delegate cb_setPoliticalView_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setPoliticalView Register attribute; created on first use.
        /// </summary>
        static Delegate GetSetPoliticalView_Ljava_lang_String_Handler()
        {
            if (cb_setPoliticalView_Ljava_lang_String_ == null)
                cb_setPoliticalView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPoliticalView_Ljava_lang_String_);
            return cb_setPoliticalView_Ljava_lang_String_;
        }

        static void n_SetPoliticalView_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_politicalView)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var politicalView = JNIEnv.GetString(native_politicalView, JniHandleOwnership.DoNotTransfer);
            __this.PoliticalView = politicalView;
        }
#pragma warning restore 0169

        /// <summary>
        /// Stored only by the Java object; each access crosses JNI.
        /// </summary>
        public virtual unsafe string PoliticalView
        {
            [global::Android.Runtime.Register("getPoliticalView", "()Ljava/lang/String;", "GetGetPoliticalViewHandler")]
            get
            {
                const string __id = "getPoliticalView.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is consumed by GetString.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setPoliticalView", "(Ljava/lang/String;)V", "GetSetPoliticalView_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setPoliticalView.(Ljava/lang/String;)V";
                // New Java string as a local reference.
                IntPtr native_politicalView = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_politicalView);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the string reference whatever the outcome.
                    JNIEnv.DeleteLocalRef (native_politicalView);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetProfessionalHeadline.
        /// </summary>
        static Delegate cb_getProfessionalHeadline;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getProfessionalHeadline Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetProfessionalHeadlineHandler()
        {
            if (cb_getProfessionalHeadline == null)
                cb_getProfessionalHeadline = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProfessionalHeadline);
            return cb_getProfessionalHeadline;
        }

        static IntPtr n_GetProfessionalHeadline(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed ProfessionalHeadline to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProfessionalHeadline);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setProfessionalHeadline callback.
        /// </summary>
        static Delegate cb_setProfessionalHeadline_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setProfessionalHeadline Register attribute; created once.
        /// </summary>
        static Delegate GetSetProfessionalHeadline_Ljava_lang_String_Handler()
        {
            if (cb_setProfessionalHeadline_Ljava_lang_String_ == null)
                cb_setProfessionalHeadline_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetProfessionalHeadline_Ljava_lang_String_);
            return cb_setProfessionalHeadline_Ljava_lang_String_;
        }

        static void n_SetProfessionalHeadline_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_professionalHeadline)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var professionalHeadline = JNIEnv.GetString(native_professionalHeadline, JniHandleOwnership.DoNotTransfer);
            __this.ProfessionalHeadline = professionalHeadline;
        }
#pragma warning restore 0169

        /// <summary>
        /// Held only by the Java object.
        /// </summary>
        public virtual unsafe string ProfessionalHeadline
        {
            [global::Android.Runtime.Register("getProfessionalHeadline", "()Ljava/lang/String;", "GetGetProfessionalHeadlineHandler")]
            get
            {
                const string __id = "getProfessionalHeadline.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned string and frees its local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setProfessionalHeadline", "(Ljava/lang/String;)V", "GetSetProfessionalHeadline_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setProfessionalHeadline.(Ljava/lang/String;)V";
                // Local reference to the new Java string argument.
                IntPtr native_professionalHeadline = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_professionalHeadline);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference on every exit from the try block.
                    JNIEnv.DeleteLocalRef (native_professionalHeadline);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetProfileURL.
        /// </summary>
        static Delegate cb_getProfileURL;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getProfileURL Register attribute; built once.
        /// </summary>
        static Delegate GetGetProfileURLHandler()
        {
            if (cb_getProfileURL == null)
                cb_getProfileURL = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProfileURL);
            return cb_getProfileURL;
        }

        static IntPtr n_GetProfileURL(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed ProfileURL and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProfileURL);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setProfileURL callback.
        /// </summary>
        static Delegate cb_setProfileURL_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setProfileURL Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetProfileURL_Ljava_lang_String_Handler()
        {
            if (cb_setProfileURL_Ljava_lang_String_ == null)
                cb_setProfileURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetProfileURL_Ljava_lang_String_);
            return cb_setProfileURL_Ljava_lang_String_;
        }

        static void n_SetProfileURL_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_profileURL)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var profileURL = JNIEnv.GetString(native_profileURL, JniHandleOwnership.DoNotTransfer);
            __this.ProfileURL = profileURL;
        }
#pragma warning restore 0169

        /// <summary>
        /// A plain string, passed through unchanged in both directions.
        /// </summary>
        public virtual unsafe string ProfileURL
        {
            [global::Android.Runtime.Register("getProfileURL", "()Ljava/lang/String;", "GetGetProfileURLHandler")]
            get
            {
                const string __id = "getProfileURL.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString owns and releases the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setProfileURL", "(Ljava/lang/String;)V", "GetSetProfileURL_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setProfileURL.(Ljava/lang/String;)V";
                // New Java string as a local reference for the call.
                IntPtr native_profileURL = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_profileURL);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the string reference even when setProfileURL throws.
                    JNIEnv.DeleteLocalRef (native_profileURL);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetProxyEmail.
        /// </summary>
        static Delegate cb_getProxyEmail;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getProxyEmail Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetProxyEmailHandler()
        {
            if (cb_getProxyEmail == null)
                cb_getProxyEmail = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProxyEmail);
            return cb_getProxyEmail;
        }

        static IntPtr n_GetProxyEmail(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed ProxyEmail to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProxyEmail);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setProxyEmail callback.
        /// </summary>
        static Delegate cb_setProxyEmail_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setProxyEmail Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetProxyEmail_Ljava_lang_String_Handler()
        {
            if (cb_setProxyEmail_Ljava_lang_String_ == null)
                cb_setProxyEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetProxyEmail_Ljava_lang_String_);
            return cb_setProxyEmail_Ljava_lang_String_;
        }

        static void n_SetProxyEmail_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_proxyEmail)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var proxyEmail = JNIEnv.GetString(native_proxyEmail, JniHandleOwnership.DoNotTransfer);
            __this.ProxyEmail = proxyEmail;
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate from Email: each maps to its own Java getter and setter, and nothing here links
        /// them.
        /// </summary>
        public virtual unsafe string ProxyEmail
        {
            [global::Android.Runtime.Register("getProxyEmail", "()Ljava/lang/String;", "GetGetProxyEmailHandler")]
            get
            {
                const string __id = "getProxyEmail.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and releases the reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setProxyEmail", "(Ljava/lang/String;)V", "GetSetProxyEmail_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setProxyEmail.(Ljava/lang/String;)V";
                // Local reference to the Java string argument.
                IntPtr native_proxyEmail = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_proxyEmail);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference on success or failure.
                    JNIEnv.DeleteLocalRef (native_proxyEmail);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetPublications.
        /// </summary>
        static Delegate cb_getPublications;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getPublications Register attribute; built once.
        /// </summary>
        static Delegate GetGetPublicationsHandler()
        {
            if (cb_getPublications == null)
                cb_getPublications = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPublications);
            return cb_getPublications;
        }

        static IntPtr n_GetPublications(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Publications list into a Java list handle to return to Java.
            return global::Android.Runtime.JavaList<Publication>.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Publications);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setPublications callback.
        /// </summary>
        static Delegate cb_setPublications_Ljava_util_List_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setPublications Register attribute; created on first use.
        /// </summary>
        static Delegate GetSetPublications_Ljava_util_List_Handler()
        {
            if (cb_setPublications_Ljava_util_List_ == null)
                cb_setPublications_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPublications_Ljava_util_List_);
            return cb_setPublications_Ljava_util_List_;
        }

        static void n_SetPublications_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_publications)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed java.util.List presented as IList<Publication>, without taking ownership.
            var publications = global::Android.Runtime.JavaList<Publication>.FromJniHandle(native_publications, JniHandleOwnership.DoNotTransfer);
            __this.Publications = publications;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of Publication items; JNI carries only the raw java.util.List type.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Publication> Publications
        {
            [global::Android.Runtime.Register("getPublications", "()Ljava/util/List;", "GetGetPublicationsHandler")]
            get
            {
                const string __id = "getPublications.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The list wrapper takes ownership of the returned local reference.
                return global::Android.Runtime.JavaList<Publication>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setPublications", "(Ljava/util/List;)V", "GetSetPublications_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setPublications.(Ljava/util/List;)V";
                // Local Java list reference built from value.
                IntPtr native_publications = global::Android.Runtime.JavaList<Publication>.ToLocalJniHandle(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_publications);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the list reference even if setPublications fails.
                    JNIEnv.DeleteLocalRef (native_publications);
                    // Keeps value alive through the end of the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetRelationshipStatus.
        /// </summary>
        static Delegate cb_getRelationshipStatus;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getRelationshipStatus Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetRelationshipStatusHandler()
        {
            if (cb_getRelationshipStatus == null)
                cb_getRelationshipStatus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRelationshipStatus);
            return cb_getRelationshipStatus;
        }

        static IntPtr n_GetRelationshipStatus(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed RelationshipStatus to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RelationshipStatus);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setRelationshipStatus callback.
        /// </summary>
        static Delegate cb_setRelationshipStatus_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setRelationshipStatus Register attribute; created once.
        /// </summary>
        static Delegate GetSetRelationshipStatus_Ljava_lang_String_Handler()
        {
            if (cb_setRelationshipStatus_Ljava_lang_String_ == null)
                cb_setRelationshipStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetRelationshipStatus_Ljava_lang_String_);
            return cb_setRelationshipStatus_Ljava_lang_String_;
        }

        static void n_SetRelationshipStatus_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_relationshipStatus)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var relationshipStatus = JNIEnv.GetString(native_relationshipStatus, JniHandleOwnership.DoNotTransfer);
            __this.RelationshipStatus = relationshipStatus;
        }
#pragma warning restore 0169

        /// <summary>
        /// A free-form string on the Java side, with no enumeration applied here.
        /// </summary>
        public virtual unsafe string RelationshipStatus
        {
            [global::Android.Runtime.Register("getRelationshipStatus", "()Ljava/lang/String;", "GetGetRelationshipStatusHandler")]
            get
            {
                const string __id = "getRelationshipStatus.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts and frees the returned Java string reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setRelationshipStatus", "(Ljava/lang/String;)V", "GetSetRelationshipStatus_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setRelationshipStatus.(Ljava/lang/String;)V";
                // Local reference for the Java string argument.
                IntPtr native_relationshipStatus = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_relationshipStatus);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference even when the Java setter throws.
                    JNIEnv.DeleteLocalRef (native_relationshipStatus);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetReligion.
        /// </summary>
        static Delegate cb_getReligion;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getReligion Register attribute; built once.
        /// </summary>
        static Delegate GetGetReligionHandler()
        {
            if (cb_getReligion == null)
                cb_getReligion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetReligion);
            return cb_getReligion;
        }

        static IntPtr n_GetReligion(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed Religion and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Religion);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setReligion callback.
        /// </summary>
        static Delegate cb_setReligion_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setReligion Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetReligion_Ljava_lang_String_Handler()
        {
            if (cb_setReligion_Ljava_lang_String_ == null)
                cb_setReligion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetReligion_Ljava_lang_String_);
            return cb_setReligion_Ljava_lang_String_;
        }

        static void n_SetReligion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_religion)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var religion = JNIEnv.GetString(native_religion, JniHandleOwnership.DoNotTransfer);
            __this.Religion = religion;
        }
#pragma warning restore 0169

        /// <summary>
        /// Stored only by the Java object.
        /// </summary>
        public virtual unsafe string Religion
        {
            [global::Android.Runtime.Register("getReligion", "()Ljava/lang/String;", "GetGetReligionHandler")]
            get
            {
                const string __id = "getReligion.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString takes over the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setReligion", "(Ljava/lang/String;)V", "GetSetReligion_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setReligion.(Ljava/lang/String;)V";
                // New Java string as a local reference.
                IntPtr native_religion = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_religion);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the string reference on every path.
                    JNIEnv.DeleteLocalRef (native_religion);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetSkills.
        /// </summary>
        static Delegate cb_getSkills;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getSkills Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetSkillsHandler()
        {
            if (cb_getSkills == null)
                cb_getSkills = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSkills);
            return cb_getSkills;
        }

        static IntPtr n_GetSkills(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Skills list into a Java list handle for the return to Java.
            return global::Android.Runtime.JavaList<Skill>.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Skills);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setSkills callback.
        /// </summary>
        static Delegate cb_setSkills_Ljava_util_List_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setSkills Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetSkills_Ljava_util_List_Handler()
        {
            if (cb_setSkills_Ljava_util_List_ == null)
                cb_setSkills_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSkills_Ljava_util_List_);
            return cb_setSkills_Ljava_util_List_;
        }

        static void n_SetSkills_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_skills)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed java.util.List presented as IList<Skill>.
            var skills = global::Android.Runtime.JavaList<Skill>.FromJniHandle(native_skills, JniHandleOwnership.DoNotTransfer);
            __this.Skills = skills;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of Skill items, while Specialities below is a single string.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Skill> Skills
        {
            [global::Android.Runtime.Register("getSkills", "()Ljava/util/List;", "GetGetSkillsHandler")]
            get
            {
                const string __id = "getSkills.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The list wrapper takes ownership of the returned local reference.
                return global::Android.Runtime.JavaList<Skill>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setSkills", "(Ljava/util/List;)V", "GetSetSkills_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setSkills.(Ljava/util/List;)V";
                // Local Java list reference made from value.
                IntPtr native_skills = global::Android.Runtime.JavaList<Skill>.ToLocalJniHandle(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_skills);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the list reference even when setSkills throws.
                    JNIEnv.DeleteLocalRef (native_skills);
                    // Keeps value alive until the Java call has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetSpecialities.
        /// </summary>
        static Delegate cb_getSpecialities;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getSpecialities Register attribute; built once.
        /// </summary>
        static Delegate GetGetSpecialitiesHandler()
        {
            if (cb_getSpecialities == null)
                cb_getSpecialities = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSpecialities);
            return cb_getSpecialities;
        }

        static IntPtr n_GetSpecialities(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Specialities string to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Specialities);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setSpecialities callback.
        /// </summary>
        static Delegate cb_setSpecialities_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setSpecialities Register attribute; created on first use.
        /// </summary>
        static Delegate GetSetSpecialities_Ljava_lang_String_Handler()
        {
            if (cb_setSpecialities_Ljava_lang_String_ == null)
                cb_setSpecialities_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSpecialities_Ljava_lang_String_);
            return cb_setSpecialities_Ljava_lang_String_;
        }

        static void n_SetSpecialities_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_specialities)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var specialities = JNIEnv.GetString(native_specialities, JniHandleOwnership.DoNotTransfer);
            __this.Specialities = specialities;
        }
#pragma warning restore 0169

        /// <summary>
        /// A single String on the Java side.
        /// </summary>
        public virtual unsafe string Specialities
        {
            [global::Android.Runtime.Register("getSpecialities", "()Ljava/lang/String;", "GetGetSpecialitiesHandler")]
            get
            {
                const string __id = "getSpecialities.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned string and frees its reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setSpecialities", "(Ljava/lang/String;)V", "GetSetSpecialities_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setSpecialities.(Ljava/lang/String;)V";
                // Local reference to the Java string argument.
                IntPtr native_specialities = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_specialities);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference whether or not the call succeeded.
                    JNIEnv.DeleteLocalRef (native_specialities);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetState.
        /// </summary>
        static Delegate cb_getState;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getState Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetStateHandler()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetState);
            return cb_getState;
        }

        static IntPtr n_GetState(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed State and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).State);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setState callback.
        /// </summary>
        static Delegate cb_setState_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setState Register attribute; created once.
        /// </summary>
        static Delegate GetSetState_Ljava_lang_String_Handler()
        {
            if (cb_setState_Ljava_lang_String_ == null)
                cb_setState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetState_Ljava_lang_String_);
            return cb_setState_Ljava_lang_String_;
        }

        static void n_SetState_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_state)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var state = JNIEnv.GetString(native_state, JniHandleOwnership.DoNotTransfer);
            __this.State = state;
        }
#pragma warning restore 0169

        /// <summary>
        /// A plain String read and written through the Java getState and setState methods.
        /// </summary>
        public virtual unsafe string State
        {
            [global::Android.Runtime.Register("getState", "()Ljava/lang/String;", "GetGetStateHandler")]
            get
            {
                const string __id = "getState.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is converted and freed.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setState", "(Ljava/lang/String;)V", "GetSetState_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setState.(Ljava/lang/String;)V";
                // New Java string as a local reference.
                IntPtr native_state = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_state);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the string reference on success and on failure.
                    JNIEnv.DeleteLocalRef (native_state);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetThumbnailURL.
        /// </summary>
        static Delegate cb_getThumbnailURL;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getThumbnailURL Register attribute; built once.
        /// </summary>
        static Delegate GetGetThumbnailURLHandler()
        {
            if (cb_getThumbnailURL == null)
                cb_getThumbnailURL = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetThumbnailURL);
            return cb_getThumbnailURL;
        }

        static IntPtr n_GetThumbnailURL(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed ThumbnailURL to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ThumbnailURL);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setThumbnailURL callback.
        /// </summary>
        static Delegate cb_setThumbnailURL_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setThumbnailURL Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetThumbnailURL_Ljava_lang_String_Handler()
        {
            if (cb_setThumbnailURL_Ljava_lang_String_ == null)
                cb_setThumbnailURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetThumbnailURL_Ljava_lang_String_);
            return cb_setThumbnailURL_Ljava_lang_String_;
        }

        static void n_SetThumbnailURL_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_thumbnailURL)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var thumbnailURL = JNIEnv.GetString(native_thumbnailURL, JniHandleOwnership.DoNotTransfer);
            __this.ThumbnailURL = thumbnailURL;
        }
#pragma warning restore 0169

        /// <summary>
        /// Independent of PhotoURL; each has its own Java getter and setter.
        /// </summary>
        public virtual unsafe string ThumbnailURL
        {
            [global::Android.Runtime.Register("getThumbnailURL", "()Ljava/lang/String;", "GetGetThumbnailURLHandler")]
            get
            {
                const string __id = "getThumbnailURL.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString owns and releases the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setThumbnailURL", "(Ljava/lang/String;)V", "GetSetThumbnailURL_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setThumbnailURL.(Ljava/lang/String;)V";
                // Local reference for the Java string argument.
                IntPtr native_thumbnailURL = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_thumbnailURL);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference even when setThumbnailURL throws.
                    JNIEnv.DeleteLocalRef (native_thumbnailURL);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetTimezone.
        /// </summary>
        static Delegate cb_getTimezone;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getTimezone Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetTimezoneHandler()
        {
            if (cb_getTimezone == null)
                cb_getTimezone = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTimezone);
            return cb_getTimezone;
        }

        static IntPtr n_GetTimezone(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed Timezone and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Timezone);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setTimezone callback.
        /// </summary>
        static Delegate cb_setTimezone_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setTimezone Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetTimezone_Ljava_lang_String_Handler()
        {
            if (cb_setTimezone_Ljava_lang_String_ == null)
                cb_setTimezone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTimezone_Ljava_lang_String_);
            return cb_setTimezone_Ljava_lang_String_;
        }

        static void n_SetTimezone_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_timezone)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var timezone = JNIEnv.GetString(native_timezone, JniHandleOwnership.DoNotTransfer);
            __this.Timezone = timezone;
        }
#pragma warning restore 0169

        /// <summary>
        /// A plain String; it is not converted to a TimeZoneInfo or a java.util.TimeZone here.
        /// </summary>
        public virtual unsafe string Timezone
        {
            [global::Android.Runtime.Register("getTimezone", "()Ljava/lang/String;", "GetGetTimezoneHandler")]
            get
            {
                const string __id = "getTimezone.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and frees the reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setTimezone", "(Ljava/lang/String;)V", "GetSetTimezone_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setTimezone.(Ljava/lang/String;)V";
                // New Java string as a local reference.
                IntPtr native_timezone = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_timezone);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference on every exit from the try block.
                    JNIEnv.DeleteLocalRef (native_timezone);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetUsername.
        /// </summary>
        static Delegate cb_getUsername;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getUsername Register attribute; built once.
        /// </summary>
        static Delegate GetGetUsernameHandler()
        {
            if (cb_getUsername == null)
                cb_getUsername = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUsername);
            return cb_getUsername;
        }

        static IntPtr n_GetUsername(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Username to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Username);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setUsername callback.
        /// </summary>
        static Delegate cb_setUsername_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setUsername Register attribute; created on first use.
        /// </summary>
        static Delegate GetSetUsername_Ljava_lang_String_Handler()
        {
            if (cb_setUsername_Ljava_lang_String_ == null)
                cb_setUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetUsername_Ljava_lang_String_);
            return cb_setUsername_Ljava_lang_String_;
        }

        static void n_SetUsername_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_username)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var username = JNIEnv.GetString(native_username, JniHandleOwnership.DoNotTransfer);
            __this.Username = username;
        }
#pragma warning restore 0169

        /// <summary>
        /// Stored only by the Java object; no managed field.
        /// </summary>
        public virtual unsafe string Username
        {
            [global::Android.Runtime.Register("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler")]
            get
            {
                const string __id = "getUsername.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString takes over the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setUsername", "(Ljava/lang/String;)V", "GetSetUsername_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setUsername.(Ljava/lang/String;)V";
                // Local reference for the Java string argument.
                IntPtr native_username = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_username);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the string reference even if setUsername throws.
                    JNIEnv.DeleteLocalRef (native_username);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetVerified.
        /// </summary>
        static Delegate cb_getVerified;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getVerified Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetVerifiedHandler()
        {
            if (cb_getVerified == null)
                cb_getVerified = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetVerified);
            return cb_getVerified;
        }

        static IntPtr n_GetVerified(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Verified value to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Verified);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setVerified callback.
        /// </summary>
        static Delegate cb_setVerified_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setVerified Register attribute; created once.
        /// </summary>
        static Delegate GetSetVerified_Ljava_lang_String_Handler()
        {
            if (cb_setVerified_Ljava_lang_String_ == null)
                cb_setVerified_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetVerified_Ljava_lang_String_);
            return cb_setVerified_Ljava_lang_String_;
        }

        static void n_SetVerified_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_verified)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string argument into managed text.
            var verified = JNIEnv.GetString(native_verified, JniHandleOwnership.DoNotTransfer);
            __this.Verified = verified;
        }
#pragma warning restore 0169

        /// <summary>
        /// Typed as String in the JNI signatures, not boolean, so the value passes through as text
        /// with no conversion.
        /// </summary>
        public virtual unsafe string Verified
        {
            [global::Android.Runtime.Register("getVerified", "()Ljava/lang/String;", "GetGetVerifiedHandler")]
            get
            {
                const string __id = "getVerified.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and frees its reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setVerified", "(Ljava/lang/String;)V", "GetSetVerified_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setVerified.(Ljava/lang/String;)V";
                // New Java string as a local reference.
                IntPtr native_verified = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_verified);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference on success or failure.
                    JNIEnv.DeleteLocalRef (native_verified);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetWork.
        /// </summary>
        static Delegate cb_getWork;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getWork Register attribute; built once.
        /// </summary>
        static Delegate GetGetWorkHandler()
        {
            if (cb_getWork == null)
                cb_getWork = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetWork);
            return cb_getWork;
        }

        static IntPtr n_GetWork(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Work list into a Java list handle to return to Java.
            return global::Android.Runtime.JavaList<Work>.ToLocalJniHandle(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Work);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setWork callback.
        /// </summary>
        static Delegate cb_setWork_Ljava_util_List_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setWork Register attribute; created on first request.
        /// </summary>
        static Delegate GetSetWork_Ljava_util_List_Handler()
        {
            if (cb_setWork_Ljava_util_List_ == null)
                cb_setWork_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetWork_Ljava_util_List_);
            return cb_setWork_Ljava_util_List_;
        }

        static void n_SetWork_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_work)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed java.util.List presented as IList<Work>, without taking ownership.
            var work = global::Android.Runtime.JavaList<Work>.FromJniHandle(native_work, JniHandleOwnership.DoNotTransfer);
            __this.Work = work;
        }
#pragma warning restore 0169

        /// <summary>
        /// List of Work items; the element type exists only on the managed side.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Work> Work
        {
            [global::Android.Runtime.Register("getWork", "()Ljava/util/List;", "GetGetWorkHandler")]
            get
            {
                const string __id = "getWork.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The list wrapper takes ownership of the returned local reference.
                return global::Android.Runtime.JavaList<Work>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setWork", "(Ljava/util/List;)V", "GetSetWork_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setWork.(Ljava/util/List;)V";
                // Local Java list reference built from value.
                IntPtr native_work = global::Android.Runtime.JavaList<Work>.ToLocalJniHandle(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_work);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the list reference even when setWork throws.
                    JNIEnv.DeleteLocalRef (native_work);
                    // Keeps value alive until the Java call completes.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_GetZip.
        /// </summary>
        static Delegate cb_getZip;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getZip Register attribute; the delegate is built once.
        /// </summary>
        static Delegate GetGetZipHandler()
        {
            if (cb_getZip == null)
                cb_getZip = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetZip);
            return cb_getZip;
        }

        static IntPtr n_GetZip(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed Zip and returns it to Java as a new Java string.
            return JNIEnv.NewString(Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Zip);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setZip callback.
        /// </summary>
        static Delegate cb_setZip_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Named in the setZip Register attribute; created once and reused.
        /// </summary>
        static Delegate GetSetZip_Ljava_lang_String_Handler()
        {
            if (cb_setZip_Ljava_lang_String_ == null)
                cb_setZip_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetZip_Ljava_lang_String_);
            return cb_setZip_Ljava_lang_String_;
        }

        static void n_SetZip_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_zip)
        {
            var __this = Object.GetObject<Profile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the borrowed Java string into managed text.
            var zip = JNIEnv.GetString(native_zip, JniHandleOwnership.DoNotTransfer);
            __this.Zip = zip;
        }
#pragma warning restore 0169

        /// <summary>
        /// A String, not a number, so leading zeros and letters pass through as given.
        /// </summary>
        public virtual unsafe string Zip
        {
            [global::Android.Runtime.Register("getZip", "()Ljava/lang/String;", "GetGetZipHandler")]
            get
            {
                const string __id = "getZip.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and releases the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("setZip", "(Ljava/lang/String;)V", "GetSetZip_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setZip.(Ljava/lang/String;)V";
                // Local reference to the Java string argument.
                IntPtr native_zip = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_zip);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the string reference whether or not setZip threw.
                    JNIEnv.DeleteLocalRef (native_zip);
                }
            }
        }

        /// <summary>
        /// One table per class, shared by all instances. It resolves the Java class from the JNI
        /// name given here and links it to typeof(Profile), and each accessor's __id is looked up
        /// against that class. The JNI name must match the one in the class-level Register
        /// attribute, and as a static readonly field it is initialized before its first use by any
        /// accessor or constructor.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/account/models/Profile", typeof(Profile));
    }
}
