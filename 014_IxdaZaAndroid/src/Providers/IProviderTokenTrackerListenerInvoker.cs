/*
 * Lets managed code call a Java object that implements the token-tracker listener interface, and
 * lets Java calls reach a managed implementation of it. The constructor checks that the handle's
 * Java object implements the interface and keeps a global reference to its concrete class, which
 * Dispose releases. OnTokenChange looks up the Java method ID against that class on first use,
 * converts the two strings to local JNI strings, passes the callback's handle and frees the
 * strings afterwards. In the other direction, the handler getter builds one shared native
 * delegate, and n_OnTokenChange turns the raw JNI arguments into managed values before calling
 * OnTokenChange on the listener.
 */
using System;

namespace IxdaZa.Android.Providers
{
    [global::Android.Runtime.Register ("com/lanribex/android/sdk/providers/IProviderTokenTrackerListener", DoNotGenerateAcw = true)]
    internal class IProviderTokenTrackerListenerInvoker : Java.Lang.Object, IProviderTokenTrackerListener {
        /// <summary>
        /// Binds to the Java interface by its JNI name; java_class_ref reads the interface's class
        /// handle from here for Validate.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/providers/IProviderTokenTrackerListener", typeof (IProviderTokenTrackerListenerInvoker));

        /// <summary>
        /// Shared by all instances and null until the handler getter is first called, so the native
        /// delegate is built only once.
        /// </summary>
        static Delegate cb_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;

        /// <summary>
        /// Global reference to the wrapped object's concrete class, set in the constructor and
        /// deleted in Dispose; it is zero after disposal.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Kept per instance because it is resolved against this instance's class_ref; zero until
        /// OnTokenChange first runs.
        /// </summary>
        IntPtr id_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Gives the concrete class from the constructor rather than the interface type, so
            // lookups run against what the object actually is.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static IProviderTokenTrackerListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IProviderTokenTrackerListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor takes the handle, so a handle to any object that
            // doesn't implement the interface is rejected with its actual class name in the
            // message.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.lanribex.android.sdk.providers.IProviderTokenTrackerListener'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The guard and the zeroing that follows keep a second Dispose from deleting the same
            // global reference twice.
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IProviderTokenTrackerListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that lives only for the current JNI frame,
            // so it is promoted to a global one and the local copy is freed at once.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate GetOnTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_Handler ()
        {
            // Wraps n_OnTokenChange in a native-callable delegate on first request and hands back
            // the cached one on later calls.
            if (cb_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ == null)
                cb_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_));
            return cb_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_;
        }

        static void n_OnTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // Every argument is borrowed with DoNotTransfer, because the Java caller keeps
            // ownership of these references.
            var __this = Java.Lang.Object.GetObject<IProviderTokenTrackerListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<IProviderPermissionsCallback> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnTokenChange (p0, p1, p2);
        }

        public unsafe void OnTokenChange (string p0, string p1, IProviderPermissionsCallback p2)
        {
            // The signature reads as two Strings and one IProviderPermissionsCallback in, void
            // out; it must match the Java declaration for the lookup to find the method.
            if (id_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ == IntPtr.Zero)
                id_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onTokenChange", "(Ljava/lang/String;Ljava/lang/String;Lcom/lanribex/android/sdk/providers/IProviderPermissionsCallback;)V");
            // Both strings become local references owned by this method and are deleted after the
            // call returns.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
            __args [0] = new global::Android.Runtime.JValue (native_p0);
            __args [1] = new global::Android.Runtime.JValue (native_p1);
            // A null callback is passed as IntPtr.Zero, a null reference on the Java side;
            // otherwise the interface is cast to Java.Lang.Object to reach its handle.
            __args [2] = new global::Android.Runtime.JValue (p2 == null ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
            global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onTokenChange_Ljava_lang_String_Ljava_lang_String_Lcom_lanribex_android_sdk_providers_IProviderPermissionsCallback_, __args);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
        }
    }
}
