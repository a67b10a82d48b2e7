/*
 * Exposes a Java activity class and its nested callback and listener types to managed code through
 * JNI. Every member resolves its Java counterpart by name and signature through a per-class
 * JniPeerMembers cache, packs arguments into a stack buffer, and keeps managed wrappers alive
 * until the Java call returns. Calls run both ways: managed callers reach Java through the Invoke
 * methods, while Java reaches managed overrides through the static n_ thunks, whose delegates the
 * handler getters named in each Register attribute build on first use. The BackPress event sits on
 * top of the add and remove listener methods and shares one listener object per activity through a
 * weak reference. The Invoker types wrap Java objects that have no managed subclass of their own.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Java.Interop;
using IxdaZa.Android.UI;

namespace IxdaZa.Android.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity']"
    [global::Android.Runtime.Register("com/lanribex/android/sdk/ui/HostActivity", DoNotGenerateAcw=true)]
    public class HostActivity : global::AndroidX.AppCompat.App.AppCompatActivity
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity']/field[@name='EXTRA_LIFECYCLE_CALLBACKS_ID']"
        [global::Android.Runtime.Register ("EXTRA_LIFECYCLE_CALLBACKS_ID")]
        public const string ExtraLifecycleCallbacksId = (string) "lifecycleCallbacks_id";

        /// <summary>
        /// Binds this wrapper to the Java class by its JNI name. Every instance call below looks up
        /// its method ID through this object, which caches the ID so each name and signature pair
        /// is resolved only once.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/ui/HostActivity", typeof (HostActivity));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared member cache. The new modifier
        /// hides the base class member of the same name, so code in this type gets this class and
        /// not AppCompatActivity.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this class's member cache, so the base Java.Lang.Object machinery
        /// resolves calls against this Java class rather than against its parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class that bounds virtual dispatch for this wrapper. The runtime
        /// compares it and ThresholdType against the object's actual type when choosing between a
        /// virtual and a non-virtual Java call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        /// <summary>
        /// ManagedPeerType is typeof(HostActivity), as given to the member cache above. An instance
        /// of a managed subclass therefore differs from it and gets non-virtual base calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists, such as an activity
        /// that Android created. The transfer value says whether this wrapper takes over the given
        /// JNI reference.
        /// </summary>
        protected HostActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object from managed code. The base call passes no handle, so the Java
        /// side can be built afterwards.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe HostActivity() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object came first and activated this managed peer.
            // Creating a second Java instance would then be wrong, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Passing the runtime type instead of HostActivity makes a managed subclass
            // instantiate its own Java counterpart, so Java-side calls to overridden methods reach
            // its managed code.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // Takes ownership of the new local reference. SetHandle must run between the two
            // create steps so the wrapper is bound to the Java object before the no-argument
            // constructor completes.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        
        /// <summary>
        /// Cached delegate for the Java-to-managed thunk below. It stays null until the runtime
        /// first asks for the handler.
        /// </summary>
        static Delegate? cb_getLifecycleCallbacks;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on LifecycleCallbacks. The runtime
        /// calls it when a managed subclass overrides the getter, and JNINativeWrapper wraps the
        /// thunk for the JNI boundary.
        /// </summary>
        static Delegate GetGetLifecycleCallbacksHandler ()
        {
            if (cb_getLifecycleCallbacks is null)
                cb_getLifecycleCallbacks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLifecycleCallbacks);
            return cb_getLifecycleCallbacks;
        }

        /// <summary>
        /// Entry point when Java calls getLifecycleCallbacks on an instance with a managed
        /// override. It finds the existing managed peer without taking over its reference and reads
        /// the virtual property so the override runs. It then returns a new local reference for
        /// Java to own, or a zero handle for null.
        /// </summary>
        static IntPtr n_GetLifecycleCallbacks (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.LifecycleCallbacks);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the callbacks object from Java. Because the property is virtual, subclasses may
        /// supply their own, and that override is also what Java sees, through the thunk above.
        /// </summary>
        public virtual unsafe IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks? LifecycleCallbacks {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity']/method[@name='getLifecycleCallbacks' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getLifecycleCallbacks", "()Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;", "GetGetLifecycleCallbacksHandler")]
            get {
                const string __id = "getLifecycleCallbacks.()Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;";
                try {
                    // Dispatches virtually, unless the runtime type is a managed subclass, in
                    // which case the Java base method is called directly. The returned local
                    // reference belongs to the caller.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands that reference to the wrapper, which frees it. A Java
                    // null comes back as null, and a Java object whose class has no managed type
                    // is wrapped in HostActivityLifecycleCallbacksInvoker.
                    return global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_addBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern as the lifecycle getter, here registered for managed overrides of
        /// addBackPressListener.
        /// </summary>
        static Delegate GetAddBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_Handler ()
        {
            if (cb_addBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ is null)
                cb_addBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_);
            return cb_addBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_;
        }

        /// <summary>
        /// Java passes the listener as a raw handle. GetObject maps it back to the existing managed
        /// implementor when there is one, or wraps it in IOnBackPressListenerInvoker when the
        /// listener is a Java object. A null handle yields null, which is passed on unchanged.
        /// </summary>
        static void n_AddBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var handler = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.IOnBackPressListener> (native_handler, JniHandleOwnership.DoNotTransfer);
            __this.AddBackPressListener (handler);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity']/method[@name='addBackPressListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.HostActivity.OnBackPressListener']]"
        [global::Android.Runtime.Register ("addBackPressListener", "(Lcom/lanribex/android/sdk/ui/HostActivity$OnBackPressListener;)V", "GetAddBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_Handler")]
        public virtual unsafe void AddBackPressListener (IxdaZa.Android.UI.HostActivity.IOnBackPressListener? handler)
        {
            // The key pairs the Java method name with its JNI signature. The member cache uses it
            // to look up the method ID and keep it for later calls.
            const string __id = "addBackPressListener.(Lcom/lanribex/android/sdk/ui/HostActivity$OnBackPressListener;)V";
            try {
                // Arguments live in a stack buffer that is freed on return, so each call makes no
                // heap allocation for them.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // JniArgumentValue stores the handler's JNI handle, or a null reference when
                // handler is null.
                __args [0] = new JniArgumentValue (handler);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Holds the managed wrapper until the Java call has returned. Without it, the
                // collector could finalize the wrapper and release the handle that the argument
                // buffer still points to.
                GC.KeepAlive (handler);
            }
        }
        
        static Delegate? cb_dismissProgress;
#pragma warning disable 0169
        /// <summary>
        /// Built once and registered so that a managed override of dismissProgress is reachable
        /// from Java.
        /// </summary>
        static Delegate GetDismissProgressHandler ()
        {
            if (cb_dismissProgress is null)
                cb_dismissProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DismissProgress);
            return cb_dismissProgress;
        }

        /// <summary>
        /// Calls the virtual method, so a managed override runs when Java invokes dismissProgress
        /// on this instance.
        /// </summary>
        static void n_DismissProgress (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DismissProgress ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity']/method[@name='dismissProgress' and count(parameter)=0]"
        [global::Android.Runtime.Register ("dismissProgress", "()V", "GetDismissProgressHandler")]
        public virtual unsafe void DismissProgress ()
        {
            const string __id = "dismissProgress.()V";
            try {
                // A null argument pointer means the method takes no arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity']/method[@name='present' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.ui.HostActivity.HostActivityLifecycleCallbacks']]"
        [global::Android.Runtime.Register ("present", "(Landroid/content/Context;Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;)V", "")]
        public static unsafe void Present (global::Android.Content.Context? context, IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks? lifecycleCallbacks)
        {
            // Static, and registered with an empty connector, so Java calls to present are never
            // routed to managed code and subclasses cannot override it.
            const string __id = "present.(Landroid/content/Context;Lcom/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (lifecycleCallbacks);
                // Static call, so there is no instance and no virtual dispatch. Either reference
                // may be null and is then passed as a Java null.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Both wrappers stay alive for the whole call, for the same reason as in
                // AddBackPressListener.
                GC.KeepAlive (context);
                GC.KeepAlive (lifecycleCallbacks);
            }
        }
        
        static Delegate? cb_removeBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_;
#pragma warning disable 0169
        /// <summary>
        /// Mirrors the add handler and is registered for managed overrides of
        /// removeBackPressListener.
        /// </summary>
        static Delegate GetRemoveBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_Handler ()
        {
            if (cb_removeBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ is null)
                cb_removeBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_);
            return cb_removeBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_;
        }

        /// <summary>
        /// Mirrors the add thunk. Because GetObject returns an existing peer when one is
        /// registered, a managed implementor is found as the same object that was added, not as a
        /// new wrapper.
        /// </summary>
        static void n_RemoveBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var handler = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.IOnBackPressListener> (native_handler, JniHandleOwnership.DoNotTransfer);
            __this.RemoveBackPressListener (handler);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity']/method[@name='removeBackPressListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.ui.HostActivity.OnBackPressListener']]"
        [global::Android.Runtime.Register ("removeBackPressListener", "(Lcom/lanribex/android/sdk/ui/HostActivity$OnBackPressListener;)V", "GetRemoveBackPressListener_Lcom_lanribex_android_sdk_ui_HostActivity_OnBackPressListener_Handler")]
        public virtual unsafe void RemoveBackPressListener (IxdaZa.Android.UI.HostActivity.IOnBackPressListener? handler)
        {
            // Same argument handling and lifetime rule as AddBackPressListener.
            const string __id = "removeBackPressListener.(Lcom/lanribex/android/sdk/ui/HostActivity$OnBackPressListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (handler);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (handler);
            }
        }
        
        static Delegate? cb_showProgress;
#pragma warning disable 0169
        /// <summary>
        /// Built once and registered so that a managed override of showProgress is reachable from
        /// Java.
        /// </summary>
        static Delegate GetShowProgressHandler ()
        {
            if (cb_showProgress is null)
                cb_showProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowProgress);
            return cb_showProgress;
        }

        /// <summary>
        /// Calls the virtual ShowProgress, so the override of a managed subclass runs when Java
        /// invokes it.
        /// </summary>
        static void n_ShowProgress (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ShowProgress ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity']/method[@name='showProgress' and count(parameter)=0]"
        [global::Android.Runtime.Register ("showProgress", "()V", "GetShowProgressHandler")]
        public virtual unsafe void ShowProgress ()
        {
            // Dispatches like DismissProgress: virtual for a plain wrapper, non-virtual to the
            // Java method for a managed subclass.
            const string __id = "showProgress.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Weak reference to the one listener implementor shared by all BackPress subscribers.
        /// Because it is weak, this field alone does not keep the implementor alive.
        /// </summary>
        WeakReference? weak_implementor_AddBackPressListener;

        /// <summary>
        /// Lets managed code subscribe with an ordinary event instead of implementing the listener
        /// interface. Handlers are chained onto one implementor, which is registered with Java only
        /// once.
        /// </summary>
        public event EventHandler<IxdaZa.Android.UI.HostActivity.BackPressEventArgs> BackPress {
            add {
                // On add, EventHelper reuses the implementor behind the weak reference if it is
                // still alive. Otherwise it creates one with the factory below, registers it
                // through AddBackPressListener and stores a new weak reference. The handler is
                // then appended to the implementor's delegate.
                global::Java.Interop.EventHelper.AddEventHandler<IxdaZa.Android.UI.HostActivity.IOnBackPressListener, IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor>(
                        ref weak_implementor_AddBackPressListener,
                        __CreateIOnBackPressListenerImplementor,
                        AddBackPressListener,
                        __h => __h.Handler += value);
            }
            remove {
                // On remove, the handler is taken off the implementor. Once __IsEmpty reports that
                // no handlers are left, the implementor is unregistered through
                // RemoveBackPressListener and the weak reference is cleared, so the next add
                // starts over.
                global::Java.Interop.EventHelper.RemoveEventHandler<IxdaZa.Android.UI.HostActivity.IOnBackPressListener, IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor>(
                        ref weak_implementor_AddBackPressListener,
                        IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor.__IsEmpty,
                        __v => RemoveBackPressListener (__v),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper. The activity itself becomes the sender that every
        /// BackPress handler sees.
        /// </summary>
        IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor __CreateIOnBackPressListenerImplementor ()
        {
            return new IxdaZa.Android.UI.HostActivity.IOnBackPressListenerImplementor (this);
        }
        
        /// <summary>
        /// Managed base for the Java abstract callbacks class. Subclasses must implement OnCreate
        /// and may override the other hooks. Java calls those overrides through the n_ thunks, and
        /// hooks that are not overridden run the Java base implementation.
        /// </summary>
        [global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks", DoNotGenerateAcw=true)]
        public abstract class HostActivityLifecycleCallbacks : global::Java.Lang.Object {
            
            /// <summary>
            /// Hides the outer class_ref, so code in this nested type sees the callbacks class. The
            /// _members named here is this type's own field, not the outer one.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns this type's member cache, so calls made by the callbacks resolve against the
            /// nested Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java callbacks object. HostActivityLifecycleCallbacksInvoker also
            /// chains to this constructor.
            /// </summary>
            protected HostActivityLifecycleCallbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe HostActivityLifecycleCallbacks () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same two-step creation as the HostActivity constructor. A managed subclass
                // instance creates its own Java counterpart, unless Java created it first and the
                // handle is already set.
                if (Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            
            static Delegate? cb_onActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_;
#pragma warning disable 0169
            /// <summary>
            /// Registered for managed overrides of onActivityResult and built on first request.
            /// </summary>
            static Delegate GetOnActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_Handler ()
            {
                if (cb_onActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_ is null)
                    cb_onActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_V) n_OnActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_);
                return cb_onActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_;
            }

            /// <summary>
            /// requestCode and resultCode arrive as plain ints and need no conversion; only the
            /// activity and the Intent are mapped to wrappers. The ! on the activity only silences
            /// nullable warnings and does not test the value, while the Intent stays nullable.
            /// </summary>
            static void n_OnActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int requestCode, int resultCode, IntPtr native_data)
            {
                var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var activity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
                var data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
                __this.OnActivityResult (activity, requestCode, resultCode, data);
            }
#pragma warning restore 0169

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity.HostActivityLifecycleCallbacks']/method[@name='onActivityResult' and count(parameter)=4 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.content.Intent']]"
            [global::Android.Runtime.Register ("onActivityResult", "(Landroidx/appcompat/app/AppCompatActivity;IILandroid/content/Intent;)V", "GetOnActivityResult_Landroid_support_v7_app_AppCompatActivity_IILandroid_content_Intent_Handler")]
            public virtual unsafe void OnActivityResult (global::AndroidX.AppCompat.App.AppCompatActivity? activity, int requestCode, int resultCode, global::Android.Content.Intent? data)
            {
                // By default this runs the Java implementation. A subclass that overrides it and
                // calls base gets a non-virtual call to the Java method rather than a call back
                // into itself.
                const string __id = "onActivityResult.(Landroidx/appcompat/app/AppCompatActivity;IILandroid/content/Intent;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue (activity);
                    // The ints are copied by value into the buffer and need no KeepAlive, unlike
                    // the two object arguments.
                    __args [1] = new JniArgumentValue (requestCode);
                    __args [2] = new JniArgumentValue (resultCode);
                    __args [3] = new JniArgumentValue (data);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (activity);
                    GC.KeepAlive (data);
                }
            }
            
            static Delegate? cb_onCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_;
#pragma warning disable 0169
            /// <summary>
            /// Registered for onCreate, which every managed subclass must implement because it is
            /// abstract here.
            /// </summary>
            static Delegate GetOnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_Handler ()
            {
                if (cb_onCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_ is null)
                    cb_onCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_);
                return cb_onCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_;
            }

            /// <summary>
            /// The Bundle is not marked non-null and may reach OnCreate as null.
            /// </summary>
            static void n_OnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnCreate (p0, p1);
            }
#pragma warning restore 0169

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity.HostActivityLifecycleCallbacks']/method[@name='onCreate' and count(parameter)=2 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='android.os.Bundle']]"
            [global::Android.Runtime.Register ("onCreate", "(Landroidx/appcompat/app/AppCompatActivity;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_Handler")]
            public abstract void OnCreate (global::AndroidX.AppCompat.App.AppCompatActivity? p0, global::Android.OS.Bundle? p1);
            
            static Delegate? cb_onNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_;
#pragma warning disable 0169
            /// <summary>
            /// Registered for managed overrides of onNewIntent.
            /// </summary>
            static Delegate GetOnNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_Handler ()
            {
                if (cb_onNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_ is null)
                    cb_onNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_);
                return cb_onNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_;
            }

            /// <summary>
            /// Unlike OnActivityResult, both arguments are marked non-null here. A null intent from
            /// Java still reaches the override as null, because the mark does not check it.
            /// </summary>
            static void n_OnNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_intent)
            {
                var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var activity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
                var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
                __this.OnNewIntent (activity, intent);
            }
#pragma warning restore 0169

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity.HostActivityLifecycleCallbacks']/method[@name='onNewIntent' and count(parameter)=2 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='android.content.Intent']]"
            [global::Android.Runtime.Register ("onNewIntent", "(Landroidx/appcompat/app/AppCompatActivity;Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_support_v7_app_AppCompatActivity_Landroid_content_Intent_Handler")]
            public virtual unsafe void OnNewIntent (global::AndroidX.AppCompat.App.AppCompatActivity? activity, global::Android.Content.Intent? intent)
            {
                // Runs the Java implementation when it is not overridden, using the same dispatch
                // rule as OnActivityResult.
                const string __id = "onNewIntent.(Landroidx/appcompat/app/AppCompatActivity;Landroid/content/Intent;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (activity);
                    __args [1] = new JniArgumentValue (intent);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (activity);
                    GC.KeepAlive (intent);
                }
            }
            
            static Delegate? cb_onResume_Landroid_support_v7_app_AppCompatActivity_;
#pragma warning disable 0169
            /// <summary>
            /// Registered for managed overrides of onResume.
            /// </summary>
            static Delegate GetOnResume_Landroid_support_v7_app_AppCompatActivity_Handler ()
            {
                if (cb_onResume_Landroid_support_v7_app_AppCompatActivity_ is null)
                    cb_onResume_Landroid_support_v7_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResume_Landroid_support_v7_app_AppCompatActivity_);
                return cb_onResume_Landroid_support_v7_app_AppCompatActivity_;
            }

            /// <summary>
            /// Only the activity needs mapping; it is found as an existing peer or wrapped without
            /// taking its reference.
            /// </summary>
            static void n_OnResume_Landroid_support_v7_app_AppCompatActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
            {
                var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var activity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
                __this.OnResume (activity);
            }
#pragma warning restore 0169

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity.HostActivityLifecycleCallbacks']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity']]"
            [global::Android.Runtime.Register ("onResume", "(Landroidx/appcompat/app/AppCompatActivity;)V", "GetOnResume_Landroid_support_v7_app_AppCompatActivity_Handler")]
            public virtual unsafe void OnResume (global::AndroidX.AppCompat.App.AppCompatActivity? activity)
            {
                // Default hook that forwards to the Java implementation.
                const string __id = "onResume.(Landroidx/appcompat/app/AppCompatActivity;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (activity);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (activity);
                }
            }
            
            static Delegate? cb_onStart_Landroid_support_v7_app_AppCompatActivity_;
#pragma warning disable 0169
            /// <summary>
            /// Registered for managed overrides of onStart.
            /// </summary>
            static Delegate GetOnStart_Landroid_support_v7_app_AppCompatActivity_Handler ()
            {
                if (cb_onStart_Landroid_support_v7_app_AppCompatActivity_ is null)
                    cb_onStart_Landroid_support_v7_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStart_Landroid_support_v7_app_AppCompatActivity_);
                return cb_onStart_Landroid_support_v7_app_AppCompatActivity_;
            }

            /// <summary>
            /// Same shape as the onResume thunk, calling the virtual OnStart.
            /// </summary>
            static void n_OnStart_Landroid_support_v7_app_AppCompatActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
            {
                var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.HostActivityLifecycleCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var activity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
                __this.OnStart (activity);
            }
#pragma warning restore 0169

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity.HostActivityLifecycleCallbacks']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity']]"
            [global::Android.Runtime.Register ("onStart", "(Landroidx/appcompat/app/AppCompatActivity;)V", "GetOnStart_Landroid_support_v7_app_AppCompatActivity_Handler")]
            public virtual unsafe void OnStart (global::AndroidX.AppCompat.App.AppCompatActivity? activity)
            {
                // Default hook that forwards to the Java implementation.
                const string __id = "onStart.(Landroidx/appcompat/app/AppCompatActivity;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (activity);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (activity);
                }
            }

            /// <summary>
            /// Declared last, but as a static readonly field it is initialized before any member
            /// above reads it.
            /// </summary>
            private static  readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks", typeof (HostActivityLifecycleCallbacks));
            
        }
        
        /// <summary>
        /// Concrete wrapper used when Java hands over a callbacks object whose class has no managed
        /// subclass. It carries the Java name of the abstract base so the runtime can find it.
        /// </summary>
        [global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks", DoNotGenerateAcw=true)]
        internal class HostActivityLifecycleCallbacksInvoker : HostActivityLifecycleCallbacks {
            /// <summary>
            /// Only the runtime creates this, wrapping a handle that already exists.
            /// </summary>
            public HostActivityLifecycleCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

            /// <summary>
            /// Own member cache whose ManagedPeerType is the invoker. Calls from it therefore match
            /// the declaring type and dispatch virtually to the real Java object.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/ui/HostActivity$HostActivityLifecycleCallbacks", typeof (HostActivityLifecycleCallbacksInvoker));

            /// <summary>
            /// Points shared base members at the invoker's cache rather than the abstract base's
            /// cache.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity.HostActivityLifecycleCallbacks']/method[@name='onCreate' and count(parameter)=2 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='android.os.Bundle']]"
            [global::Android.Runtime.Register ("onCreate", "(Landroidx/appcompat/app/AppCompatActivity;Landroid/os/Bundle;)V", "GetOnCreate_Landroid_support_v7_app_AppCompatActivity_Landroid_os_Bundle_Handler")]
            public override unsafe void OnCreate (global::AndroidX.AppCompat.App.AppCompatActivity? p0, global::Android.OS.Bundle? p1)
            {
                // OnCreate has no managed body in the base class, so this forwards to whatever
                // Java implementation the object really has.
                const string __id = "onCreate.(Landroidx/appcompat/app/AppCompatActivity;Landroid/os/Bundle;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1);
                    // InvokeAbstractVoidMethod always dispatches virtually, since there is no base
                    // implementation to call directly.
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p1);
                }
            }
            
        }
        
        /// <summary>
        /// Wraps a Java object that implements the listener interface, so managed code can call
        /// onBackPressed on listeners written in Java.
        /// </summary>
        [global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/HostActivity$OnBackPressListener", DoNotGenerateAcw=true)]
        
        internal class IOnBackPressListenerInvoker : global::Java.Lang.Object, IOnBackPressListener {
            
            /// <summary>
            /// Member cache for the listener interface, used here for the shared base overrides.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/ui/HostActivity$OnBackPressListener", typeof (IOnBackPressListenerInvoker));

            /// <summary>
            /// Handle of the interface class, used to check instances in Validate.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the interface's member cache.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Returns the object's concrete class, captured in the constructor, rather than the
            /// interface.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Global reference to the wrapped object's own class. The constructor sets it, Dispose
            /// releases it, and OnBackPressed uses it to look up the method ID.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Maps a handle to its managed listener, returning an existing peer when one is
            /// registered.
            /// </summary>
            public static IOnBackPressListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnBackPressListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle, so a wrong object is rejected
            /// before any wrapper owns it. For example, a handle to a Java object that does not
            /// implement the interface fails IsInstanceOf and produces an InvalidCastException
            /// naming both types.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.HostActivity.OnBackPressListener"));
                return handle;
            }

            /// <summary>
            /// Frees the global class reference and zeroes it, so a second Dispose does not delete
            /// it again. The base then releases the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference, which is only valid during the current
            /// native call. Promoting it to a global reference keeps the class usable for later
            /// calls, and the local reference is deleted right away.
            /// </summary>
            public IOnBackPressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }
            
            static Delegate? cb_onBackPressed;
#pragma warning disable 0169
            /// <summary>
            /// Registered through the interface's Register attribute and built on first use.
            /// </summary>
            static Delegate GetOnBackPressedHandler ()
            {
                if (cb_onBackPressed is null)
                    cb_onBackPressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnBackPressed);
                return cb_onBackPressed;
            }

            /// <summary>
            /// Dispatches through the interface, so the managed implementation bound to the Java
            /// object answers. Its bool goes back to Java as the boolean result.
            /// </summary>
            static bool n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.UI.HostActivity.IOnBackPressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.OnBackPressed ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cached per wrapper on the first call. It stays valid while the class is
            /// loaded, which the global class reference ensures.
            /// </summary>
            IntPtr id_onBackPressed;
            public unsafe bool OnBackPressed ()
            {
                if (id_onBackPressed == IntPtr.Zero)
                    id_onBackPressed = JNIEnv.GetMethodID (class_ref, "onBackPressed", "()Z");
                // Calls straight through JNI without the member cache and returns the Java
                // method's result unchanged.
                return JNIEnv.CallBooleanMethod (Handle, id_onBackPressed);
            }
            
        }
        
        /// <summary>
        /// Carries the handled flag back from BackPress subscribers to Java.
        /// </summary>
        public class BackPressEventArgs : global::System.EventArgs {
            public BackPressEventArgs (bool handled)
            {
                Handled = handled;
            }

            /// <summary>
            /// A handler sets this to false to report the press as not consumed; the implementor
            /// returns its final value.
            /// </summary>
            public bool Handled { get; set; }
        }

        /// <summary>
        /// Managed implementation of the listener behind the BackPress event. It is registered
        /// under its own Java class name, whose instances forward onBackPressed to this object.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/lanribex/android/sdk/ui/HostActivity_OnBackPressListenerImplementor")]
        internal sealed class IOnBackPressListenerImplementor : global::Java.Lang.Object, IOnBackPressListener {
            
            /// <summary>
            /// Passed as sender to each handler; the BackPress event sets it to the activity.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate of every subscribed handler. EventHelper adds and removes
            /// entries, and null means none are left.
            /// </summary>
            public EventHandler<IxdaZa.Android.UI.HostActivity.BackPressEventArgs>? Handler;

            /// <summary>
            /// Creates the Java counterpart first and takes ownership of its local reference. It
            /// then finishes construction on that handle before storing the sender.
            /// </summary>
            public IOnBackPressListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/android/sdk/ui/HostActivity_OnBackPressListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public bool OnBackPressed ()
            {
                // Copying Handler to a local means a handler removed between the check and the
                // call cannot lead to invoking null.
                var __h = Handler;
                // With no handlers left, the press is reported as not handled, which is false.
                if (__h == null)
                    return default(bool);

                // Handled starts as true, so a subscriber that never touches it consumes the
                // press. All handlers in the chain share the same args, so the last one to set
                // Handled decides. For example, if A sets false and B does nothing, the result is
                // false; if B then sets true, the result is true.
                var __e = new global::IxdaZa.Android.UI.HostActivity.BackPressEventArgs (true);
                __h (sender, __e);
                return __e.Handled;
            }

            /// <summary>
            /// EventHelper uses this on remove to decide when to unregister the implementor from
            /// the activity.
            /// </summary>
            internal static bool __IsEmpty (IOnBackPressListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
        
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity.OnBackPressListener']"
        [global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/HostActivity$OnBackPressListener", "", "IxdaZa.Android.UI.HostActivity/IOnBackPressListenerInvoker")]
        public interface IOnBackPressListener : IJavaObject, IJavaPeerable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='HostActivity.OnBackPressListener']/method[@name='onBackPressed' and count(parameter)=0]"
            [global::Android.Runtime.Register ("onBackPressed", "()Z", "GetOnBackPressedHandler:IxdaZa.Android.UI.HostActivity/IOnBackPressListenerInvoker, LanribexBindings")]
            bool OnBackPressed ();
            
        }
    }
}
