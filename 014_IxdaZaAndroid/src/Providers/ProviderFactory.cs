/*
 * Exposes a Java provider factory class to managed code through three methods: two look up a
 * Provider by name, and one logs out from the social providers already used. Each managed method
 * packs its arguments into a JNI argument array and calls the Java method by a name-plus-signature
 * key through the shared _members table. A returned Java object is wrapped as a managed Provider
 * that takes over the returned local reference. Each method also has a static n_ entry point and a
 * cached delegate getter named in its Register attribute, through which Java calls reach the
 * virtual managed method and any managed override. Strings created for a call are deleted in
 * finally blocks, and object arguments are kept alive until the Java call returns.
 */
using System;

namespace IxdaZa.Android.Providers
{
    [global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/ProviderFactory", DoNotGenerateAcw = true)]
    public class ProviderFactory : Java.Lang.Object, IProviderFactory {
        /// <summary>
        /// Binds to the Java class by JNI name; the __id keys below are looked up in its
        /// InstanceMethods, and class_ref and ThresholdClass read the class handle from it.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/providers/ProviderFactory", typeof (ProviderFactory));

        /// <summary>
        /// Each delegate is built once, on first request, by its matching Get...Handler method and
        /// then shared by all instances.
        /// </summary>
        static Delegate cb_logoutFromUsedSocialProviders;
        static Delegate cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_;
        static Delegate cb_usedProviderFor_Ljava_lang_String_;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
        /// javaReference.
        /// </summary>
        protected ProviderFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The signature takes the container, a Context, the file utilities and the persistence
        /// service, and returns void as every JNI constructor does; __id below must repeat it
        /// exactly.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/containers/IoCContainer;Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", "")]
        public unsafe ProviderFactory (IxdaZa.Android.Containers.IoCContainer container, global::Android.Content.Context context, IxdaZa.Android.Utils.FileUtils fileUtils, IxdaZa.Android.Persistence.IPersistenceService persistenceService) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/lanribex/android/sdk/containers/IoCContainer;Landroid/content/Context;Lcom/lanribex/android/sdk/utils/FileUtils;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V";

            // A non-zero Handle means a Java peer already exists for this object, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
                // A null dependency is passed as a null Java reference rather than failing on the
                // managed side.
                __args [0] = new Java.Interop.JniArgumentValue (container == null ? IntPtr.Zero : container.Handle);
                __args [1] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                __args [2] = new Java.Interop.JniArgumentValue (fileUtils == null ? IntPtr.Zero : fileUtils.Handle);
                // persistenceService is typed as an interface, so it is cast to Java.Lang.Object
                // to reach its handle.
                __args [3] = new Java.Interop.JniArgumentValue (persistenceService == null ? IntPtr.Zero : ((Java.Lang.Object) persistenceService).Handle);
                // Passing GetType() lets a managed subclass get a Java object of its own class;
                // the handle has to be set between StartCreateInstance and FinishCreateInstance so
                // that the second call works on this object.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps each argument reachable until the JNI call is done, so a finalizer can't
                // release a Java reference whose raw handle still sits in __args.
                GC.KeepAlive (container);
                GC.KeepAlive (context);
                GC.KeepAlive (fileUtils);
                GC.KeepAlive (persistenceService);
            }
        }

        static Delegate GetLogoutFromUsedSocialProvidersHandler ()
        {
            // Wraps n_LogoutFromUsedSocialProviders in a native-callable delegate on first request
            // and reuses it afterwards.
            if (cb_logoutFromUsedSocialProviders == null)
                cb_logoutFromUsedSocialProviders = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_LogoutFromUsedSocialProviders));
            return cb_logoutFromUsedSocialProviders;
        }

        static void n_LogoutFromUsedSocialProviders (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed object for the Java receiver without taking ownership, then
            // calls the virtual method so a managed override runs.
            var __this = Java.Lang.Object.GetObject<ProviderFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.LogoutFromUsedSocialProviders ();
        }

        [global::Android.Runtime.Register ("logoutFromUsedSocialProviders", "()V", "GetLogoutFromUsedSocialProvidersHandler")]
        public virtual unsafe void LogoutFromUsedSocialProviders ()
        {
            // The key is the method name plus its JNI signature; "()V" means no arguments and no
            // return value, which is why null is passed as the argument array.
            const string __id = "logoutFromUsedSocialProviders.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate GetProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_Handler ()
        {
            if (cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ == null)
                cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_ProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_));
            return cb_providerFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_;
        }

        /// <summary>
        /// Borrows the name and callback from Java, calls the virtual ProviderFor and returns its
        /// result as a JNI handle.
        /// </summary>
        static IntPtr n_ProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_providerCallback)
        {
            var __this = Java.Lang.Object.GetObject<ProviderFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var providerCallback = Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.IProviderCallback> (native_providerCallback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The result goes back as a new local reference, which Java then owns.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ProviderFor (name, providerCallback));
        }

        [global::Android.Runtime.Register ("providerFor", "(Ljava/lang/String;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)Lcom/lanribex/android/sdk/providers/provider/Provider;", "GetProviderFor_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_provider_ProviderCallback_Handler")]
        public virtual unsafe IxdaZa.Android.Providers.Providers.Provider ProviderFor (string name, IxdaZa.Android.Providers.Providers.IProviderCallback providerCallback)
        {
            // Reads as one String and one ProviderCallback in, one Provider out; the key must
            // match the Java declaration.
            const string __id = "providerFor.(Ljava/lang/String;Lcom/lanribex/android/sdk/providers/provider/ProviderCallback;)Lcom/lanribex/android/sdk/providers/provider/Provider;";
            // Created before the try block so the finally can always delete this local string
            // reference, even if the Java call throws.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_name);
                // A null callback becomes a null Java reference; otherwise the interface is cast
                // to Java.Lang.Object to reach its handle.
                __args [1] = new Java.Interop.JniArgumentValue (providerCallback == null ? IntPtr.Zero : ((Java.Lang.Object) providerCallback).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // deleted here the way native_name is.
                return Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                // Only the callback needs keeping alive; the name's Java copy is a separate local
                // reference freed just above.
                GC.KeepAlive (providerCallback);
            }
        }

        static Delegate GetUsedProviderFor_Ljava_lang_String_Handler ()
        {
            if (cb_usedProviderFor_Ljava_lang_String_ == null)
                cb_usedProviderFor_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_UsedProviderFor_Ljava_lang_String_));
            return cb_usedProviderFor_Ljava_lang_String_;
        }

        /// <summary>
        /// Borrows the name from Java, calls the virtual UsedProviderFor and returns its Provider
        /// as a new local reference for Java to own.
        /// </summary>
        static IntPtr n_UsedProviderFor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            var __this = Java.Lang.Object.GetObject<ProviderFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UsedProviderFor (name));
        }

        [global::Android.Runtime.Register ("usedProviderFor", "(Ljava/lang/String;)Lcom/lanribex/android/sdk/providers/provider/Provider;", "GetUsedProviderFor_Ljava_lang_String_Handler")]
        public virtual unsafe IxdaZa.Android.Providers.Providers.Provider UsedProviderFor (string name)
        {
            // "(Ljava/lang/String;)L…Provider;" means a single String in and a Provider out, so
            // the argument array below holds exactly one entry.
            const string __id = "usedProviderFor.(Ljava/lang/String;)Lcom/lanribex/android/sdk/providers/provider/Provider;";
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_name);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // As in ProviderFor, the wrapper takes over the returned local reference instead
                // of this method deleting it.
                return Java.Lang.Object.GetObject<IxdaZa.Android.Providers.Providers.Provider> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }
    }
}
