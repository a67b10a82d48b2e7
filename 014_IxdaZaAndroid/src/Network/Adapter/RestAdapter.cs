/*
 * Wraps a Java RestAdapter class so C# code can construct it, call its methods, and override them
 * from a managed subclass. Outward calls go through _members, which looks up each Java member by
 * name and JNI signature. Arguments are packed into stack-allocated JniArgumentValue arrays, and
 * the managed argument objects are kept alive until the call returns. Inward calls run the other
 * way: each Register attribute names a Get…Handler whose cached delegate points at a static n_
 * method. That method finds the managed peer of the Java object and calls the virtual C# member,
 * so an override runs when Java calls the method. The nested HttpMethod type wraps a Java enum
 * through the same static and instance lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network.Adapter
{
    [global::Android.Runtime.Register("com/lanribex/android/sdk/network/adapter/RestAdapter", DoNotGenerateAcw = true)]
    public partial class RestAdapter : Java.Lang.Object, IxdaZa.Android.Network.Adapter.IRestAdapter
    {

        /// <summary>
        /// JNI handle of the Java RestAdapter class, read on each access from the class lookup held
        /// in _members; new hides the base class's class_ref so code in this type resolves against
        /// this class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Routes every instance and static member lookup of this wrapper to the RestAdapter Java
        /// class instead of the base Java.Lang.Object class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class used together with ThresholdType as the boundary when deciding how a call on
        /// a managed subclass reaches this class's Java implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type paired with the Java class. When the runtime type of this differs, as
        /// for a managed subclass, the InvokeVirtual helpers call the Java method non-virtually.
        /// That keeps a subclass override that calls base from being dispatched straight back into
        /// itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over the incoming reference; for example, TransferLocalRef makes it
        /// own the local reference and release it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the base class constructor parameter list.")]
        protected RestAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java RestAdapter from a context and a request factory. The base call
        /// starts with no handle, and a null argument reaches Java as a null reference.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", "")]
        public unsafe RestAdapter (global::Android.Content.Context context, IxdaZa.Android.Api.IApiRequestFactory requestFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI constructor signature with two object parameters and a void return. It must
            // match the Java constructor exactly or the lookup fails.
            const string __id = "(Landroid/content/Context;Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V";

            // A handle is already set when this managed object is being built as the peer of a
            // Java object that Java constructed itself. In that case no second Java instance is
            // created.
            if (((Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((requestFactory == null) ? IntPtr.Zero : ((Java.Lang.Object) requestFactory).Handle);
                // Allocates the Java object for the runtime type of this, so a managed subclass
                // gets its own Java class, before any Java constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Takes over the new local reference; the wrapper keeps its own reference from it
                // and the local one is released.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same arguments on the object just allocated.
                // Because SetHandle comes before this step, Java code reached from that
                // constructor can already find this managed peer.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps both wrappers reachable until the Java call has returned, so collection
                // cannot release their handles while Java still reads them.
                GC.KeepAlive (context);
                GC.KeepAlive (requestFactory);
            }
        }

        /// <summary>
        /// Delegates for Java-to-managed calls, one per overridable method. Each is created on
        /// first use by the matching Get…Handler and then reused.
        /// </summary>
        static Delegate cb_getProviderType;
        static Delegate cb_block;
        static Delegate cb_cancel_Ljava_lang_String_;
        static Delegate cb_release;
        static Delegate cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
        static Delegate cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
        /// <summary>
        /// Named in the Register attribute of ProviderType; the runtime asks for it when wiring
        /// native methods for a managed subclass. The delegate type marshals a call taking (env,
        /// this) and returning an object reference.
        /// </summary>
        private static Delegate GetGetProviderTypeHandler ()
        {
            if (cb_getProviderType == null)
                cb_getProviderType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProviderType);
            return cb_getProviderType;
        }

        /// <summary>
        /// Java-side entry for getProviderType. It finds the managed peer without taking over the
        /// reference, reads the virtual ProviderType, and returns it as a new Java string; a null
        /// result goes back as a zero handle.
        /// </summary>
        static IntPtr n_GetProviderType (IntPtr jnienv, IntPtr native__this) => JNIEnv.NewString (Java.Lang.Object.GetObject<RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ProviderType);

        public unsafe virtual string? ProviderType {
            [Register ("getProviderType", "()Ljava/lang/String;", "GetGetProviderTypeHandler")]
            get {
                // Calls the Java getter and converts the returned string. TransferLocalRef frees
                // the local reference after conversion, and a null Java string yields null.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProviderType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for a void Java method that takes no arguments, so the marshaled signature has
        /// only env and this.
        /// </summary>
        private static Delegate GetBlockHandler ()
        {
            if (cb_block == null)
                cb_block = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Block);
            return cb_block;
        }

        /// <summary>
        /// Sends a Java call of block back to the managed Block, so a subclass override runs.
        /// </summary>
        static void n_Block (IntPtr jnienv, IntPtr native__this) => Java.Lang.Object.GetObject<RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Block ();

        [Register ("block", "()V", "GetBlockHandler")]
        public unsafe virtual void Block ()
        {
            // The method takes no arguments, so null stands in for the argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("block.()V", this, null);
        }

        private static Delegate GetCancel_Ljava_lang_String_Handler ()
        {
            if (cb_cancel_Ljava_lang_String_ == null)
                cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
            return cb_cancel_Ljava_lang_String_;
        }

        /// <summary>
        /// The tag reference belongs to the Java caller, so it is read without taking ownership
        /// before the virtual Cancel is called.
        /// </summary>
        static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
        {
            IxdaZa.Android.Network.Adapter.RestAdapter __this = Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
            __this.Cancel (tag);
        }

        [Register ("cancel", "(Ljava/lang/String;)V", "GetCancel_Ljava_lang_String_Handler")]
        public unsafe virtual void Cancel (string? tag)
        {
            // Creates a local Java string for the tag; a null tag gives a zero handle, which Java
            // receives as null.
            IntPtr native_tag = JNIEnv.NewString (tag);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tag);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
            } finally {
                // The local string is deleted even if the Java call throws, so repeated cancels do
                // not pile up local references.
                JNIEnv.DeleteLocalRef (native_tag);
            }
        }

        private static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
            return cb_release;
        }

        /// <summary>
        /// Java-side entry for release(). It calls the managed Release, which, unless overridden,
        /// calls back into the Java method.
        /// </summary>
        static void n_Release (IntPtr jnienv, IntPtr native__this) => Java.Lang.Object.GetObject<RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Release ();

        [Register ("release", "()V", "GetReleaseHandler")]
        public unsafe virtual void Release ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
        }

        private static Delegate GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
        {
            if (cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
                cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_Send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
            return cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
        }

        /// <summary>
        /// Called from Java for send(). The blocking flag arrives as a marshaled bool, and the
        /// request and callback references stay owned by the Java caller; null references arrive as
        /// null and are passed on as they are.
        /// </summary>
        static void n_Send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiRequest, bool blocking, IntPtr native_requestCallbacks)
        {
            RestAdapter __this = Java.Lang.Object.GetObject<RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.Api.LanribexApiRequest? apiRequest = Java.Lang.Object.GetObject<IxdaZa.Android.Api.LanribexApiRequest> (native_apiRequest, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.Network.Adapter.IRestAdapterCallback? requestCallbacks = Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_requestCallbacks, JniHandleOwnership.DoNotTransfer);
            __this.Send (apiRequest!, blocking, requestCallbacks!);
        }

        [Register ("send", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
        public unsafe virtual void Send (IxdaZa.Android.Api.LanribexApiRequest apiRequest, bool blocking, IxdaZa.Android.Network.Adapter.IRestAdapterCallback requestCallbacks)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null request is sent as a null Java reference; otherwise the wrapper's
                // existing handle is passed and no new reference is created.
                __args [0] = new JniArgumentValue ((apiRequest == null) ? IntPtr.Zero : ((Java.Lang.Object) apiRequest).Handle);
                // The boolean sits in the middle slot, matching the Z between the two object types
                // in the signature.
                __args [1] = new JniArgumentValue (blocking);
                __args [2] = new JniArgumentValue ((requestCallbacks == null) ? IntPtr.Zero : ((Java.Lang.Object) requestCallbacks).Handle);
                // The key joins the Java method name and JNI signature with a dot. _members caches
                // the method ID per key, so only the first call pays for the lookup.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("send.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (apiRequest);
                GC.KeepAlive (requestCallbacks);
            }
        }

        private static Delegate GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
        {
            if (cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
                cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
            return cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
        }

        /// <summary>
        /// Java-side entry for sendBlocking; it marshals the same way as the send entry but without
        /// the flag.
        /// </summary>
        static void n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiRequest, IntPtr native_requestCallbacks)
        {
            RestAdapter __this = Java.Lang.Object.GetObject<RestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IxdaZa.Android.Api.LanribexApiRequest? apiRequest = Java.Lang.Object.GetObject<IxdaZa.Android.Api.LanribexApiRequest> (native_apiRequest, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.Network.Adapter.IRestAdapterCallback? requestCallbacks = Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_requestCallbacks, JniHandleOwnership.DoNotTransfer);
            __this.SendBlocking (apiRequest!, requestCallbacks!);
        }

        [Register ("sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", "GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler")]
        public unsafe virtual void SendBlocking (IxdaZa.Android.Api.LanribexApiRequest apiRequest, IxdaZa.Android.Network.Adapter.IRestAdapterCallback requestCallbacks)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((apiRequest == null) ? IntPtr.Zero : ((Java.Lang.Object) apiRequest).Handle);
                __args [1] = new JniArgumentValue ((requestCallbacks == null) ? IntPtr.Zero : ((Java.Lang.Object) requestCallbacks).Handle);
                // Any Java exception thrown by sendBlocking comes back here as a managed exception
                // after the finally block runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("sendBlocking.(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V", this, __args);
            } finally {
                GC.KeepAlive (apiRequest);
                GC.KeepAlive (requestCallbacks);
            }
        }

        /// <summary>
        /// Binds the slash-separated JNI class name to this managed type. Every lookup in this
        /// class goes through this one instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/RestAdapter", typeof (RestAdapter));

        [global::Android.Runtime.Register ("com/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod", DoNotGenerateAcw=true)]
        public sealed partial class HttpMethod : Java.Lang.Enum {
            /// <summary>
            /// Handle of the nested enum class; the $ in its name is the JNI form for a nested Java
            /// class.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The only constructor, and it is internal, so enum constants are never created from
            /// C#; they are only wrapped when Java hands one back.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the base class constructor parameter list.")]
            internal HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// A separate lookup object for the nested Java enum class, used by every member of
            /// HttpMethod.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod", typeof (HttpMethod));

            [Register ("GET")]
            public static HttpMethod Get {
                get {
                    // Reads the Java static field GET on each access. TransferLocalRef lets the
                    // wrapper take over and release the local reference the read returns.
                    return Java.Lang.Object.GetObject<HttpMethod> (_members.StaticFields.GetObjectValue ("GET.Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [Register ("POST")]
            public static HttpMethod Post {
                get {
                    // Same as Get, but reads the POST field.
                    return Java.Lang.Object.GetObject<HttpMethod> (_members.StaticFields.GetObjectValue ("POST.Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;").Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [Register ("fromInt", "(I)Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;", "")]
            public unsafe static IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod? FromInt (int method)
            {
                // Static Java method taking an int (I) and returning the enum type. Which ints map
                // to which constants is decided on the Java side.
                const string __id = "fromInt.(I)Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (method);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // A zero handle from Java yields a null wrapper, so callers must handle a null
                // result.
                return Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("intValue", "()I", "")]
            public unsafe int IntValue ()
            {
                const string __id = "intValue.()I";
                // Goes through the abstract-method path, which always dispatches virtually on the
                // Java object.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }

            [Register ("valueOf", "(Ljava/lang/String;)Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;", "")]
            public unsafe static IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod? ValueOf (string? name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;";
                // A null name becomes a zero handle, passed to Java as null.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Deleted after the result has been wrapped, including when the Java call
                    // throws.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            [Register ("values", "()[Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;", "")]
            public unsafe static IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod[]? Values ()
            {
                const string __id = "values.()[Lcom/lanribex/android/sdk/network/adapter/RestAdapter$HttpMethod;";
                // A static Java method with no arguments; for a Java enum, values() returns a new
                // array on each call.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Copies the Java array into a managed HttpMethod array, wrapping each element,
                // then frees the array's local reference; a null Java array gives null.
                return (IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (IxdaZa.Android.Network.Adapter.RestAdapter.HttpMethod));
            }
        }

        [Register ("GET")]
        public static unsafe int Get {
            get {
                // Reads the Java static int field GET on each access. This is an int on
                // RestAdapter, separate from the HttpMethod.Get enum constant.
                return _members.StaticFields.GetInt32Value ("GET.I");
            }
        }

        [Register ("POST")]
        public static unsafe int Post {
            get {
                // Same read, but for the int field POST.
                return _members.StaticFields.GetInt32Value ("POST.I");
            }
        }
    }
}
