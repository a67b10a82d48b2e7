/*
 * Wraps a Java UI-manager object for the camera overlay so managed code can create it and call its
 * cleanup, initialize, doVibrate, processFPSData and processHideGhostImage methods through JNI.
 * Each managed method forwards to the Java method of the same name through the shared _members
 * table. Each paired static n_ method lets a Java call reach a managed override. A handler getter
 * builds the delegate for its n_ method the first time the runtime asks for it, by the name given
 * in the Register attribute, and caches it. Apart from these cached delegates the class holds no
 * state; all data lives in the Java object behind Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay
{
    /// <summary>
    /// Pairs this managed class with the existing Java class named in the attribute.
    /// </summary>
    [global::Android.Runtime.Register("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/UIManager", DoNotGenerateAcw=true)]
    public class UIManager : global::Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to the Java class named in the string; constructor and method IDs are
        /// resolved through it by the name-and-signature keys used below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/UIManager", typeof (UIManager));

        /// <summary>
        /// Handle of the Java class that _members resolved; new hides the base class's class_ref so
        /// code in this type sees this class.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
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
        /// Used when a Java object already exists and the runtime needs a managed wrapper for it;
        /// transfer says whether this wrapper takes over the given reference.
        /// </summary>
        protected UIManager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay;)V", "")]
        public unsafe UIManager (global::Android.Content.Context? lContext, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay? lCameraOverlay) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created the object first and is now
            // building its managed peer, so no second Java instance may be made.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Arguments cross as raw JNI handles; a null argument becomes IntPtr.Zero, which
                // Java receives as null.
                var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
                __a [0] = new global::Java.Interop.JniArgumentValue ((lContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lContext).Handle);
                __a [1] = new global::Java.Interop.JniArgumentValue ((lCameraOverlay == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lCameraOverlay).Handle);
                // Passing GetType() lets a managed subclass create an instance of its own Java
                // type rather than this one.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay;)V", this.GetType (), __a);
                // The handle must be set before FinishCreateInstance runs against this instance;
                // TransferLocalRef hands the returned local reference to this wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay;)V", this, __a);
            } finally {
                // Only handles were passed, so both managed arguments are kept reachable until the
                // Java constructor returns, even if it throws.
                global::System.GC.KeepAlive (lContext);
                global::System.GC.KeepAlive (lCameraOverlay);
            }
        }

        static Delegate? cb_cleanup;
#pragma warning disable 0169
        /// <summary>
        /// Named in Cleanup's Register attribute; the runtime calls it by that name when it
        /// registers a managed override with Java.
        /// </summary>
        static Delegate GetCleanupHandler ()
        {
            if (cb_cleanup == null)
                cb_cleanup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cleanup);
            return cb_cleanup;
        }

        /// <summary>
        /// Runs when Java calls cleanup on an object whose managed type overrides Cleanup; it finds
        /// the existing managed peer for the Java this without taking ownership of the reference,
        /// then dispatches virtually.
        /// </summary>
        static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Cleanup ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("cleanup", "()V", "GetCleanupHandler")]
        public virtual unsafe void Cleanup ()
        {
            // The key must match the Java name and signature exactly, or the lookup fails at run
            // time.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("cleanup.()V", this, null);
        }

        static Delegate? cb_doVibrate;
#pragma warning disable 0169
        static Delegate GetDoVibrateHandler ()
        {
            if (cb_doVibrate == null)
                cb_doVibrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoVibrate);
            return cb_doVibrate;
        }

        static void n_DoVibrate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DoVibrate ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("doVibrate", "()V", "GetDoVibrateHandler")]
        protected virtual unsafe void DoVibrate ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("doVibrate.()V", this, null);
        }

        static Delegate? cb_initialize;
#pragma warning disable 0169
        static Delegate GetInitializeHandler ()
        {
            if (cb_initialize == null)
                cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Initialize);
            return cb_initialize;
        }

        static void n_Initialize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Initialize ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("initialize", "()V", "GetInitializeHandler")]
        public virtual unsafe void Initialize ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.()V", this, null);
        }

        static Delegate? cb_processFPSData_Landroid_content_Intent_;
#pragma warning disable 0169
        static Delegate GetProcessFPSData_Landroid_content_Intent_Handler ()
        {
            if (cb_processFPSData_Landroid_content_Intent_ == null)
                cb_processFPSData_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProcessFPSData_Landroid_content_Intent_);
            return cb_processFPSData_Landroid_content_Intent_;
        }

        static void n_ProcessFPSData_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg1)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java intent arrives as a null managed Intent, so overrides must accept null.
            global::Android.Content.Intent? arg1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_arg1, JniHandleOwnership.DoNotTransfer);
            __this.ProcessFPSData (arg1);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("processFPSData", "(Landroid/content/Intent;)V", "GetProcessFPSData_Landroid_content_Intent_Handler")]
        protected virtual unsafe void ProcessFPSData (global::Android.Content.Intent? arg1)
        {
            try {
                var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((arg1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("processFPSData.(Landroid/content/Intent;)V", this, __a);
            } finally {
                global::System.GC.KeepAlive (arg1);
            }
        }

        static Delegate? cb_processHideGhostImage_Z;
#pragma warning disable 0169
        static Delegate GetProcessHideGhostImage_ZHandler ()
        {
            if (cb_processHideGhostImage_Z == null)
                cb_processHideGhostImage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ProcessHideGhostImage_Z);
            return cb_processHideGhostImage_Z;
        }

        static void n_ProcessHideGhostImage_Z (IntPtr jnienv, IntPtr native__this, bool lImmediateHide)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.UIManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ProcessHideGhostImage (lImmediateHide);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("processHideGhostImage", "(Z)V", "GetProcessHideGhostImage_ZHandler")]
        protected virtual unsafe void ProcessHideGhostImage (bool lImmediateHide)
        {
            // A boolean is a primitive JNI value, so it is copied straight into the argument slot
            // and, unlike the object-argument methods above, nothing needs to be kept alive.
            var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
            __a [0] = new global::Java.Interop.JniArgumentValue (lImmediateHide);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("processHideGhostImage.(Z)V", this, __a);
        }
    }
}
