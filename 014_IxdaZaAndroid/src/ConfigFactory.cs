/*
 * Wraps the Java class ConfigFactory so managed code can build it from a FileUtils and call its
 * load, loadFromJson and loadFromManifest methods, each of which returns a Config. Calls from
 * managed code go through the shared _members lookup cache, which invokes the Java methods by
 * their JNI signature strings. Calls from Java go the other way: the Register attributes name a
 * handler getter, and that getter supplies a delegate to a static n_ method. The n_ method finds
 * the managed peer and calls the virtual C# method, so a managed override takes effect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='ConfigFactory']"
    [Register ("com/lanribex/android/sdk/ConfigFactory", DoNotGenerateAcw=true)]
    public class ConfigFactory : global::Java.Lang.Object {

        /// <summary>
        /// Caches the JNI class and method lookups for com/lanribex/android/sdk/ConfigFactory; every
        /// member below resolves through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ConfigFactory", typeof (ConfigFactory));

        /// <summary>
        /// Returns the JNI handle of the Java class resolved by _members; ThresholdClass below
        /// yields the same handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the shared lookup cache to the Java.Lang.Object base, which uses it to resolve
        /// members for this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Tells the base class which Java class this binding stands for, alongside ThresholdType.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Tells the base class which managed type this binding stands for, alongside
        /// ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a Java object; transfer says
        /// whether this wrapper takes ownership of that reference.
        /// </summary>
        protected ConfigFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='ConfigFactory']/constructor[@name='ConfigFactory' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.utils.FileUtils']]"
        [Register (".ctor", "(Lcom/lanribex/android/sdk/utils/FileUtils;)V", "")]
        public unsafe ConfigFactory (global::IxdaZa.Android.Utils.FileUtils fileUtils) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already bound to this object, no second Java instance is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // JNI signature of the Java constructor that takes one FileUtils argument.
            const string __id = "(Lcom/lanribex/android/sdk/utils/FileUtils;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null fileUtils is passed to Java as a null reference (IntPtr.Zero).
                __args [0] = new JniArgumentValue ((fileUtils == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileUtils).Handle);
                // Passing the runtime type lets a managed subclass have its own Java peer class
                // created instead of the base class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // The handle must be bound here, between the start and finish calls, so this
                // object is tied to its Java reference before the constructor call completes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the fileUtils wrapper alive until the JNI call returns, so the handle
                // passed in the argument stays valid.
                global::System.GC.KeepAlive (fileUtils);
            }
        }

        /// <summary>
        /// Holds the delegate for Java-to-managed calls of load; it is built on first request and
        /// reused after that.
        /// </summary>
        static Delegate cb_load;
#pragma warning disable 0169
        static Delegate GetLoadHandler ()
        {
            if (cb_load == null)
                cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Load);
            return cb_load;
        }

        /// <summary>
        /// Entry point Java uses when load runs on an object that has a managed peer.
        /// </summary>
        static IntPtr n_Load (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the existing managed peer without taking ownership of the caller's reference.
            global::IxdaZa.Android.ConfigFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.ConfigFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual Load, so an override runs, and converts the returned Config into a
            // local JNI handle for Java.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Load ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='ConfigFactory']/method[@name='load' and count(parameter)=0]"
        [Register ("load", "()Lcom/lanribex/android/sdk/Config;", "GetLoadHandler")]
        public virtual unsafe global::IxdaZa.Android.Config Load ()
        {
            const string __id = "load.()Lcom/lanribex/android/sdk/Config;";
            try {

                // Calls Java load with no arguments (null argument list); GetObject takes
                // ownership of the returned local reference and wraps it as a Config.
                return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Holds the delegate for loadFromJson; it is built and cached the same way as cb_load.
        /// </summary>
        static Delegate cb_loadFromJson;
#pragma warning disable 0169
        static Delegate GetLoadFromJsonHandler ()
        {
            if (cb_loadFromJson == null)
                cb_loadFromJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadFromJson);
            return cb_loadFromJson;
        }

        /// <summary>
        /// Java-side entry for loadFromJson; it dispatches to the virtual LoadFromJson the same way
        /// n_Load dispatches to Load.
        /// </summary>
        static IntPtr n_LoadFromJson (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.ConfigFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.ConfigFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LoadFromJson ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='ConfigFactory']/method[@name='loadFromJson' and count(parameter)=0]"
        [Register ("loadFromJson", "()Lcom/lanribex/android/sdk/Config;", "GetLoadFromJsonHandler")]
        public virtual unsafe global::IxdaZa.Android.Config LoadFromJson ()
        {
            const string __id = "loadFromJson.()Lcom/lanribex/android/sdk/Config;";
            try {

                // Invokes Java loadFromJson and wraps the returned local reference as a Config.
                return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Holds the delegate for loadFromManifest; it is built and cached the same way as cb_load.
        /// </summary>
        static Delegate cb_loadFromManifest;
#pragma warning disable 0169
        static Delegate GetLoadFromManifestHandler ()
        {
            if (cb_loadFromManifest == null)
                cb_loadFromManifest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadFromManifest);
            return cb_loadFromManifest;
        }

        /// <summary>
        /// Java-side entry for loadFromManifest; it dispatches to the virtual LoadFromManifest in
        /// the same way.
        /// </summary>
        static IntPtr n_LoadFromManifest (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.ConfigFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.ConfigFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LoadFromManifest ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='ConfigFactory']/method[@name='loadFromManifest' and count(parameter)=0]"
        [Register ("loadFromManifest", "()Lcom/lanribex/android/sdk/Config;", "GetLoadFromManifestHandler")]
        public virtual unsafe global::IxdaZa.Android.Config LoadFromManifest ()
        {
            const string __id = "loadFromManifest.()Lcom/lanribex/android/sdk/Config;";
            try {

                // Invokes Java loadFromManifest and wraps the returned local reference as a
                // Config.
                return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Config> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
