/*
 * Exposes a Java WebChromeClient subclass whose file-chooser hook managed code can call or
 * override. A managed call to OnShowFileChooser goes through _members to the Java method. When
 * Java calls onShowFileChooser, the runtime uses the delegate from the Get...Handler method to
 * reach the static n_ method, which unwraps the JNI arguments and calls the managed method. The
 * only constructor wraps an existing Java object, so this class never creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin
{
    [global::Android.Runtime.Register("com/lanribex/android/sdk/ui/plugin/LanribexPluginFileChooser", DoNotGenerateAcw = true)]
    public class LanribexPluginFileChooser : global::Android.Webkit.WebChromeClient
    {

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
        protected LanribexPluginFileChooser (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for Java calls to onShowFileChooser, built by the method below on first
        /// request.
        /// </summary>
        static Delegate cb_onShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_;
        static Delegate GetOnShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_Handler ()
        {
            if (cb_onShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_ == null)
                cb_onShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_Z (n_OnShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_));
            return cb_onShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_;
        }

        /// <summary>
        /// Each JNI handle is wrapped without taking ownership, because the references belong to
        /// the Java caller. The null-forgiving operators only silence nullable warnings and check
        /// nothing. The boolean result goes back to Java unchanged.
        /// </summary>
        static bool n_OnShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView, IntPtr native_filePathCallback, IntPtr native_fileChooserParams)
        {
            global::IxdaZa.Android.UI.Plugin.LanribexPluginFileChooser __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.Plugin.LanribexPluginFileChooser> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Android.Webkit.WebView? webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Webkit.IValueCallback? filePathCallback = global::Java.Lang.Object.GetObject<global::Android.Webkit.IValueCallback> (native_filePathCallback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Webkit.WebChromeClient.FileChooserParams? fileChooserParams = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebChromeClient.FileChooserParams> (native_fileChooserParams, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Virtual call, so a managed override of OnShowFileChooser runs here.
            bool __ret = __this.OnShowFileChooser (webView, filePathCallback, fileChooserParams);
            return __ret;
        }

        /// <summary>
        /// Under the Android WebChromeClient contract, returning true means the request is handled
        /// and filePathCallback must later get a value. Returning false leaves the WebView's
        /// default handling.
        /// </summary>
        [global::Android.Runtime.Register ("onShowFileChooser", "(Landroid/webkit/WebView;Landroid/webkit/ValueCallback;Landroid/webkit/WebChromeClient$FileChooserParams;)Z", "GetOnShowFileChooser_Landroid_webkit_WebView_Landroid_webkit_ValueCallback_Landroid_webkit_WebChromeClient_FileChooserParams_Handler")]
        public override unsafe bool OnShowFileChooser (global::Android.Webkit.WebView? webView, global::Android.Webkit.IValueCallback? filePathCallback, global::Android.Webkit.WebChromeClient.FileChooserParams? fileChooserParams)
        {
            const string __id = "onShowFileChooser.(Landroid/webkit/WebView;Landroid/webkit/ValueCallback;Landroid/webkit/WebChromeClient$FileChooserParams;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null argument becomes IntPtr.Zero, which Java receives as null.
                __args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
                __args [1] = new JniArgumentValue ((filePathCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filePathCallback).Handle);
                __args [2] = new JniArgumentValue ((fileChooserParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileChooserParams).Handle);
                // When the object's runtime type is a managed subclass, the runtime makes a
                // non-virtual Java call. A subclass that calls base therefore reaches the Java
                // code instead of re-entering its own override.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the managed wrappers, and so their handles, alive until the JNI call has
                // returned.
                global::System.GC.KeepAlive (webView);
                global::System.GC.KeepAlive (filePathCallback);
                global::System.GC.KeepAlive (fileChooserParams);
            }
        }

        /// <summary>
        /// Peer table keyed by the Java class path; calls above find their Java method by the
        /// string in __id.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/LanribexPluginFileChooser", typeof (LanribexPluginFileChooser));

    }
}
