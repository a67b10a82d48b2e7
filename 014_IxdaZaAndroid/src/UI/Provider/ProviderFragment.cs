/*
 * Binds a Java fragment derived from WebViewFragment, with four argument-key constants, a
 * parseArguments hook and a static Present entry point. Present hands an activity, an argument
 * Bundle and a lifecycle callback straight to the Java static method. The public constructor
 * creates a new Java instance, while the protected one wraps an existing one. parseArguments is
 * reachable from both sides: managed calls go to Java through _members, and Java calls reach a
 * managed override through n_ParseArguments.
 */
using System;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Android.OS;
using Java.Interop;

namespace IxdaZa.Android.UI.Provider
{
    [global::Android.Runtime.Register("com/lanribex/android/sdk/ui/provider/ProviderFragment", DoNotGenerateAcw = true)]
    public class ProviderFragment : WebViewFragment
    {
        /// <summary>
        /// Bundle keys for Present's args. Each value mirrors the Java constant named in its
        /// Register attribute, so changing it here alone breaks the match with the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("ARG_BODY")]
        public const string ArgBody = "arg_body";

        [global::Android.Runtime.Register ("ARG_REDIRECT_PREFIX")]
        public const string ArgRedirectPrefix = "arg_redirect_prefix";

        [global::Android.Runtime.Register ("ARG_TITLE")]
        public const string ArgTitle = "arg_title";

        [global::Android.Runtime.Register ("ARG_URL")]
        public const string ArgUrl = "arg_url";

        /// <summary>
        /// Raw JNI class handle from _members, for other wrappers in this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base class at this class's peer table for method lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        
        /// <summary>
        /// ThresholdClass and ThresholdType identify this class as the owner of the bindings
        /// declared here.
        /// </summary>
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
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
        /// reference.
        /// </summary>
        protected ProviderFragment (IntPtr javaReference, JniHandleOwnership transfer) : base
            (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ProviderFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the runtime is binding this wrapper to an
            // existing Java object, so none is created.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference o;
            // Same two-step creation as the other wrappers: start, bind the handle with SetHandle,
            // then finish the no-argument constructor. The order must stay.
            o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        
        /// <summary>
        /// Cached delegate for Java calls to parseArguments, built on first request.
        /// </summary>
        static Delegate cb_parseArguments;
        static Delegate GetParseArgumentsHandler ()
        {
            if (cb_parseArguments == null)
                cb_parseArguments = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ParseArguments));
            return cb_parseArguments;
        }
        /// <summary>
        /// Entry point for Java calls to parseArguments; it reaches the managed object without
        /// taking over its reference and runs its ParseArguments, including any override.
        /// </summary>
        static void n_ParseArguments (IntPtr jnienv, IntPtr native__this)
        {
            GetObject<ProviderFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ParseArguments ();
        }
        /// <summary>
        /// Forwards to the Java parseArguments through the peer table.
        /// </summary>
        [global::Android.Runtime.Register ("parseArguments", "()V", "GetParseArgumentsHandler")]
        protected override unsafe void ParseArguments ()
        {
            const string __id = "parseArguments.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Static, so it goes through StaticMethods with no instance. A null argument is passed to
        /// Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("present", "(Landroidx/appcompat/app/AppCompatActivity;Landroid/os/Bundle;Lcom/lanribex/android/sdk/ui/WebViewFragment$WebViewFragmentLifecycleCallbacks;)V", "")]
        public static unsafe void Present (global::AndroidX.AppCompat.App.AppCompatActivity activity, global::Android.OS.Bundle args, global::IxdaZa.Android.UI.WebViewFragment.IWebViewFragmentLifecycleCallbacks resultCallback)
        {
            const string __id = "present.(Landroidx/appcompat/app/AppCompatActivity;Landroid/os/Bundle;Lcom/lanribex/android/sdk/ui/WebViewFragment$WebViewFragmentLifecycleCallbacks;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                __args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
                __args [2] = new JniArgumentValue ((resultCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultCallback).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps the three wrappers alive until the static call has returned.
                GC.KeepAlive (activity);
                GC.KeepAlive (args);
                GC.KeepAlive (resultCallback);
            }
        }

        /// <summary>
        /// Peer table keyed by the Java class path, used by every call above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/provider/ProviderFragment", typeof (ProviderFragment));
    }
}
