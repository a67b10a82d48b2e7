/*
 * Exposes a Java presenter class and its nested constants class to C# by forwarding each call
 * across JNI. Outgoing calls turn C# arguments into JNI handles, invoke the Java method through
 * one shared peer-member table, then release any local references they made. For the four virtual
 * methods, Java can also call back into C# when a managed subclass overrides them: a cached
 * connector delegate unwraps the JNI handles, finds the managed peer and calls the C# override.
 * The static methods register, look up and flush two kinds of callback objects, using int values
 * that pass through unchanged.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace IxdaZa.Android.UI
{
    /// <summary>
    /// The Register attribute ties this type to an existing Java class, and DoNotGenerateAcw means
    /// no new Java wrapper class is emitted for it. The Java type parameter A is recorded only as
    /// metadata, so the C# class itself is not generic.
    /// </summary>
    [global::Android.Runtime.Register("com/lanribex/android/sdk/ui/Presenter", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "A extends com.lanribex.android.sdk.account.models.LanribexAccount" })]
    public class Presenter : global::Java.Lang.Object, IPresenter
    {
        #region Binding

        // Both constants are compile-time literals, so callers get the string value copied in, and
        // changing it here means rebuilding those callers.
        [global::Android.Runtime.Register("ARG_OBFUSCATE")]
        public const string ArgObfuscate = "arg_obfuscate";

        [global::Android.Runtime.Register("ARG_STYLE_SHOW_FULL_SCREEN")]
        public const string ArgStyleShowFullScreen = "arg_style_show_full_screen";

        // All JNI lookups in this class go through this single table, which ties the Java class
        // name to this managed type. Method IDs are looked up by the signature strings given in
        // each call.
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/lanribex/android/sdk/ui/Presenter", typeof(Presenter));

        // Connector delegates for the four overridable methods. Each stays null until its
        // Get...Handler method first runs and is then reused for every later native registration.
        static Delegate cb_clearOnLogout;
        static Delegate cb_getPresentationUrl_Ljava_util_Map_Ljava_lang_String_;
        static Delegate cb_showNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
        static Delegate cb_showPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_;

        // Raw JNI class handle, read from the shared member table rather than stored separately.
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        #region Constructors

        // The runtime uses this constructor to wrap a Java object that already exists. The
        // transfer value decides whether the wrapper takes over the incoming reference or only
        // reads it.
        protected Presenter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/ui/plugin/IWebViewFragmentFactory;)V", "")]
        public unsafe Presenter(global::Android.Content.Context context, global::IxdaZa.Android.Config config, global::IxdaZa.Android.UI.Plugin.IWebViewFragmentFactory pfgFactory) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set here when the Java side built the object first and is
            // activating this managed peer. In that case a second Java instance must not be
            // created, so the constructor returns.
            if (Handle != global::System.IntPtr.Zero)
            {
                return;
            }
            try
            {
                // Three argument slots on the stack match the three parameters in the constructor
                // signature. Their order must follow that signature exactly.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // The cast to Java.Lang.Object gives access to the handle. Null becomes
                // IntPtr.Zero, which JNI treats as a Java null.
                __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object)config).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((pfgFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pfgFactory).Handle);
                // Creation is split into three steps. First the Java object is allocated without
                // running its constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/ui/plugin/IWebViewFragmentFactory;)V", GetType(), __args);
                // The handle is bound to this managed object before the Java constructor runs.
                // Then, if the Java constructor calls an overridden virtual method, the call
                // reaches this instance and not a fresh wrapper.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Only now does the Java constructor run, with the same three arguments.
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/ui/plugin/IWebViewFragmentFactory;)V", this, __args);
            }
            finally
            {
                // The Java call only holds raw handles, so these calls keep the managed wrappers,
                // and the references they own, alive until the call has returned.
                GC.KeepAlive(context);
                GC.KeepAlive(config);
                GC.KeepAlive(pfgFactory);
            }
        }

        #endregion

        #region Methods

        [global::Android.Runtime.Register("addLifecycleCallbacks", "(Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;)I", "")]
        public static unsafe int AddLifecycleCallbacks(global::IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks callbacks)
        {
            // The id joins the Java method name and its JNI signature, and the member table
            // resolves and caches the method by this key.
            const string __id = "addLifecycleCallbacks.(Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;)I";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(callbacks == null ? IntPtr.Zero : ((global::Java.Lang.Object)callbacks).Handle);
                // A static call, so no instance handle is needed and the result comes back as a
                // plain Java int.
                int __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(callbacks);
            }
        }

        [global::Android.Runtime.Register("addWebLoginLifecycleCallback", "(Lcom/lanribex/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback;)I", "")]
        public static unsafe int AddWebLoginLifecycleCallback(global::IxdaZa.Android.UI.WebLoginActivity.IWebLoginActivityCallback callback)
        {
            const string __id = "addWebLoginLifecycleCallback.(Lcom/lanribex/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback;)I";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                int __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(callback);
            }
        }

        // The name of this method is written in the Register attribute on ClearOnLogout, and the
        // runtime calls it when it registers native methods for a managed subclass.
        static Delegate GetClearOnLogoutHandler()
        {
            // The delegate is built once; JNINativeWrapper wraps it so that managed exceptions are
            // handled at the JNI boundary instead of unwinding through native frames.
            if (cb_clearOnLogout == null)
                cb_clearOnLogout = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_ClearOnLogout);
            return cb_clearOnLogout;
        }

        // Entry point for Java calling clearOnLogout on a managed subclass. jnienv and
        // native__this arrive as raw JNI handles.
        static void n_ClearOnLogout(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the Java caller's frame owns this local reference. The lookup
            // returns the managed peer bound to that Java object.
            global::IxdaZa.Android.UI.Presenter __this = global::Java.Lang.Object.GetObject< global::IxdaZa.Android.UI.Presenter >(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch here reaches the C# override.
            __this.ClearOnLogout();
        }

        [global::Android.Runtime.Register("clearOnLogout", "()V", "GetClearOnLogoutHandler")]
        public virtual unsafe void ClearOnLogout()
        {
            const string __id = "clearOnLogout.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("flush", "()V", "")]
        public static unsafe void Flush()
        {
            const string __id = "flush.()V";
            try
            {
                _members.StaticMethods.InvokeVoidMethod(__id, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("flushLifecycleCallbacks", "(I)V", "")]
        public static unsafe void FlushLifecycleCallbacks(int id)
        {
            const string __id = "flushLifecycleCallbacks.(I)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(id);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("flushWebLoginLifecycleCallback", "(I)V", "")]
        public static unsafe void FlushWebLoginLifecycleCallback(int id)
        {
            const string __id = "flushWebLoginLifecycleCallback.(I)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(id);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("getCallbacks", "(I)Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;", "")]
        public static unsafe global::IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks GetCallbacks(int id)
        {
            const string __id = "getCallbacks.(I)Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(id);
                // TransferLocalRef lets the wrapper take over the local reference that
                // InvokeObjectMethod returned, so it is freed once it has been wrapped.
                var __rm = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __rm;
            }
            finally
            {
            }
        }

        // Connector factory for getPresentationUrl, which the runtime finds through the name
        // written in the Register attribute below.
        static Delegate GetGetPresentationUrl_Ljava_util_Map_Ljava_lang_String_Handler()
        {
            if (cb_getPresentationUrl_Ljava_util_Map_Ljava_lang_String_ == null)
                cb_getPresentationUrl_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L) n_GetPresentationUrl_Ljava_util_Map_Ljava_lang_String_);
            return cb_getPresentationUrl_Ljava_util_Map_Ljava_lang_String_;
        }

        // Java-to-C# entry for getPresentationUrl. The Map and the String arrive as raw handles
        // and are turned into .NET types before the override is called.
        static IntPtr n_GetPresentationUrl_Ljava_util_Map_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_requestType)
        {
            global::IxdaZa.Android.UI.Presenter __this = global::Java.Lang.Object.GetObject< global::IxdaZa.Android.UI.Presenter >(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the Java Map as an IDictionary over the live Java object.
            // DoNotTransfer leaves the reference owned by the Java caller.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            // Turns the Java string into a .NET string without freeing the caller's reference.
            string p_requestType = JNIEnv.GetString(native_requestType, JniHandleOwnership.DoNotTransfer);
            var __result = __this.GetPresentationUrl(p_params, p_requestType);
            // NewString creates a new local reference, which JNI returns to the Java caller as the
            // method's result.
            return JNIEnv.NewString (__result);
        }

        [global::Android.Runtime.Register("getPresentationUrl", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetGetPresentationUrl_Ljava_util_Map_Ljava_lang_String_Handler")]
        public virtual unsafe string GetPresentationUrl(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, string requestType)
        {
            const string __id = "getPresentationUrl.(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;";
            // ToLocalJniHandle gives a local reference to a Java Map for the dictionary. It is
            // deleted in the finally block, so it does not build up in the local reference table
            // over repeated calls.
            var native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            // A new Java string is created for requestType and freed in the finally block together
            // with the map reference.
            IntPtr native_requestType = JNIEnv.NewString (requestType);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_params);
                __args [1] = new JniArgumentValue (native_requestType);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef frees the returned string reference once it has been read into
                // a .NET string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both local references are deleted whether the call returned or threw.
                JNIEnv.DeleteLocalRef (native_params);
                JNIEnv.DeleteLocalRef (native_requestType);
                // Keeps the dictionary alive until the call ends, in case native_params refers to
                // a Java object that the dictionary owns.
                GC.KeepAlive(@params);
            }
        }

        [global::Android.Runtime.Register("getWebLoginCallback", "(I)Lcom/lanribex/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback;", "")]
        public static unsafe global::IxdaZa.Android.UI.WebLoginActivity.IWebLoginActivityCallback GetWebLoginCallback(int id)
        {
            const string __id = "getWebLoginCallback.(I)Lcom/lanribex/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(id);
                var __rm = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.WebLoginActivity.IWebLoginActivityCallback>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __rm;
            }
            finally
            {
            }
        }

        // Connector factory for showNativeLoginProviders; the _JniMarshal_PPLLLL_V type matches
        // env, this and four object handles with no return value.
        static Delegate GetShowNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler()
        {
            if (cb_showNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ == null)
                cb_showNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_V) n_ShowNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_);
            return cb_showNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_;
        }

        // Java-to-C# entry for showNativeLoginProviders. All four object arguments arrive as
        // handles owned by the Java caller.
        static void n_ShowNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_providers, IntPtr native_businessApiService, IntPtr native__params, IntPtr native_lanribexLoginCallback)
        {
            global::IxdaZa.Android.UI.Presenter __this = global::Java.Lang.Object.GetObject< global::IxdaZa.Android.UI.Presenter >(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the Java List as an IList<string> over the live Java list.
            global::System.Collections.Generic.IList<string> p_providers = global::Android.Runtime.JavaList<string>.FromJniHandle(native_providers, JniHandleOwnership.DoNotTransfer);
            // GetObject returns the managed peer for each interface handle, so a C# implementation
            // that was passed out to Java comes back as the same object.
            global::IxdaZa.Android.Api.IBusinessApiService p_businessApiService = global::Java.Lang.Object.GetObject< global::IxdaZa.Android.Api.IBusinessApiService >(native_businessApiService, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            global::IxdaZa.Android.LanribexLoginCallback p_lanribexLoginCallback = global::Java.Lang.Object.GetObject< global::IxdaZa.Android.LanribexLoginCallback >(native_lanribexLoginCallback, JniHandleOwnership.DoNotTransfer);
            __this.ShowNativeLoginProviders(p_providers, p_businessApiService, p_params, p_lanribexLoginCallback);
        }

        [global::Android.Runtime.Register("showNativeLoginProviders", "(Ljava/util/List;Lcom/lanribex/android/sdk/api/IBusinessApiService;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V", "GetShowNativeLoginProviders_Ljava_util_List_Lcom_lanribex_android_sdk_api_IBusinessApiService_Ljava_util_Map_Lcom_lanribex_android_sdk_LanribexLoginCallback_Handler")]
        public virtual unsafe void ShowNativeLoginProviders(global::System.Collections.Generic.IList<string> providers, global::IxdaZa.Android.Api.IBusinessApiService businessApiService, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, global::IxdaZa.Android.LanribexLoginCallback lanribexLoginCallback)
        {
            const string __id = "showNativeLoginProviders.(Ljava/util/List;Lcom/lanribex/android/sdk/api/IBusinessApiService;Ljava/util/Map;Lcom/lanribex/android/sdk/LanribexLoginCallback;)V";
            // The list and the map are changed into local Java references here, before the try
            // block, and both are deleted in finally.
            var native_providers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (providers);
            var native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args [0] = new JniArgumentValue (native_providers);
                // The service and the callback are already Java peers, so their existing handles
                // are passed directly and need no freeing.
                __args[1] = new global::Java.Interop.JniArgumentValue((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object)businessApiService).Handle);
                __args [2] = new JniArgumentValue (native_params);
                __args[3] = new global::Java.Interop.JniArgumentValue((lanribexLoginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexLoginCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deleting the local references releases only this method's handles and not the
                // Java objects they refer to.
                JNIEnv.DeleteLocalRef (native_providers);
                JNIEnv.DeleteLocalRef (native_params);
                // All four managed arguments are kept alive until the Java call has returned, so
                // none of the handles in the argument slots can be collected early.
                GC.KeepAlive(providers);
                GC.KeepAlive(businessApiService);
                GC.KeepAlive(@params);
                GC.KeepAlive(lanribexLoginCallback);
            }
        }

        // Connector factory for showPlugin; the Z entries in the marshal type stand for the two
        // JNI boolean arguments.
        static Delegate GetShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler()
        {
            if (cb_showPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_ == null)
                cb_showPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZLZLL_V) n_ShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_);
            return cb_showPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_;
        }

        // Java-to-C# entry for showPlugin. The two bool arguments come through as plain values,
        // and only the string, the map and the callback need unwrapping.
        static void n_ShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_(IntPtr jnienv, IntPtr native__this, bool obfuscate, IntPtr native_plugin, bool fullScreen, IntPtr native__params, IntPtr native_lanribexPluginCallback)
        {
            global::IxdaZa.Android.UI.Presenter __this = global::Java.Lang.Object.GetObject< global::IxdaZa.Android.UI.Presenter >(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p_plugin = JNIEnv.GetString(native_plugin, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            global::IxdaZa.Android.LanribexPluginCallback p_lanribexPluginCallback = global::Java.Lang.Object.GetObject< global::IxdaZa.Android.LanribexPluginCallback >(native_lanribexPluginCallback, JniHandleOwnership.DoNotTransfer);
            // The arguments are passed in the same order as the Java signature: bool, plugin
            // string, bool, map, callback.
            __this.ShowPlugin(obfuscate, p_plugin, fullScreen, p_params, p_lanribexPluginCallback);
        }

        [global::Android.Runtime.Register("showPlugin", "(ZLjava/lang/String;ZLjava/util/Map;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V", "GetShowPlugin_ZLjava_lang_String_ZLjava_util_Map_Lcom_lanribex_android_sdk_LanribexPluginCallback_Handler")]
        public virtual unsafe void ShowPlugin(bool obfuscate, string plugin, bool fullScreen, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, global::IxdaZa.Android.LanribexPluginCallback lanribexPluginCallback)
        {
            const string __id = "showPlugin.(ZLjava/lang/String;ZLjava/util/Map;Lcom/lanribex/android/sdk/LanribexPluginCallback;)V";
            // The plugin string becomes a new Java string, freed in finally together with the map
            // reference.
            IntPtr native_plugin = JNIEnv.NewString (plugin);
            var native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
                // Slots 0 and 2 hold the two bools by value, matching the Z entries in the
                // signature.
                __args [0] = new JniArgumentValue (obfuscate);
                __args [1] = new JniArgumentValue (native_plugin);
                __args [2] = new JniArgumentValue (fullScreen);
                __args [3] = new JniArgumentValue (native_params);
                // The callback's existing handle is passed directly, and null becomes a Java null.
                __args[4] = new global::Java.Interop.JniArgumentValue((lanribexPluginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lanribexPluginCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both temporary local references are freed after the call, whether it succeeded
                // or threw.
                JNIEnv.DeleteLocalRef (native_plugin);
                JNIEnv.DeleteLocalRef (native_params);
                GC.KeepAlive(@params);
                GC.KeepAlive(lanribexPluginCallback);
            }
        }

        #endregion

        #endregion

        // Binds the nested Java class Presenter$Consts. Its constants are copied into C# as
        // literals, so reading them needs no JNI call.
        [global::Android.Runtime.Register("com/lanribex/android/sdk/ui/Presenter$Consts", DoNotGenerateAcw = true)]
        public class Consts : global::Java.Lang.Object
        {
            #region Binding

            [global::Android.Runtime.Register("CONTAINER_ID")]
            public const string ContainerId = "pluginContainer";

            [global::Android.Runtime.Register("JS_TIMEOUT")]
            public const int JsTimeout = 10000;

            [global::Android.Runtime.Register("ON_JS_EXCEPTION")]
            public const string OnJsException = "on_js_exception";

            [global::Android.Runtime.Register("ON_JS_LOAD_ERROR")]
            public const string OnJsLoadError = "on_js_load_error";

            [global::Android.Runtime.Register("REDIRECT_URL_SCHEME")]
            public const string RedirectUrlScheme = "gsapi";

            /// <summary>
            /// Member table of its own for the nested class. Presenter's table is not shared,
            /// because the Java class name differs.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/lanribex/android/sdk/ui/Presenter$Consts", typeof(Consts));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            #region Constructors

            /// <summary>
            /// Activation constructor that wraps an existing Java Consts object.
            /// </summary>
            protected Consts(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Consts() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when activation from Java has already set the handle.
                if (Handle != global::System.IntPtr.Zero)
                {
                    return;
                }
                // Same allocate, bind and construct order as Presenter's constructor. Null is
                // passed because the "()V" constructor takes no arguments.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            #endregion

            #endregion
        }
    }
}
