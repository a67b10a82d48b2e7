/*
 * Gives the runtime a concrete managed class to wrap Java WebViewFragment objects whose exact
 * managed type isn't known. Only the abstract parseArguments needs a body, and that body always
 * dispatches virtually into Java.
 */
namespace IxdaZa.Android.UI
{
    /// <summary>
    /// Registered under the base Java class, so it can stand in for any instance of it.
    /// </summary>
    [global::Android.Runtime.Register("com/lanribex/android/sdk/ui/WebViewFragment", DoNotGenerateAcw = true)]
    internal class WebViewFragmentInvoker : WebViewFragment {
        /// <summary>
        /// The only constructor wraps an existing handle, so this class never creates a Java
        /// object.
        /// </summary>
        public WebViewFragmentInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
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
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// InvokeAbstractVoidMethod always dispatches virtually, reaching the concrete Java
        /// implementation of the wrapped object.
        /// </summary>
        [global::Android.Runtime.Register ("parseArguments", "()V", "GetParseArgumentsHandler")]
        protected override unsafe void ParseArguments ()
        {
            const string __id = "parseArguments.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Peer table for the base Java class, paired with this invoker type.
        /// </summary>
        static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/ui/WebViewFragment", typeof (WebViewFragmentInvoker));
    }

}
