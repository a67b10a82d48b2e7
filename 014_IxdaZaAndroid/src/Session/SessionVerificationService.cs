/*
 * Wraps a Java session verification class so managed code can create it and call its members
 * through JNI. Each public member forwards to the Java method of the same name through the shared
 * static _members table. For calls coming from Java, each Register attribute names a Get...Handler
 * method. That handler lazily builds and caches a delegate to a static n_ callback. The callback
 * finds the managed peer for the Java object and calls the virtual member, so managed overrides
 * also run for Java callers.
 */
using Android.App;
using Android.Runtime;
using IxdaZa.Android.Account;
using IxdaZa.Android.Api;
using Java.Interop;
using System;

namespace IxdaZa.Android.Session
{
    [global::Android.Runtime.Register("com/lanribex/android/sdk/session/SessionVerificationService", DoNotGenerateAcw = true)]
    public class SessionVerificationService : global::Java.Lang.Object, global::IxdaZa.Android.Session.ISessionVerificationService
    {
        /// <summary>
        /// Null until GetGetInitialDelayHandler first runs, then reused for every later request.
        /// </summary>
        static Delegate cb_getInitialDelay;

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member table, so inherited calls resolve
        /// against the bound Java class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Same class handle as class_ref, and ThresholdType below is the managed type registered
        /// in _members.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a Java object; transfer says
        /// whether this wrapper takes over that reference.
        /// </summary>
        protected SessionVerificationService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {}

        /// <summary>
        /// Named as the connector in the Register attribute on InitialDelay, which is how the
        /// runtime finds it.
        /// </summary>
        static Delegate GetGetInitialDelayHandler()
        {
            if (cb_getInitialDelay == null)
                cb_getInitialDelay = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetInitialDelay);
            return cb_getInitialDelay;
        }

        /// <summary>
        /// DoNotTransfer leaves the reference Java passed in owned by the caller. The value
        /// returned is whatever the managed InitialDelay, or an override of it, yields.
        /// </summary>
        static long n_GetInitialDelay(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionVerificationService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitialDelay;
        }

        /// <summary>
        /// Pairs the JNI class name with the managed type. Every Invoke call in this class looks up
        /// and caches its method IDs here, shared by all instances.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/session/SessionVerificationService", typeof(IxdaZa.Android.Session.SessionVerificationService));
        /// <summary>
        /// The base call passes IntPtr.Zero, so no Java object exists yet when the body starts.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/app/Application;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IApiService;Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", "")]
        public unsafe SessionVerificationService(global::Android.App.Application context, global::IxdaZa.Android.Config config, global::IxdaZa.Android.Session.ISessionService sessionService, global::IxdaZa.Android.Account.IAccountService accountService, global::IxdaZa.Android.Api.IApiService apiService, global::IxdaZa.Android.Api.IApiRequestFactory requestFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java instance is already attached to this peer, so creating
            // another would orphan one of them.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One stack slot per constructor parameter, in the order of the JNI signature; a
                // null argument is passed as IntPtr.Zero, which Java sees as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                __args [2] = new JniArgumentValue ((sessionService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionService).Handle);
                __args [3] = new JniArgumentValue ((accountService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountService).Handle);
                __args [4] = new JniArgumentValue ((apiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiService).Handle);
                __args [5] = new JniArgumentValue ((requestFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestFactory).Handle);
                // Passing the runtime type lets a managed subclass be created through its own Java
                // peer class rather than this one.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Application;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IApiService;Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", ((object) this).GetType (), __args);
                // The handle has to be set between Start and FinishCreateInstance, because Finish
                // completes construction against this object's handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Application;Lcom/lanribex/android/sdk/Config;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/account/IAccountService;Lcom/lanribex/android/sdk/api/IApiService;Lcom/lanribex/android/sdk/api/IApiRequestFactory;)V", this, __args);
            } finally {
                // Only raw handles went into __args, so these keep the managed wrappers, and with
                // them their handles, alive until the Java constructor has returned.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (config);
                global::System.GC.KeepAlive (sessionService);
                global::System.GC.KeepAlive (accountService);
                global::System.GC.KeepAlive (apiService);
                global::System.GC.KeepAlive (requestFactory);
            }
        }
        /// <summary>
        /// Same lazy caching pattern as GetGetInitialDelayHandler, for the
        /// registerActivityLifecycleCallbacks connector.
        /// </summary>
        static Delegate GetRegisterActivityLifecycleCallbacksHandler()
        {
            if (cb_registerActivityLifecycleCallbacks == null)
                cb_registerActivityLifecycleCallbacks = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_RegisterActivityLifecycleCallbacks);
            return cb_registerActivityLifecycleCallbacks;
        }

        /// <summary>
        /// Java-to-managed entry: resolves the peer without taking over the reference and calls the
        /// virtual method.
        /// </summary>
        static void n_RegisterActivityLifecycleCallbacks(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionVerificationService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RegisterActivityLifecycleCallbacks();
        }

        static Delegate cb_registerActivityLifecycleCallbacks;
        /// <summary>
        /// Connector for start; caches its delegate in cb_start.
        /// </summary>
        static Delegate GetStartHandler()
        {
            if (cb_start == null)
                cb_start = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_Start);
            return cb_start;
        }

        static void n_Start(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionVerificationService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Start();
        }

        static Delegate cb_start;
        /// <summary>
        /// Connector for stop; caches its delegate in cb_stop.
        /// </summary>
        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_Stop);
            return cb_stop;
        }

        static void n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionVerificationService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Stop();
        }

        static Delegate cb_stop;
        /// <summary>
        /// Connector for updateInterval; caches its delegate in cb_updateInterval.
        /// </summary>
        static Delegate GetUpdateIntervalHandler()
        {
            if (cb_updateInterval == null)
                cb_updateInterval = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_UpdateInterval);
            return cb_updateInterval;
        }

        static void n_UpdateInterval(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<IxdaZa.Android.Session.SessionVerificationService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateInterval();
        }

        /// <summary>
        /// The JNI return type J is a Java long, read here as Int64.
        /// </summary>
        public virtual unsafe global::System.Int64 InitialDelay {
            [global::Android.Runtime.Register ("getInitialDelay", "()J", "GetGetInitialDelayHandler")]
            get {
                // The key has the form name.signature; _members uses it to look up and cache the
                // method ID.
                const string __id = "getInitialDelay.()J";
            try {
                // Dispatches virtually on the Java object, so an override in a Java subclass
                // supplies the value.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            } finally {
            }
            }
        }

        static Delegate cb_updateInterval;
        /// <summary>
        /// Runs the Java method; nothing here checks whether callbacks were already registered.
        /// </summary>
        [global::Android.Runtime.Register ("registerActivityLifecycleCallbacks", "()V", "GetRegisterActivityLifecycleCallbacksHandler")]
        public virtual unsafe void RegisterActivityLifecycleCallbacks ()
        {
            const string __id = "registerActivityLifecycleCallbacks.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Forwards to Java start; the shown code does not require any particular order between
        /// this, Stop and UpdateInterval.
        /// </summary>
        [global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
        public virtual unsafe void Start ()
        {
            const string __id = "start.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Forwards to Java stop on the same Java instance that Start used.
        /// </summary>
        [global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
        public virtual unsafe void Stop ()
        {
            const string __id = "stop.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Forwards to Java updateInterval with no arguments; the shown code takes no new interval
        /// value.
        /// </summary>
        [global::Android.Runtime.Register ("updateInterval", "()V", "GetUpdateIntervalHandler")]
        public virtual unsafe void UpdateInterval ()
        {
            const string __id = "updateInterval.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
    }
}
