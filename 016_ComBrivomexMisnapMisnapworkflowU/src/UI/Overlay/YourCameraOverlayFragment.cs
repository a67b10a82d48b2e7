/*
 * Wraps a Java fragment that exposes a camera overlay and handles view clicks, together with the
 * listener contract it uses to report cancel, capture, help and torch button presses. Managed
 * calls on the fragment forward to Java through _members, and static n_ methods let Java reach
 * managed overrides. The invoker class lets managed code call any Java object that implements the
 * listener; it checks the object's type and holds a global class reference for its life. The
 * implementor class is a Java object whose callbacks raise managed EventHandler fields, with
 * TorchButtonClickedEventArgs carrying the torch flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay
{
    [global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment", DoNotGenerateAcw=true)]
    public class YourCameraOverlayFragment : global::AndroidX.Fragment.App.Fragment, global::Android.Views.View.IOnClickListener
    {
        /// <summary>
        /// Callbacks the fragment's host receives; the attribute names the invoker type the runtime
        /// uses to wrap a Java object that implements this interface, and each method's attribute
        /// names its handler getter in that invoker.
        /// </summary>
        [global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker")]
        public interface IOnFragmentInteractionListener : IJavaObject, IJavaPeerable
        {
            [global::Android.Runtime.Register ("onCancelButtonClicked", "()V", "GetOnCancelButtonClickedHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
            void OnCancelButtonClicked ();

            [global::Android.Runtime.Register ("onCaptureButtonClicked", "()V", "GetOnCaptureButtonClickedHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
            void OnCaptureButtonClicked ();

            [global::Android.Runtime.Register ("onHelpButtonClicked", "()V", "GetOnHelpButtonClickedHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
            void OnHelpButtonClicked ();

            /// <summary>
            /// The single boolean is passed through as is; its meaning comes from the Java caller.
            /// </summary>
            [global::Android.Runtime.Register ("onTorchButtonClicked", "(Z)V", "GetOnTorchButtonClicked_ZHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
            void OnTorchButtonClicked (bool p0);
        }

        /// <summary>
        /// Managed view of a Java object that implements the listener; each call looks up the
        /// method on that object's own class and invokes it through JNI.
        /// </summary>
        [global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
        internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener
        {
            /// <summary>
            /// Resolves the interface type itself, which Validate uses for the instance check;
            /// method calls go through the per-instance class_ref instead.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));

            static IntPtr java_class_ref {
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
            protected override IntPtr ThresholdClass {
                get {
                    // Returns the instance field, which is the Java class of the wrapped object
                    // rather than the interface.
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
            /// Global reference to the wrapped object's runtime class, created in the constructor
            /// and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed peer for a Java handle, reusing an existing wrapper when the
            /// runtime already has one.
            /// </summary>
            public static IOnFragmentInteractionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the constructor's base initializer, so a handle whose object does not
            /// implement the interface throws InvalidCastException before any wrapper is built; the
            /// message names the object's actual Java class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.brivomex.misnap.misnapworkflow_UX2.ui.overlay.YourCameraOverlayFragment.OnFragmentInteractionListener'.");
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Deletes the global reference at most once; zeroing the field makes a repeated
                // Dispose skip the delete.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IOnFragmentInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference, which is promoted to a global one so
                // it outlives the current JNI frame, then freed.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate? cb_onCancelButtonClicked;
#pragma warning disable 0169
            static Delegate GetOnCancelButtonClickedHandler ()
            {
                if (cb_onCancelButtonClicked == null)
                    cb_onCancelButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelButtonClicked);
                return cb_onCancelButtonClicked;
            }

            /// <summary>
            /// Lets Java call into a managed class that implements the interface directly; the Java
            /// this resolves to that managed object and the call is forwarded to it.
            /// </summary>
            static void n_OnCancelButtonClicked (IntPtr jnienv, IntPtr native__this)
            {
                IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnCancelButtonClicked ();
            }
#pragma warning restore 0169

            IntPtr id_onCancelButtonClicked;
            public void OnCancelButtonClicked ()
            {
                // The method ID is looked up on the first call against the object's own class,
                // then reused for every later call on this instance.
                if (id_onCancelButtonClicked == IntPtr.Zero)
                    id_onCancelButtonClicked = JNIEnv.GetMethodID (class_ref, "onCancelButtonClicked", "()V");
                JNIEnv.CallVoidMethod (Handle, id_onCancelButtonClicked);
            }

            static Delegate? cb_onCaptureButtonClicked;
#pragma warning disable 0169
            static Delegate GetOnCaptureButtonClickedHandler ()
            {
                if (cb_onCaptureButtonClicked == null)
                    cb_onCaptureButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCaptureButtonClicked);
                return cb_onCaptureButtonClicked;
            }

            static void n_OnCaptureButtonClicked (IntPtr jnienv, IntPtr native__this)
            {
                IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnCaptureButtonClicked ();
            }
#pragma warning restore 0169

            IntPtr id_onCaptureButtonClicked;
            public void OnCaptureButtonClicked ()
            {
                if (id_onCaptureButtonClicked == IntPtr.Zero)
                    id_onCaptureButtonClicked = JNIEnv.GetMethodID (class_ref, "onCaptureButtonClicked", "()V");
                JNIEnv.CallVoidMethod (Handle, id_onCaptureButtonClicked);
            }

            static Delegate? cb_onHelpButtonClicked;
#pragma warning disable 0169
            static Delegate GetOnHelpButtonClickedHandler ()
            {
                if (cb_onHelpButtonClicked == null)
                    cb_onHelpButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHelpButtonClicked);
                return cb_onHelpButtonClicked;
            }

            static void n_OnHelpButtonClicked (IntPtr jnienv, IntPtr native__this)
            {
                IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnHelpButtonClicked ();
            }
#pragma warning restore 0169

            IntPtr id_onHelpButtonClicked;
            public void OnHelpButtonClicked ()
            {
                if (id_onHelpButtonClicked == IntPtr.Zero)
                    id_onHelpButtonClicked = JNIEnv.GetMethodID (class_ref, "onHelpButtonClicked", "()V");
                JNIEnv.CallVoidMethod (Handle, id_onHelpButtonClicked);
            }

            static Delegate? cb_onTorchButtonClicked_Z;
#pragma warning disable 0169
            static Delegate GetOnTorchButtonClicked_ZHandler ()
            {
                if (cb_onTorchButtonClicked_Z == null)
                    cb_onTorchButtonClicked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnTorchButtonClicked_Z);
                return cb_onTorchButtonClicked_Z;
            }

            static void n_OnTorchButtonClicked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnTorchButtonClicked (p0);
            }
#pragma warning restore 0169

            IntPtr id_onTorchButtonClicked_Z;
            public unsafe void OnTorchButtonClicked (bool p0)
            {
                if (id_onTorchButtonClicked_Z == IntPtr.Zero)
                    id_onTorchButtonClicked_Z = JNIEnv.GetMethodID (class_ref, "onTorchButtonClicked", "(Z)V");
                // The boolean is packed into a one-element JValue array on the stack, matching the
                // single boolean parameter in the (Z)V signature.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (Handle, id_onTorchButtonClicked_Z, __args);
            }
        }

        /// <summary>
        /// Event data for the torch callback, carrying the boolean unchanged as P0.
        /// </summary>
        public class TorchButtonClickedEventArgs : global::System.EventArgs
        {
            bool p0;

            public TorchButtonClickedEventArgs (bool p0)
            {
                this.p0 = p0;
            }

            public bool P0 {
                get {
                    return p0;
                }
            }
        }

        /// <summary>
        /// A Java object whose class is registered under the mono prefix, so Java can hold it as a
        /// listener while each callback raises the matching EventHandler field on the managed side.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment_OnFragmentInteractionListenerImplementor")]
        internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, IOnFragmentInteractionListener
        {
            object? sender;

            /// <summary>
            /// Creates the Java instance through its no-argument constructor and takes the returned
            /// local reference; sender is stored afterwards and becomes the sender of every event.
            /// </summary>
            public IOnFragmentInteractionListenerImplementor (object? sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment_OnFragmentInteractionListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (this.Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Handlers are assigned from outside this class; while a field is null its callback
            /// does nothing.
            /// </summary>
            public EventHandler? OnCancelButtonClickedHandler;
#pragma warning restore 0649

            public void OnCancelButtonClicked ()
            {
                // Copying the field before the null check means a handler removed on another
                // thread between the check and the call cannot cause a NullReferenceException.
                var __h = OnCancelButtonClickedHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

#pragma warning disable 0649
            public EventHandler? OnCaptureButtonClickedHandler;
#pragma warning restore 0649

            public void OnCaptureButtonClicked ()
            {
                var __h = OnCaptureButtonClickedHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

#pragma warning disable 0649
            public EventHandler? OnHelpButtonClickedHandler;
#pragma warning restore 0649

            public void OnHelpButtonClicked ()
            {
                var __h = OnHelpButtonClickedHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

#pragma warning disable 0649
            public EventHandler<TorchButtonClickedEventArgs>? OnTorchButtonClickedHandler;
#pragma warning restore 0649

            public void OnTorchButtonClicked (bool p0)
            {
                // A new TorchButtonClickedEventArgs is built for each call, carrying the flag
                // exactly as Java passed it.
                var __h = OnTorchButtonClickedHandler;
                if (__h != null)
                    __h (sender, new TorchButtonClickedEventArgs (p0));
            }

            /// <summary>
            /// True only when all four handler fields are null, as right after construction before
            /// any handler is attached.
            /// </summary>
            internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
            {
                return value.OnCancelButtonClickedHandler == null && value.OnCaptureButtonClickedHandler == null && value.OnHelpButtonClickedHandler == null && value.OnTorchButtonClickedHandler == null;
            }
        }

        /// <summary>
        /// Member table for the fragment's Java class, separate from the invoker's table above;
        /// every call below resolves against it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment", typeof (YourCameraOverlayFragment));

        /// <summary>
        /// Hides the base Fragment's class_ref so lookups in this type use the overlay fragment's
        /// Java class.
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
        /// Wraps an existing Java fragment, as when the runtime hands back a fragment created on
        /// the Java side.
        /// </summary>
        protected YourCameraOverlayFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe YourCameraOverlayFragment () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Already set when Java constructed the object first; making another Java instance
            // here would leave the managed peer with two Java objects.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Passes no arguments, matching the ()V signature; GetType() makes a managed subclass
            // create its own Java type.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate? cb_getCameraOverlay;
#pragma warning disable 0169
        static Delegate GetGetCameraOverlayHandler ()
        {
            if (cb_getCameraOverlay == null)
                cb_getCameraOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraOverlay);
            return cb_getCameraOverlay;
        }

        /// <summary>
        /// Hands the overlay back to Java as a new local reference; a null overlay becomes a null
        /// handle.
        /// </summary>
        static IntPtr n_GetCameraOverlay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CameraOverlay);
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay? CameraOverlay {
            [global::Android.Runtime.Register ("getCameraOverlay", "()Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay;", "GetGetCameraOverlayHandler")]
            get {
                // The call returns a local reference that GetObject takes over; a null Java result
                // yields null, and an overlay that is already wrapped reuses its managed peer.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCameraOverlay.()Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay;", this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetOnClick_Landroid_view_View_Handler ()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
            return cb_onClick_Landroid_view_View_;
        }

        static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The clicked view is null when Java passes null, and the managed OnClick receives it
            // that way.
            global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnClick (view);
        }
#pragma warning restore 0169

        /// <summary>
        /// Implements View.IOnClickListener by forwarding to the Java onClick, so the fragment can
        /// be set as a click listener on views; managed overrides receive Java clicks through
        /// n_OnClick.
        /// </summary>
        [global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick (global::Android.Views.View? view)
        {
            try {
                var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __a);
            } finally {
                // Keeps the view's wrapper alive until the JNI call returns, since only its handle
                // was passed.
                global::System.GC.KeepAlive (view);
            }
        }
    }
}
