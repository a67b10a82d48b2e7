/*
 * Exposes a Java account model object to C# as a wrapper whose properties forward to Java getters
 * and setters over JNI, each looked up by name and descriptor in the shared _members table. A read
 * calls the Java method through InstanceMethods and turns the returned local reference into a .NET
 * string or C# wrapper, freeing that reference as it goes. A write packs one argument into a stack
 * buffer and calls the matching Java setter. Each bound getter and setter also has a static n_
 * callback and a lazily cached delegate, named in its Register attribute. When Java calls that
 * method on an object backed by a managed subclass, control comes back into C# and reaches the
 * virtual member, where an override can run. Strings cross as freshly made Java strings, while
 * Java objects cross by their existing handle and are kept alive until the call returns.
 */
using System;
using Android.Runtime;
using IxdaZa.Android.Network;

namespace IxdaZa.Android.Account.Models
{
    /// <summary>
    /// Binds this C# type to the Java class at the given JNI path. DoNotGenerateAcw = true tells
    /// the build not to emit a Java callable wrapper for this type itself, since it only wraps an
    /// existing Java class; managed subclasses are what get wrappers and so reach the n_ callbacks.
    /// </summary>
    [Register("com/lanribex/android/sdk/account/models/LanribexAccount", DoNotGenerateAcw = true)]
    public class LanribexAccount : LanribexResponseModel
    {
        /// <summary>
        /// Hides the parent's class_ref with the jclass handle of this type's own Java class, read
        /// from _members. Code that asks LanribexAccount for its class therefore gets this class
        /// and not LanribexResponseModel's.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                // The handle belongs to the peer-members table and lives as long as it does;
                // callers must not delete it.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's table makes the inherited invocation helpers resolve method names
        /// against LanribexAccount's Java class. The two attributes only hide the member from
        /// debugger views and code completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the class where Java.Lang.Object stops treating a
        /// call as virtual. Both are read from _members, so they always agree with the Java path in
        /// the class's Register attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Pairs with ThresholdClass. ManagedPeerType is the type given when _members was built,
        /// typeof(LanribexAccount), so an instance whose runtime type differs from it is a managed
        /// subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; the runtime uses it
        /// when a Java reference of this class has to become a C# object. transfer tells the base
        /// whether this wrapper now owns javaReference or must leave it to the caller.
        /// </summary>
        protected LanribexAccount(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java no-argument constructor, descriptor ()V. The empty third argument means
        /// no managed callback is registered for construction.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe LanribexAccount() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means a Java object was already attached to this wrapper
            // before the body ran, as when Java created the object first. Returning early keeps a
            // second Java object from being made for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing GetType() rather than typeof(LanribexAccount) lets a managed subclass
                // have its own Java class instantiated, so Java calls on it can come back through
                // the n_ callbacks. The result is a local reference.
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // Moves ownership of the local reference to this wrapper, which keeps its own
                // reference and frees the local one. It has to run before FinishCreateInstance,
                // which is handed this and works through its Handle.
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes creation for the object this now holds, using the same ()V descriptor
                // as the start step; the two calls must stay paired, with matching descriptors.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Caches the delegate handed to JNI for isActive. Being static, it stays reachable for the
        /// process lifetime; a delegate collected while Java still holds its native entry point
        /// would leave Java calling into freed code.
        /// </summary>
        static Delegate? cb_isActive;
#pragma warning disable IL2026
        /// <summary>
        /// Named as the third argument of the Active getter's Register attribute. The runtime calls
        /// it when it registers native methods for a Java class that overrides isActive, and the
        /// null check builds the delegate on the first request only.
        /// </summary>
        static Delegate GetIsActiveHandler()
        {
            if (cb_isActive == null)
                cb_isActive = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsActive);
            return cb_isActive;
        }

        /// <summary>
        /// Runs when Java calls isActive on an object backed by a managed subclass. GetObject finds
        /// the C# wrapper for native__this without taking the reference, which belongs to the JNI
        /// call, then reads the virtual Active so the subclass's override decides the answer.
        /// </summary>
        static bool n_IsActive(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Active;
        }
#pragma warning restore IL2026

        /// <summary>
        /// Cached delegate for setActive(boolean); the _Z suffix follows the Java parameter type.
        /// </summary>
        static Delegate? cb_setActive_Z;
#pragma warning disable IL2026
        /// <summary>
        /// Named in the Active setter's Register attribute and, like GetIsActiveHandler, built only
        /// on first request.
        /// </summary>
        static Delegate GetSetActive_ZHandler()
        {
            if (cb_setActive_Z == null)
                cb_setActive_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetActive_Z);
            return cb_setActive_Z;
        }

        /// <summary>
        /// The boolean arrives already converted from the JNI value. Assigning it through the
        /// virtual Active setter lets a subclass override intercept writes that come from Java.
        /// </summary>
        static void n_SetActive_Z(IntPtr jnienv, IntPtr native__this, bool active)
        {
            Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Active = active;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Virtual so a managed subclass can replace both accessors. Without an override, each read
        /// and write goes straight to the Java isActive or setActive method; no copy of the value
        /// is kept on the C# side.
        /// </summary>
        public virtual unsafe bool Active
        {
            // Descriptor ()Z means no parameters and a boolean result. Renaming the Java method or
            // changing its return type means changing this string, the __id below and the callback
            // delegate shape together.
            [Register("isActive", "()Z", "GetIsActiveHandler")]
            get
            {
                // The id is the Java method name, a dot, then its JNI descriptor. _members looks
                // the method up from it and caches the result, so a mismatch with the Java class
                // fails at run time on first use, not at build time.
                const string __id = "isActive.()Z";

                // For a plain LanribexAccount the call dispatches virtually in Java. For a managed
                // subclass it calls LanribexAccount's isActive non-virtually, so an override that
                // calls base.Active does not loop back through n_IsActive. The null argument
                // pointer means no parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }

            // Descriptor (Z)V: one boolean in, nothing back.
            [Register("setActive", "(Z)V", "GetSetActive_ZHandler")]
            set
            {
                const string __id = "setActive.(Z)V";
                // One stack slot per Java parameter. The buffer lives only for this call and needs
                // no heap allocation; stackalloc into a pointer is why the property is marked
                // unsafe.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                // Stores the bool in the slot as a JNI boolean.
                __args[0] = new Java.Interop.JniArgumentValue(value);
                // Same dispatch rule as the getter: virtual for a plain instance, non-virtual into
                // this class's Java method for a managed subclass.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for getApiVersion, filled on first request by GetGetApiVersionHandler.
        /// </summary>
        static Delegate? cb_getApiVersion;
#pragma warning disable IL2026
        static Delegate GetGetApiVersionHandler()
        {
            if (cb_getApiVersion == null)
                cb_getApiVersion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetApiVersion);
            return cb_getApiVersion;
        }

        /// <summary>
        /// Answers getApiVersion for a subclass instance. The virtual ApiVersion value goes back as
        /// a new local reference, which Java releases when the native call returns; a null Integer
        /// becomes a null Java reference.
        /// </summary>
        static IntPtr n_GetApiVersion(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ApiVersion);
        }
#pragma warning restore IL2026

        static Delegate? cb_setApiVersion_Ljava_lang_Integer_;
#pragma warning disable IL2026
        static Delegate GetSetApiVersion_Ljava_lang_Integer_Handler()
        {
            // Built once, on the first registration request for setApiVersion; the name of this
            // method is the third argument of the setter's Register attribute.
            if (cb_setApiVersion_Ljava_lang_Integer_ == null)
                cb_setApiVersion_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetApiVersion_Ljava_lang_Integer_);
            return cb_setApiVersion_Ljava_lang_Integer_;
        }

        /// <summary>
        /// native_apiVersion may be a null reference. GetObject then yields null, so a Java call
        /// passing null clears the value through the virtual setter.
        /// </summary>
        static void n_SetApiVersion_Ljava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_apiVersion)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer lets GetObject reuse or build a C# wrapper for the Integer without
            // freeing the reference, which Java owns for the length of the call.
            Java.Lang.Integer? apiVersion = Java.Lang.Object.GetObject<Java.Lang.Integer>(native_apiVersion, JniHandleOwnership.DoNotTransfer);
            __this.ApiVersion = apiVersion;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Kept as the boxed java.lang.Integer, so an absent version stays null. Callers that need
        /// an int must check for null before unboxing.
        /// </summary>
        public virtual unsafe Java.Lang.Integer? ApiVersion
        {
            [Register("getApiVersion", "()Ljava/lang/Integer;", "GetGetApiVersionHandler")]
            get
            {
                // Descriptor ()Ljava/lang/Integer;: no parameters, returns a java.lang.Integer
                // object.
                const string __id = "getApiVersion.()Ljava/lang/Integer;";

                // Returns a local JNI reference that the next line must release; no arguments are
                // passed.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the local reference to GetObject, which frees it after
                // finding or creating the wrapper. A zero handle gives null, so a Java null
                // reaches callers as null.
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setApiVersion", "(Ljava/lang/Integer;)V", "GetSetApiVersion_Ljava_lang_Integer_Handler")]
            set
            {
                // (Ljava/lang/Integer;)V: takes one Integer, returns nothing.
                const string __id = "setApiVersion.(Ljava/lang/Integer;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // A null value is sent as a zero handle, which Java reads as null. Otherwise
                    // the wrapper's existing handle is passed, and no new reference is created for
                    // the call.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps value reachable until the call returns. Without it, the wrapper could
                    // be collected once its Handle had been read, and its finalizer could release
                    // that reference while Java is still using it.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getCreated, built on first request by GetGetCreatedHandler.
        /// </summary>
        static Delegate? cb_getCreated;
#pragma warning disable IL2026
        static Delegate GetGetCreatedHandler()
        {
            if (cb_getCreated == null)
                cb_getCreated = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCreated);
            return cb_getCreated;
        }

        static IntPtr n_GetCreated(IntPtr jnienv, IntPtr native__this)
        {
            // Turns the managed Created text into a new java.lang.String local reference for Java,
            // which frees it when the call returns; a null string gives a null reference.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Created);
        }
#pragma warning restore IL2026

        static Delegate? cb_setCreated_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetCreated_Ljava_lang_String_Handler()
        {
            if (cb_setCreated_Ljava_lang_String_ == null)
                cb_setCreated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetCreated_Ljava_lang_String_);
            return cb_setCreated_Ljava_lang_String_;
        }

        static void n_SetCreated_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_created)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java characters into a .NET string. With DoNotTransfer it
            // leaves the incoming reference to Java; a null reference gives null.
            string? created = JNIEnv.GetString(native_created, JniHandleOwnership.DoNotTransfer);
            __this.Created = created;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Created carries Java's text as it is; nothing here parses it into a date.
        /// CreatedTimestamp is a separate Java property read with its own call, and nothing here
        /// keeps the two in step.
        /// </summary>
        public virtual unsafe string? Created
        {
            [Register("getCreated", "()Ljava/lang/String;", "GetGetCreatedHandler")]
            get
            {
                // Descriptor ()Ljava/lang/String;: no parameters, returns a String.
                const string __id = "getCreated.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString with TransferLocalRef copies the characters and then deletes the local
                // reference; a zero handle gives a null string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setCreated", "(Ljava/lang/String;)V", "GetSetCreated_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setCreated.(Ljava/lang/String;)V";

                // Creates the Java string before the try, so if creating it fails there is nothing
                // to free; a null value yields a null reference, which Java sees as null.
                IntPtr native_created = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_created);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Frees the Java string even when the call throws. Local references are
                    // limited per native frame, so a setter called many times from one
                    // long-running callback would otherwise pile them up.
                    JNIEnv.DeleteLocalRef(native_created);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getCreatedTimestamp; the static field keeps it alive for as long as
        /// JNI may call it.
        /// </summary>
        static Delegate? cb_getCreatedTimestamp;
#pragma warning disable IL2026
        static Delegate GetGetCreatedTimestampHandler()
        {
            if (cb_getCreatedTimestamp == null)
                cb_getCreatedTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCreatedTimestamp);
            return cb_getCreatedTimestamp;
        }

        static IntPtr n_GetCreatedTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            // The boxed Long from the virtual property becomes a new local reference for Java;
            // null becomes a null reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreatedTimestamp);
        }
#pragma warning restore IL2026

        static Delegate? cb_setCreatedTimestamp_Ljava_lang_Long_;
#pragma warning disable IL2026
        static Delegate GetSetCreatedTimestamp_Ljava_lang_Long_Handler()
        {
            if (cb_setCreatedTimestamp_Ljava_lang_Long_ == null)
                cb_setCreatedTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetCreatedTimestamp_Ljava_lang_Long_);
            // Returns the cached delegate, building it on first use; the Long setter's Register
            // attribute names this method.
            return cb_setCreatedTimestamp_Ljava_lang_Long_;
        }

        static void n_SetCreatedTimestamp_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_createdTimestamp)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java Long gives a null wrapper, so Java can clear the timestamp through the
            // virtual setter.
            Java.Lang.Long? createdTimestamp = Java.Lang.Object.GetObject<Java.Lang.Long>(native_createdTimestamp, JniHandleOwnership.DoNotTransfer);
            __this.CreatedTimestamp = createdTimestamp;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Boxed java.lang.Long rather than long, so an unset timestamp stays null. Its unit is not
        /// fixed here, and turning it into a date is left to callers.
        /// </summary>
        public virtual unsafe Java.Lang.Long? CreatedTimestamp
        {
            [Register("getCreatedTimestamp", "()Ljava/lang/Long;", "GetGetCreatedTimestampHandler")]
            get
            {
                // Descriptor ()Ljava/lang/Long;: no parameters, returns a Long object.
                const string __id = "getCreatedTimestamp.()Ljava/lang/Long;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The call's local reference is handed over and freed inside GetObject; a zero
                // handle becomes null.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setCreatedTimestamp", "(Ljava/lang/Long;)V", "GetSetCreatedTimestamp_Ljava_lang_Long_Handler")]
            set
            {
                // (Ljava/lang/Long;)V: one Long in, no result.
                const string __id = "setCreatedTimestamp.(Ljava/lang/Long;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // The cast to Java.Lang.Object reaches Handle through the base type. Null
                    // becomes a zero handle, which Java reads as null.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Holds the Long wrapper alive until Java returns, so finalization cannot
                    // release its reference in the middle of the call.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getEmails, built once by GetGetEmailsHandler.
        /// </summary>
        static Delegate? cb_getEmails;
#pragma warning disable IL2026
        static Delegate GetGetEmailsHandler()
        {
            if (cb_getEmails == null)
                cb_getEmails = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEmails);
            return cb_getEmails;
        }

        static IntPtr n_GetEmails(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the Java object behind the Emails wrapper as a new local reference; a null
            // Emails value gives a null reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Emails);
        }
#pragma warning restore IL2026

        /// <summary>
        /// Cache for the setEmails callback. The suffix spells out the Java parameter class, so a
        /// setEmails overload with a different parameter type would get a field of its own.
        /// </summary>
        static Delegate? cb_setEmails_Lcom_lanribex_android_sdk_account_models_Emails_;
#pragma warning disable IL2026
        static Delegate GetSetEmails_Lcom_lanribex_android_sdk_account_models_Emails_Handler()
        {
            if (cb_setEmails_Lcom_lanribex_android_sdk_account_models_Emails_ == null)
                cb_setEmails_Lcom_lanribex_android_sdk_account_models_Emails_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetEmails_Lcom_lanribex_android_sdk_account_models_Emails_);
            return cb_setEmails_Lcom_lanribex_android_sdk_account_models_Emails_;
        }

        static void n_SetEmails_Lcom_lanribex_android_sdk_account_models_Emails_(IntPtr jnienv, IntPtr native__this, IntPtr native_emails)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject<Emails> returns the C# wrapper already registered for this Java object if
            // there is one, or makes one. DoNotTransfer leaves the reference with Java.
            Emails? emails = Java.Lang.Object.GetObject<Emails>(native_emails, JniHandleOwnership.DoNotTransfer);
            __this.Emails = emails;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Emails is another wrapped Java object. Reads return a wrapper around the object the Java
        /// getter gives back, and writes pass the wrapper's reference, so both sides work on the
        /// same Java object.
        /// </summary>
        public virtual unsafe Emails? Emails
        {
            [Register("getEmails", "()Lcom/lanribex/android/sdk/account/models/Emails;", "GetGetEmailsHandler")]
            get
            {
                // The descriptor names the Java class
                // com/lanribex/android/sdk/account/models/Emails; it must match the Java getter's
                // return type exactly, or the lookup fails.
                const string __id = "getEmails.()Lcom/lanribex/android/sdk/account/models/Emails;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Maps the returned local reference to an Emails wrapper and frees it; a zero
                // handle gives null.
                return Java.Lang.Object.GetObject<Emails>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setEmails", "(Lcom/lanribex/android/sdk/account/models/Emails;)V", "GetSetEmails_Lcom_lanribex_android_sdk_account_models_Emails_Handler")]
            set
            {
                const string __id = "setEmails.(Lcom/lanribex/android/sdk/account/models/Emails;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // Same null-to-zero rule as the other object setters. global:: pins the cast
                    // to the binding's Java.Lang.Object type.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the Emails wrapper reachable until the Java call returns.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for isRegistered. This Java method has no setter bound on the same C#
        /// property.
        /// </summary>
        static Delegate? cb_isRegistered;
#pragma warning disable IL2026
        static Delegate GetIsRegisteredHandler()
        {
            if (cb_isRegistered == null)
                cb_isRegistered = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsRegistered);
            return cb_isRegistered;
        }

        static bool n_IsRegistered(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the virtual IsRegistered, so a subclass override answers Java's isRegistered
            // call.
            return Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsRegistered;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Read-only on the C# side. The boolean setter is the SetRegistered method further down,
        /// separate from the Registered property, which binds the String-typed getRegistered and
        /// setRegistered.
        /// </summary>
        public virtual unsafe bool IsRegistered
        {
            [Register("isRegistered", "()Z", "GetIsRegisteredHandler")]
            get
            {
                // Descriptor ()Z. Each read fetches the value from Java again, so it can change
                // between reads if Java code updates it.
                const string __id = "isRegistered.()Z";

                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Cached delegate for isVerified, filled by GetIsVerifiedHandler on first request.
        /// </summary>
        static Delegate? cb_isVerified;
#pragma warning disable IL2026
        static Delegate GetIsVerifiedHandler()
        {
            if (cb_isVerified == null)
                cb_isVerified = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsVerified);
            return cb_isVerified;
        }

        static bool n_IsVerified(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the virtual IsVerified, so a subclass override answers the Java call.
            return Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsVerified;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Read-only like IsRegistered. Boolean writes go through SetVerified(bool), while the
        /// Verified property carries the String-typed getVerified and setVerified.
        /// </summary>
        public virtual unsafe bool IsVerified
        {
            [Register("isVerified", "()Z", "GetIsVerifiedHandler")]
            get
            {
                const string __id = "isVerified.()Z";

                // The Java boolean comes back directly as a bool, with no reference to free.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Cached delegate for getLastLogin.
        /// </summary>
        static Delegate? cb_getLastLogin;
#pragma warning disable IL2026
        static Delegate GetGetLastLoginHandler()
        {
            if (cb_getLastLogin == null)
                cb_getLastLogin = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLastLogin);
            return cb_getLastLogin;
        }

        static IntPtr n_GetLastLogin(IntPtr jnienv, IntPtr native__this)
        {
            // Makes a new Java string from the managed LastLogin text; null gives a null
            // reference.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastLogin);
        }
#pragma warning restore IL2026

        static Delegate? cb_setLastLogin_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetLastLogin_Ljava_lang_String_Handler()
        {
            if (cb_setLastLogin_Ljava_lang_String_ == null)
                cb_setLastLogin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLastLogin_Ljava_lang_String_);
            return cb_setLastLogin_Ljava_lang_String_;
        }

        static void n_SetLastLogin_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_lastLogin)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java text without taking the reference. A null argument clears LastLogin
            // through the virtual setter.
            string? lastLogin = JNIEnv.GetString(native_lastLogin, JniHandleOwnership.DoNotTransfer);
            __this.LastLogin = lastLogin;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Text as Java holds it. LastLoginTimestamp is a separate Long property with its own Java
        /// getter and setter, and nothing here keeps the two in step.
        /// </summary>
        public virtual unsafe string? LastLogin
        {
            [Register("getLastLogin", "()Ljava/lang/String;", "GetGetLastLoginHandler")]
            get
            {
                const string __id = "getLastLogin.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the text and frees the returned local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setLastLogin", "(Ljava/lang/String;)V", "GetSetLastLogin_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setLastLogin.(Ljava/lang/String;)V";

                // Creates the Java string argument; the finally block below frees it.
                IntPtr native_lastLogin = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_lastLogin);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Freed even on an exception, because of the same per-frame limit on local
                    // references as in the other string setters.
                    JNIEnv.DeleteLocalRef(native_lastLogin);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getLastLoginTimestamp.
        /// </summary>
        static Delegate? cb_getLastLoginTimestamp;
#pragma warning disable IL2026
        static Delegate GetGetLastLoginTimestampHandler()
        {
            if (cb_getLastLoginTimestamp == null)
                cb_getLastLoginTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLastLoginTimestamp);
            return cb_getLastLoginTimestamp;
        }

        static IntPtr n_GetLastLoginTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            // Returns a local reference to the Long, or a null reference when the property is
            // null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastLoginTimestamp);
        }
#pragma warning restore IL2026

        static Delegate? cb_setLastLoginTimestamp_Ljava_lang_Long_;
#pragma warning disable IL2026
        static Delegate GetSetLastLoginTimestamp_Ljava_lang_Long_Handler()
        {
            if (cb_setLastLoginTimestamp_Ljava_lang_Long_ == null)
                cb_setLastLoginTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLastLoginTimestamp_Ljava_lang_Long_);
            return cb_setLastLoginTimestamp_Ljava_lang_Long_;
        }

        static void n_SetLastLoginTimestamp_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_lastLoginTimestamp)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Long without taking its reference; null stays null.
            Java.Lang.Long? lastLoginTimestamp = Java.Lang.Object.GetObject<Java.Lang.Long>(native_lastLoginTimestamp, JniHandleOwnership.DoNotTransfer);
            __this.LastLoginTimestamp = lastLoginTimestamp;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Nullable boxed Long, following the same null and reference rules as CreatedTimestamp.
        /// </summary>
        public virtual unsafe Java.Lang.Long? LastLoginTimestamp
        {
            [Register("getLastLoginTimestamp", "()Ljava/lang/Long;", "GetGetLastLoginTimestampHandler")]
            get
            {
                const string __id = "getLastLoginTimestamp.()Ljava/lang/Long;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Hands over and frees the local reference returned by Java.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setLastLoginTimestamp", "(Ljava/lang/Long;)V", "GetSetLastLoginTimestamp_Ljava_lang_Long_Handler")]
            set
            {
                const string __id = "setLastLoginTimestamp.(Ljava/lang/Long;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // Null becomes a zero handle; otherwise the wrapper's own handle is passed.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the wrapper alive until Java returns.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getLastUpdated.
        /// </summary>
        static Delegate? cb_getLastUpdated;
#pragma warning disable IL2026
        static Delegate GetGetLastUpdatedHandler()
        {
            if (cb_getLastUpdated == null)
                cb_getLastUpdated = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLastUpdated);
            return cb_getLastUpdated;
        }

        static IntPtr n_GetLastUpdated(IntPtr jnienv, IntPtr native__this)
        {
            // New Java string from LastUpdated; null maps to a null reference.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastUpdated);
        }
#pragma warning restore IL2026

        static Delegate? cb_setLastUpdated_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetLastUpdated_Ljava_lang_String_Handler()
        {
            if (cb_setLastUpdated_Ljava_lang_String_ == null)
                cb_setLastUpdated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLastUpdated_Ljava_lang_String_);
            return cb_setLastUpdated_Ljava_lang_String_;
        }

        static void n_SetLastUpdated_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_lastUpdated)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java text into a .NET string and leaves the reference to Java.
            string? lastUpdated = JNIEnv.GetString(native_lastUpdated, JniHandleOwnership.DoNotTransfer);
            __this.LastUpdated = lastUpdated;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Text read from and written to Java on every access. LastUpdatedTimestamp holds the
        /// matching Long on its own.
        /// </summary>
        public virtual unsafe string? LastUpdated
        {
            [Register("getLastUpdated", "()Ljava/lang/String;", "GetGetLastUpdatedHandler")]
            get
            {
                const string __id = "getLastUpdated.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the returned text and frees the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setLastUpdated", "(Ljava/lang/String;)V", "GetSetLastUpdated_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setLastUpdated.(Ljava/lang/String;)V";

                IntPtr native_lastUpdated = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_lastUpdated);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Frees the argument string whether or not setLastUpdated throws.
                    JNIEnv.DeleteLocalRef(native_lastUpdated);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getLastUpdatedTimestamp.
        /// </summary>
        static Delegate? cb_getLastUpdatedTimestamp;
#pragma warning disable IL2026
        static Delegate GetGetLastUpdatedTimestampHandler()
        {
            if (cb_getLastUpdatedTimestamp == null)
                cb_getLastUpdatedTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLastUpdatedTimestamp);
            return cb_getLastUpdatedTimestamp;
        }

        static IntPtr n_GetLastUpdatedTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            // The Long becomes a new local reference for Java, or a null reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastUpdatedTimestamp);
        }
#pragma warning restore IL2026

        static Delegate? cb_setLastUpdatedTimestamp_Ljava_lang_Long_;
#pragma warning disable IL2026
        static Delegate GetSetLastUpdatedTimestamp_Ljava_lang_Long_Handler()
        {
            if (cb_setLastUpdatedTimestamp_Ljava_lang_Long_ == null)
                cb_setLastUpdatedTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLastUpdatedTimestamp_Ljava_lang_Long_);
            return cb_setLastUpdatedTimestamp_Ljava_lang_Long_;
        }

        static void n_SetLastUpdatedTimestamp_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_lastUpdatedTimestamp)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer: Java keeps ownership of the incoming Long reference.
            Java.Lang.Long? lastUpdatedTimestamp = Java.Lang.Object.GetObject<Java.Lang.Long>(native_lastUpdatedTimestamp, JniHandleOwnership.DoNotTransfer);
            __this.LastUpdatedTimestamp = lastUpdatedTimestamp;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Boxed and nullable, like the other timestamp properties.
        /// </summary>
        public virtual unsafe Java.Lang.Long? LastUpdatedTimestamp
        {
            [Register("getLastUpdatedTimestamp", "()Ljava/lang/Long;", "GetGetLastUpdatedTimestampHandler")]
            get
            {
                const string __id = "getLastUpdatedTimestamp.()Ljava/lang/Long;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Local reference handed to GetObject and freed there.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setLastUpdatedTimestamp", "(Ljava/lang/Long;)V", "GetSetLastUpdatedTimestamp_Ljava_lang_Long_Handler")]
            set
            {
                const string __id = "setLastUpdatedTimestamp.(Ljava/lang/Long;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // Null is sent as a zero handle.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the Long wrapper reachable through the Java call.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getLoginProvider.
        /// </summary>
        static Delegate? cb_getLoginProvider;
#pragma warning disable IL2026
        static Delegate GetGetLoginProviderHandler()
        {
            if (cb_getLoginProvider == null)
                cb_getLoginProvider = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLoginProvider);
            return cb_getLoginProvider;
        }

        static IntPtr n_GetLoginProvider(IntPtr jnienv, IntPtr native__this)
        {
            // Returns LoginProvider as a new Java string, or null.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoginProvider);
        }
#pragma warning restore IL2026

        static Delegate? cb_setLoginProvider_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetLoginProvider_Ljava_lang_String_Handler()
        {
            if (cb_setLoginProvider_Ljava_lang_String_ == null)
                cb_setLoginProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLoginProvider_Ljava_lang_String_);
            return cb_setLoginProvider_Ljava_lang_String_;
        }

        static void n_SetLoginProvider_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_loginProvider)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the incoming text; a null reference becomes a null string.
            string? loginProvider = JNIEnv.GetString(native_loginProvider, JniHandleOwnership.DoNotTransfer);
            __this.LoginProvider = loginProvider;
        }
#pragma warning restore IL2026
        /// <summary>
        /// A plain String read and written through Java on each access; nothing here checks it
        /// against SocialProviders or against any fixed set of values.
        /// </summary>
        public virtual unsafe string? LoginProvider
        {
            [Register("getLoginProvider", "()Ljava/lang/String;", "GetGetLoginProviderHandler")]
            get
            {
                const string __id = "getLoginProvider.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies and frees the returned string reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setLoginProvider", "(Ljava/lang/String;)V", "GetSetLoginProvider_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setLoginProvider.(Ljava/lang/String;)V";

                IntPtr native_loginProvider = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_loginProvider);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deleted in finally so a failing setLoginProvider call still frees the
                    // argument.
                    JNIEnv.DeleteLocalRef(native_loginProvider);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getOldestDataUpdated.
        /// </summary>
        static Delegate? cb_getOldestDataUpdated;
#pragma warning disable IL2026
        static Delegate GetGetOldestDataUpdatedHandler()
        {
            if (cb_getOldestDataUpdated == null)
                cb_getOldestDataUpdated = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetOldestDataUpdated);
            return cb_getOldestDataUpdated;
        }

        static IntPtr n_GetOldestDataUpdated(IntPtr jnienv, IntPtr native__this)
        {
            // New Java string from OldestDataUpdated; null gives a null reference.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OldestDataUpdated);
        }
#pragma warning restore IL2026

        static Delegate? cb_setOldestDataUpdated_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetOldestDataUpdated_Ljava_lang_String_Handler()
        {
            if (cb_setOldestDataUpdated_Ljava_lang_String_ == null)
                cb_setOldestDataUpdated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOldestDataUpdated_Ljava_lang_String_);
            return cb_setOldestDataUpdated_Ljava_lang_String_;
        }

        static void n_SetOldestDataUpdated_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_oldestDataUpdated)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java text without taking the reference.
            string? oldestDataUpdated = JNIEnv.GetString(native_oldestDataUpdated, JniHandleOwnership.DoNotTransfer);
            __this.OldestDataUpdated = oldestDataUpdated;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Text form of the value; OldestDataUpdatedTimestamp is bound separately as a Long, and
        /// neither property derives the other.
        /// </summary>
        public virtual unsafe string? OldestDataUpdated
        {
            [Register("getOldestDataUpdated", "()Ljava/lang/String;", "GetGetOldestDataUpdatedHandler")]
            get
            {
                const string __id = "getOldestDataUpdated.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the text and then deletes the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setOldestDataUpdated", "(Ljava/lang/String;)V", "GetSetOldestDataUpdated_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setOldestDataUpdated.(Ljava/lang/String;)V";

                IntPtr native_oldestDataUpdated = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_oldestDataUpdated);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Freed even on an exception, keeping local references from building up across
                    // repeated sets.
                    JNIEnv.DeleteLocalRef(native_oldestDataUpdated);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getOldestDataUpdatedTimestamp.
        /// </summary>
        static Delegate? cb_getOldestDataUpdatedTimestamp;
#pragma warning disable IL2026
        static Delegate GetGetOldestDataUpdatedTimestampHandler()
        {
            if (cb_getOldestDataUpdatedTimestamp == null)
                cb_getOldestDataUpdatedTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetOldestDataUpdatedTimestamp);
            return cb_getOldestDataUpdatedTimestamp;
        }

        static IntPtr n_GetOldestDataUpdatedTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            // Local reference to the Long for Java, or null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OldestDataUpdatedTimestamp);
        }
#pragma warning restore IL2026

        static Delegate? cb_setOldestDataUpdatedTimestamp_Ljava_lang_Long_;
#pragma warning disable IL2026
        static Delegate GetSetOldestDataUpdatedTimestamp_Ljava_lang_Long_Handler()
        {
            if (cb_setOldestDataUpdatedTimestamp_Ljava_lang_Long_ == null)
                cb_setOldestDataUpdatedTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOldestDataUpdatedTimestamp_Ljava_lang_Long_);
            return cb_setOldestDataUpdatedTimestamp_Ljava_lang_Long_;
        }

        static void n_SetOldestDataUpdatedTimestamp_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_oldestDataUpdatedTimestamp)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Long without taking its reference.
            Java.Lang.Long? oldestDataUpdatedTimestamp = Java.Lang.Object.GetObject<Java.Lang.Long>(native_oldestDataUpdatedTimestamp, JniHandleOwnership.DoNotTransfer);
            __this.OldestDataUpdatedTimestamp = oldestDataUpdatedTimestamp;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Nullable boxed Long; null means no value.
        /// </summary>
        public virtual unsafe Java.Lang.Long? OldestDataUpdatedTimestamp
        {
            [Register("getOldestDataUpdatedTimestamp", "()Ljava/lang/Long;", "GetGetOldestDataUpdatedTimestampHandler")]
            get
            {
                const string __id = "getOldestDataUpdatedTimestamp.()Ljava/lang/Long;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Takes over and frees the local reference.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setOldestDataUpdatedTimestamp", "(Ljava/lang/Long;)V", "GetSetOldestDataUpdatedTimestamp_Ljava_lang_Long_Handler")]
            set
            {
                const string __id = "setOldestDataUpdatedTimestamp.(Ljava/lang/Long;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // A null value is passed as a zero handle.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the wrapper alive for the length of the call.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getProfile.
        /// </summary>
        static Delegate? cb_getProfile;
#pragma warning disable IL2026
        static Delegate GetGetProfileHandler()
        {
            if (cb_getProfile == null)
                cb_getProfile = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetProfile);
            return cb_getProfile;
        }

        static IntPtr n_GetProfile(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the Java object behind the Profile wrapper as a new local reference, or
            // null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Profile);
        }
#pragma warning restore IL2026

        static Delegate? cb_setProfile_Lcom_lanribex_android_sdk_account_models_Profile_;
#pragma warning disable IL2026
        static Delegate GetSetProfile_Lcom_lanribex_android_sdk_account_models_Profile_Handler()
        {
            if (cb_setProfile_Lcom_lanribex_android_sdk_account_models_Profile_ == null)
                cb_setProfile_Lcom_lanribex_android_sdk_account_models_Profile_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetProfile_Lcom_lanribex_android_sdk_account_models_Profile_);
            return cb_setProfile_Lcom_lanribex_android_sdk_account_models_Profile_;
        }

        static void n_SetProfile_Lcom_lanribex_android_sdk_account_models_Profile_(IntPtr jnienv, IntPtr native__this, IntPtr native_profile)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Finds or creates the Profile wrapper for the incoming Java object; DoNotTransfer
            // leaves the reference with Java.
            Profile? profile = Java.Lang.Object.GetObject<Profile>(native_profile, JniHandleOwnership.DoNotTransfer);
            __this.Profile = profile;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Profile is a wrapped Java object, passed by reference in both directions, so a change
        /// made through the returned wrapper acts on the Java object that Java holds.
        /// </summary>
        public virtual unsafe Profile? Profile
        {
            [Register("getProfile", "()Lcom/lanribex/android/sdk/account/models/Profile;", "GetGetProfileHandler")]
            get
            {
                const string __id = "getProfile.()Lcom/lanribex/android/sdk/account/models/Profile;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Maps the returned local reference to a Profile wrapper and frees it; a zero
                // handle gives null.
                return Java.Lang.Object.GetObject<Profile>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setProfile", "(Lcom/lanribex/android/sdk/account/models/Profile;)V", "GetSetProfile_Lcom_lanribex_android_sdk_account_models_Profile_Handler")]
            set
            {
                const string __id = "setProfile.(Lcom/lanribex/android/sdk/account/models/Profile;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // A null Profile is sent as a zero handle; otherwise the wrapper's handle is
                    // passed.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the Profile wrapper reachable until Java returns.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the String getRegistered; cb_isRegistered and cb_setRegistered_Z are
        /// separate because Java sees them as different methods.
        /// </summary>
        static Delegate? cb_getRegistered;
#pragma warning disable IL2026
        static Delegate GetGetRegisteredHandler()
        {
            if (cb_getRegistered == null)
                cb_getRegistered = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRegistered);
            return cb_getRegistered;
        }

        static IntPtr n_GetRegistered(IntPtr jnienv, IntPtr native__this)
        {
            // New Java string from the Registered text, or null.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Registered);
        }
#pragma warning restore IL2026

        /// <summary>
        /// Cache for setRegistered(String). The _Ljava_lang_String_ suffix keeps it apart from
        /// cb_setRegistered_Z, the boolean overload with the same Java name.
        /// </summary>
        static Delegate? cb_setRegistered_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetRegistered_Ljava_lang_String_Handler()
        {
            if (cb_setRegistered_Ljava_lang_String_ == null)
                cb_setRegistered_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRegistered_Ljava_lang_String_);
            return cb_setRegistered_Ljava_lang_String_;
        }

        static void n_SetRegistered_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_registered)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the incoming text and leaves the reference with Java.
            string? registered = JNIEnv.GetString(native_registered, JniHandleOwnership.DoNotTransfer);
            __this.Registered = registered;
        }
#pragma warning restore IL2026
        /// <summary>
        /// String-typed registration value. IsRegistered and SetRegistered(bool) bind the boolean
        /// methods, and JNI tells the overloads apart only by descriptor.
        /// </summary>
        public virtual unsafe string? Registered
        {
            [Register("getRegistered", "()Ljava/lang/String;", "GetGetRegisteredHandler")]
            get
            {
                const string __id = "getRegistered.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setRegistered", "(Ljava/lang/String;)V", "GetSetRegistered_Ljava_lang_String_Handler")]
            set
            {
                // The (Ljava/lang/String;)V descriptor selects the String overload; with (Z)V the
                // same name reaches the boolean method used by SetRegistered.
                const string __id = "setRegistered.(Ljava/lang/String;)V";

                IntPtr native_registered = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_registered);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Frees the argument string even if the call throws.
                    JNIEnv.DeleteLocalRef(native_registered);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getRegisteredTimestamp.
        /// </summary>
        static Delegate? cb_getRegisteredTimestamp;
#pragma warning disable IL2026
        static Delegate GetGetRegisteredTimestampHandler()
        {
            if (cb_getRegisteredTimestamp == null)
                cb_getRegisteredTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRegisteredTimestamp);
            return cb_getRegisteredTimestamp;
        }

        static IntPtr n_GetRegisteredTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            // The Long goes back as a new local reference, or null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RegisteredTimestamp);
        }
#pragma warning restore IL2026

        static Delegate? cb_setRegisteredTimestamp_Ljava_lang_Long_;
#pragma warning disable IL2026
        static Delegate GetSetRegisteredTimestamp_Ljava_lang_Long_Handler()
        {
            if (cb_setRegisteredTimestamp_Ljava_lang_Long_ == null)
                cb_setRegisteredTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRegisteredTimestamp_Ljava_lang_Long_);
            return cb_setRegisteredTimestamp_Ljava_lang_Long_;
        }

        static void n_SetRegisteredTimestamp_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_registeredTimestamp)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Long without taking its reference.
            Java.Lang.Long? registeredTimestamp = Java.Lang.Object.GetObject<Java.Lang.Long>(native_registeredTimestamp, JniHandleOwnership.DoNotTransfer);
            __this.RegisteredTimestamp = registeredTimestamp;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Nullable boxed Long, independent of the Registered text and of IsRegistered.
        /// </summary>
        public virtual unsafe Java.Lang.Long? RegisteredTimestamp
        {
            [Register("getRegisteredTimestamp", "()Ljava/lang/Long;", "GetGetRegisteredTimestampHandler")]
            get
            {
                const string __id = "getRegisteredTimestamp.()Ljava/lang/Long;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Local reference handed over and freed.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setRegisteredTimestamp", "(Ljava/lang/Long;)V", "GetSetRegisteredTimestamp_Ljava_lang_Long_Handler")]
            set
            {
                const string __id = "setRegisteredTimestamp.(Ljava/lang/Long;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // Null becomes a zero handle.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the wrapper alive through the call.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getSessionInfo.
        /// </summary>
        static Delegate? cb_getSessionInfo;
#pragma warning disable IL2026
        static Delegate GetGetSessionInfoHandler()
        {
            if (cb_getSessionInfo == null)
                cb_getSessionInfo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSessionInfo);
            return cb_getSessionInfo;
        }

        static IntPtr n_GetSessionInfo(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the SessionInfo's Java object as a new local reference, or null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SessionInfo);
        }
#pragma warning restore IL2026

        static Delegate? cb_setSessionInfo_Lcom_lanribex_android_sdk_session_SessionInfo_;
#pragma warning disable IL2026
        static Delegate GetSetSessionInfo_Lcom_lanribex_android_sdk_session_SessionInfo_Handler()
        {
            if (cb_setSessionInfo_Lcom_lanribex_android_sdk_session_SessionInfo_ == null)
                cb_setSessionInfo_Lcom_lanribex_android_sdk_session_SessionInfo_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSessionInfo_Lcom_lanribex_android_sdk_session_SessionInfo_);
            return cb_setSessionInfo_Lcom_lanribex_android_sdk_session_SessionInfo_;
        }

        static void n_SetSessionInfo_Lcom_lanribex_android_sdk_session_SessionInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_sessionInfo)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Fully qualified because SessionInfo is in the IxdaZa.Android.Session namespace;
            // DoNotTransfer leaves the reference with Java.
            IxdaZa.Android.Session.SessionInfo? sessionInfo = Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo>(native_sessionInfo, JniHandleOwnership.DoNotTransfer);
            __this.SessionInfo = sessionInfo;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Wrapped Java object from the session package (descriptor
        /// com/lanribex/android/sdk/session/SessionInfo), passed by reference both ways like
        /// Profile and Emails.
        /// </summary>
        public virtual unsafe IxdaZa.Android.Session.SessionInfo? SessionInfo
        {
            [Register("getSessionInfo", "()Lcom/lanribex/android/sdk/session/SessionInfo;", "GetGetSessionInfoHandler")]
            get
            {
                const string __id = "getSessionInfo.()Lcom/lanribex/android/sdk/session/SessionInfo;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Maps and frees the returned local reference; a zero handle gives null.
                return Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setSessionInfo", "(Lcom/lanribex/android/sdk/session/SessionInfo;)V", "GetSetSessionInfo_Lcom_lanribex_android_sdk_session_SessionInfo_Handler")]
            set
            {
                const string __id = "setSessionInfo.(Lcom/lanribex/android/sdk/session/SessionInfo;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // Null is sent as a zero handle; otherwise the wrapper's handle is passed.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the SessionInfo wrapper reachable until Java returns.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getSignatureTimestamp.
        /// </summary>
        static Delegate? cb_getSignatureTimestamp;
#pragma warning disable IL2026
        static Delegate GetGetSignatureTimestampHandler()
        {
            if (cb_getSignatureTimestamp == null)
                cb_getSignatureTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSignatureTimestamp);
            return cb_getSignatureTimestamp;
        }

        static IntPtr n_GetSignatureTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            // The Long becomes a local reference for Java, or null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SignatureTimestamp);
        }
#pragma warning restore IL2026

        static Delegate? cb_setSignatureTimestamp_Ljava_lang_Long_;
#pragma warning disable IL2026
        static Delegate GetSetSignatureTimestamp_Ljava_lang_Long_Handler()
        {
            if (cb_setSignatureTimestamp_Ljava_lang_Long_ == null)
                cb_setSignatureTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSignatureTimestamp_Ljava_lang_Long_);
            return cb_setSignatureTimestamp_Ljava_lang_Long_;
        }

        static void n_SetSignatureTimestamp_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_signatureTimestamp)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Long without taking ownership.
            Java.Lang.Long? signatureTimestamp = Java.Lang.Object.GetObject<Java.Lang.Long>(native_signatureTimestamp, JniHandleOwnership.DoNotTransfer);
            __this.SignatureTimestamp = signatureTimestamp;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Boxed, nullable Long; nothing here checks it against UIDSignature.
        /// </summary>
        public virtual unsafe Java.Lang.Long? SignatureTimestamp
        {
            [Register("getSignatureTimestamp", "()Ljava/lang/Long;", "GetGetSignatureTimestampHandler")]
            get
            {
                const string __id = "getSignatureTimestamp.()Ljava/lang/Long;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Takes over and frees the returned local reference.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setSignatureTimestamp", "(Ljava/lang/Long;)V", "GetSetSignatureTimestamp_Ljava_lang_Long_Handler")]
            set
            {
                const string __id = "setSignatureTimestamp.(Ljava/lang/Long;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // Null is passed as a zero handle.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the Long wrapper alive until the call returns.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getSocialProviders.
        /// </summary>
        static Delegate? cb_getSocialProviders;
#pragma warning disable IL2026
        static Delegate GetGetSocialProvidersHandler()
        {
            if (cb_getSocialProviders == null)
                cb_getSocialProviders = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSocialProviders);
            return cb_getSocialProviders;
        }

        static IntPtr n_GetSocialProviders(IntPtr jnienv, IntPtr native__this)
        {
            // New Java string from SocialProviders, or null.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SocialProviders);
        }
#pragma warning restore IL2026

        static Delegate? cb_setSocialProviders_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetSocialProviders_Ljava_lang_String_Handler()
        {
            if (cb_setSocialProviders_Ljava_lang_String_ == null)
                cb_setSocialProviders_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSocialProviders_Ljava_lang_String_);
            return cb_setSocialProviders_Ljava_lang_String_;
        }

        static void n_SetSocialProviders_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_socialProviders)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the incoming text; a null reference gives null.
            string? socialProviders = JNIEnv.GetString(native_socialProviders, JniHandleOwnership.DoNotTransfer);
            __this.SocialProviders = socialProviders;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Carried as one String; any list held inside the text is not split or parsed here.
        /// </summary>
        public virtual unsafe string? SocialProviders
        {
            [Register("getSocialProviders", "()Ljava/lang/String;", "GetGetSocialProvidersHandler")]
            get
            {
                const string __id = "getSocialProviders.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the text and frees the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setSocialProviders", "(Ljava/lang/String;)V", "GetSetSocialProviders_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setSocialProviders.(Ljava/lang/String;)V";

                IntPtr native_socialProviders = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_socialProviders);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Freed in finally so a failing call still releases the argument.
                    JNIEnv.DeleteLocalRef(native_socialProviders);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getUID.
        /// </summary>
        static Delegate? cb_getUID;
#pragma warning disable IL2026
        static Delegate GetGetUIDHandler()
        {
            if (cb_getUID == null)
                cb_getUID = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUID);
            return cb_getUID;
        }

        static IntPtr n_GetUID(IntPtr jnienv, IntPtr native__this)
        {
            // Returns UID as a new Java string, or a null reference.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UID);
        }
#pragma warning restore IL2026

        static Delegate? cb_setUID_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetUID_Ljava_lang_String_Handler()
        {
            if (cb_setUID_Ljava_lang_String_ == null)
                cb_setUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetUID_Ljava_lang_String_);
            return cb_setUID_Ljava_lang_String_;
        }

        static void n_SetUID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_UID)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java text into a .NET string without taking the reference.
            string? uID = JNIEnv.GetString(native_UID, JniHandleOwnership.DoNotTransfer);
            __this.UID = uID;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Read and written through Java on each access. UID and UIDSignature are separate
        /// properties, and nothing here checks one against the other.
        /// </summary>
        public virtual unsafe string? UID
        {
            [Register("getUID", "()Ljava/lang/String;", "GetGetUIDHandler")]
            get
            {
                const string __id = "getUID.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the returned text and deletes the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setUID", "(Ljava/lang/String;)V", "GetSetUID_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setUID.(Ljava/lang/String;)V";

                IntPtr native_UID = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_UID);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Released even when the Java call throws.
                    JNIEnv.DeleteLocalRef(native_UID);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getUIDSignature.
        /// </summary>
        static Delegate? cb_getUIDSignature;
#pragma warning disable IL2026
        static Delegate GetGetUIDSignatureHandler()
        {
            if (cb_getUIDSignature == null)
                cb_getUIDSignature = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUIDSignature);
            return cb_getUIDSignature;
        }

        static IntPtr n_GetUIDSignature(IntPtr jnienv, IntPtr native__this)
        {
            // New Java string from UIDSignature, or null.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UIDSignature);
        }
#pragma warning restore IL2026

        static Delegate? cb_setUIDSignature_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetUIDSignature_Ljava_lang_String_Handler()
        {
            if (cb_setUIDSignature_Ljava_lang_String_ == null)
                cb_setUIDSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetUIDSignature_Ljava_lang_String_);
            return cb_setUIDSignature_Ljava_lang_String_;
        }

        static void n_SetUIDSignature_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_UIDSignature)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the incoming text and leaves the reference with Java.
            string? uIDSignature = JNIEnv.GetString(native_UIDSignature, JniHandleOwnership.DoNotTransfer);
            __this.UIDSignature = uIDSignature;
        }
#pragma warning restore IL2026
        /// <summary>
        /// String passed through unchanged in both directions; no check or transformation is
        /// applied on the C# side.
        /// </summary>
        public virtual unsafe string? UIDSignature
        {
            [Register("getUIDSignature", "()Ljava/lang/String;", "GetGetUIDSignatureHandler")]
            get
            {
                const string __id = "getUIDSignature.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies and frees the returned string reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setUIDSignature", "(Ljava/lang/String;)V", "GetSetUIDSignature_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setUIDSignature.(Ljava/lang/String;)V";

                IntPtr native_UIDSignature = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_UIDSignature);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Freed in finally, like the other string setters.
                    JNIEnv.DeleteLocalRef(native_UIDSignature);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the String getVerified; the boolean isVerified has its own
        /// cb_isVerified.
        /// </summary>
        static Delegate? cb_getVerified;
#pragma warning disable IL2026
        static Delegate GetGetVerifiedHandler()
        {
            if (cb_getVerified == null)
                cb_getVerified = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVerified);
            return cb_getVerified;
        }

        static IntPtr n_GetVerified(IntPtr jnienv, IntPtr native__this)
        {
            // New Java string from the Verified text, or null.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Verified);
        }
#pragma warning restore IL2026

        /// <summary>
        /// Cache for setVerified(String); cb_setVerified_Z covers the boolean overload of the same
        /// Java name.
        /// </summary>
        static Delegate? cb_setVerified_Ljava_lang_String_;
#pragma warning disable IL2026
        static Delegate GetSetVerified_Ljava_lang_String_Handler()
        {
            if (cb_setVerified_Ljava_lang_String_ == null)
                cb_setVerified_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetVerified_Ljava_lang_String_);
            return cb_setVerified_Ljava_lang_String_;
        }

        static void n_SetVerified_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_verified)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the incoming text without taking the reference.
            string? verified = JNIEnv.GetString(native_verified, JniHandleOwnership.DoNotTransfer);
            __this.Verified = verified;
        }
#pragma warning restore IL2026
        /// <summary>
        /// String form of the verification value. IsVerified and SetVerified(bool) bind the boolean
        /// methods, told apart from this pair only by descriptor.
        /// </summary>
        public virtual unsafe string? Verified
        {
            [Register("getVerified", "()Ljava/lang/String;", "GetGetVerifiedHandler")]
            get
            {
                const string __id = "getVerified.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the text and frees the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setVerified", "(Ljava/lang/String;)V", "GetSetVerified_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setVerified.(Ljava/lang/String;)V";

                IntPtr native_verified = JNIEnv.NewString(value);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_verified);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the argument string whether or not setVerified throws.
                    JNIEnv.DeleteLocalRef(native_verified);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getVerifiedTimestamp.
        /// </summary>
        static Delegate? cb_getVerifiedTimestamp;
#pragma warning disable IL2026
        static Delegate GetGetVerifiedTimestampHandler()
        {
            if (cb_getVerifiedTimestamp == null)
                cb_getVerifiedTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVerifiedTimestamp);
            return cb_getVerifiedTimestamp;
        }

        static IntPtr n_GetVerifiedTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the Long as a new local reference, or null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VerifiedTimestamp);
        }
#pragma warning restore IL2026

        static Delegate? cb_setVerifiedTimestamp_Ljava_lang_Long_;
#pragma warning disable IL2026
        static Delegate GetSetVerifiedTimestamp_Ljava_lang_Long_Handler()
        {
            if (cb_setVerifiedTimestamp_Ljava_lang_Long_ == null)
                cb_setVerifiedTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetVerifiedTimestamp_Ljava_lang_Long_);
            return cb_setVerifiedTimestamp_Ljava_lang_Long_;
        }

        static void n_SetVerifiedTimestamp_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_verifiedTimestamp)
        {
            LanribexAccount __this = Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Long without taking ownership.
            Java.Lang.Long? verifiedTimestamp = Java.Lang.Object.GetObject<Java.Lang.Long>(native_verifiedTimestamp, JniHandleOwnership.DoNotTransfer);
            __this.VerifiedTimestamp = verifiedTimestamp;
        }
#pragma warning restore IL2026
        /// <summary>
        /// Nullable boxed Long, separate from the Verified text and from IsVerified.
        /// </summary>
        public virtual unsafe Java.Lang.Long? VerifiedTimestamp
        {
            [Register("getVerifiedTimestamp", "()Ljava/lang/Long;", "GetGetVerifiedTimestampHandler")]
            get
            {
                const string __id = "getVerifiedTimestamp.()Ljava/lang/Long;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Takes over and frees the local reference.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setVerifiedTimestamp", "(Ljava/lang/Long;)V", "GetSetVerifiedTimestamp_Ljava_lang_Long_Handler")]
            set
            {
                const string __id = "setVerifiedTimestamp.(Ljava/lang/Long;)V";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    // Null becomes a zero handle.
                    __args[0] = new Java.Interop.JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the wrapper alive until Java returns.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for setRegistered(boolean); the _Z suffix separates it from the String
        /// overload's cache.
        /// </summary>
        static Delegate? cb_setRegistered_Z;
#pragma warning disable IL2026
        static Delegate GetSetRegistered_ZHandler()
        {
            if (cb_setRegistered_Z == null)
                cb_setRegistered_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetRegistered_Z);
            // Built on the first registration request, then reused.
            return cb_setRegistered_Z;
        }

        static void n_SetRegistered_Z(IntPtr jnienv, IntPtr native__this, bool registered)
        {
            // Routes Java's setRegistered(boolean) to the virtual SetRegistered, so a subclass
            // override sees calls made from Java.
            Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetRegistered(registered);
        }
#pragma warning restore IL2026

        /// <summary>
        /// A method rather than a property setter, since the Registered property already binds
        /// setRegistered for its String overload; the (Z)V descriptor selects the boolean one.
        /// </summary>
        [Register("setRegistered", "(Z)V", "GetSetRegistered_ZHandler")]
        public virtual unsafe void SetRegistered(bool registered)
        {
            const string __id = "setRegistered.(Z)V";
            // One boolean slot on the stack for the single parameter.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            __args[0] = new Java.Interop.JniArgumentValue(registered);
            // Same dispatch rule as the property setters: virtual for a plain instance,
            // non-virtual into LanribexAccount's Java method for a managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for setVerified(boolean), separate from the String overload's cache.
        /// </summary>
        static Delegate? cb_setVerified_Z;
#pragma warning disable IL2026
        static Delegate GetSetVerified_ZHandler()
        {
            if (cb_setVerified_Z == null)
                cb_setVerified_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetVerified_Z);
            return cb_setVerified_Z;
        }

        static void n_SetVerified_Z(IntPtr jnienv, IntPtr native__this, bool verified)
        {
            // Routes Java's setVerified(boolean) to the virtual SetVerified, letting a subclass
            // override run.
            Java.Lang.Object.GetObject<LanribexAccount>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetVerified(verified);
        }
#pragma warning restore IL2026

        /// <summary>
        /// Boolean overload of setVerified, bound as a method because the Verified property's
        /// setter takes the String overload.
        /// </summary>
        [Register("setVerified", "(Z)V", "GetSetVerified_ZHandler")]
        public virtual unsafe void SetVerified(bool verified)
        {
            const string __id = "setVerified.(Z)V";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // Stores the flag as a JNI boolean in the single argument slot.
            __args[0] = new Java.Interop.JniArgumentValue(verified);
            // Calls the Java setVerified(boolean); a plain instance dispatches virtually and a
            // managed subclass calls this class's Java method directly.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }


        /// <summary>
        /// All member lookups in this class resolve against this peer-members table, so the Java
        /// class path here must match the Register attribute on the class. The typeof argument lets
        /// the base class tell a plain LanribexAccount from a managed subclass when choosing how to
        /// dispatch.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/account/models/LanribexAccount", typeof(LanribexAccount));
    }
}
