/*
 * Lets managed code call a Java object that implements the account-linking resolver interface
 * through JNI, and lets Java call into a managed implementation of that interface. The constructor
 * first checks the handle's Java class, then keeps a global reference to the object's runtime
 * class. Each outgoing member looks up its Java method ID on that class the first time it is used,
 * then calls the method on Handle and converts strings between Java and .NET. Incoming calls go
 * through cached static delegates, which find the managed object behind the native pointer and
 * call the matching interface member. Dispose releases the class reference before base disposal.
 */
using Android.Runtime;
using IxdaZa.Android.Interruption.Link.Models;
using Java.Interop;
using Java.Lang;
using System;

namespace IxdaZa.Android.Interruption.Link
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link']/interface[@name='ILinkAccountsResolver']"
    [global::Android.Runtime.RegisterAttribute("com/lanribex/android/sdk/interruption/link/ILinkAccountsResolver", DoNotGenerateAcw=true)]
    internal class ILinkAccountsResolverInvoker : global::Java.Lang.Object, global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver {

        /// <summary>
        /// Global reference to the runtime Java class of the wrapped object. The constructor sets
        /// it, every method-ID lookup and ThresholdClass use it, and Dispose frees it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed object for a Java handle typed as the interface. transfer decides
        /// whether the returned wrapper takes ownership of the JNI reference.
        /// </summary>
        public static new global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong Java class throws
        /// InvalidCastException with both class names. Without it, a wrapper would be built and its
        /// method calls would fail later.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!(JNIEnv.IsInstanceOf (handle, java_class_ref)))
                throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.interruption.link.ILinkAccountsResolver"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The reference is deleted only when it is set, and it is zeroed afterwards, so a
            // second Dispose does not delete it twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILinkAccountsResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns the object's concrete class, which may be a subclass of the
            // interface. Promoting it to a global reference keeps it valid beyond the current JNI
            // frame, and deleting the local reference right away frees its slot.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_getConflictingAccounts;
#pragma warning disable 0169
        static Delegate GetGetConflictingAccountsHandler ()
        {
            if (cb_getConflictingAccounts == null)
                cb_getConflictingAccounts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConflictingAccounts);
            return cb_getConflictingAccounts;
        }

        /// <summary>
        /// Entry point for calls from Java. It finds the managed object for native__this without
        /// taking ownership of the reference, then returns its ConflictingAccounts as a new local
        /// JNI handle owned by the Java caller.
        /// </summary>
        static IntPtr n_GetConflictingAccounts (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.ConflictingAccounts);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache that stays zero until the getter first runs. It is looked up on
        /// class_ref, so each instance resolves it only once.
        /// </summary>
        IntPtr id_getConflictingAccounts;
        public global::IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts? ConflictingAccounts {
            get {
                if (id_getConflictingAccounts == IntPtr.Zero)
                    id_getConflictingAccounts = JNIEnv.GetMethodID (class_ref, "getConflictingAccounts", "()Lcom/lanribex/android/sdk/interruption/link/models/ConflictingAccounts;");
                // CallObjectMethod returns a local reference, and TransferLocalRef gives the
                // resulting wrapper ownership of it so the reference is released later.
                return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts>(JNIEnv.CallObjectMethod (Handle, id_getConflictingAccounts), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_linkToSite_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetLinkToSite_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_linkToSite_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_linkToSite_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LinkToSite_Ljava_lang_String_Ljava_lang_String_);
            return cb_linkToSite_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_LinkToSite_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Both strings are read with DoNotTransfer because the Java caller still owns those
            // references.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.LinkToSite (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_linkToSite_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Calls linkToSite(String, String) on the wrapped object. Each argument is copied into a
        /// new Java string and passed through a stack array of two slots; both local references are
        /// deleted once the call returns.
        /// </summary>
        public unsafe void LinkToSite (string? p0, string? p1)
        {
            if (id_linkToSite_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_linkToSite_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "linkToSite", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The array lives on the stack only for this call. Slot order must follow the JNI
            // signature, so p0 goes first and p1 second.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (Handle, id_linkToSite_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        static Delegate? cb_linkToSocial_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetLinkToSocial_Ljava_lang_String_Handler ()
        {
            if (cb_linkToSocial_Ljava_lang_String_ == null)
                cb_linkToSocial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LinkToSocial_Ljava_lang_String_);
            return cb_linkToSocial_Ljava_lang_String_;
        }

        /// <summary>
        /// Same path as the two-string callback, with a single string read without taking ownership
        /// and forwarded to LinkToSocial.
        /// </summary>
        static void n_LinkToSocial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LinkToSocial (p0);
        }
#pragma warning restore 0169

        IntPtr id_linkToSocial_Ljava_lang_String_;
        public unsafe void LinkToSocial (string? p0)
        {
            if (id_linkToSocial_Ljava_lang_String_ == IntPtr.Zero)
                id_linkToSocial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "linkToSocial", "(Ljava/lang/String;)V");
            // One new Java string is created per call and its local reference is deleted after
            // CallVoidMethod, so repeated calls do not build up local references.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_linkToSocial_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate? cb_requestConflictingAccounts;
#pragma warning disable 0169
        static Delegate GetRequestConflictingAccountsHandler ()
        {
            if (cb_requestConflictingAccounts == null)
                cb_requestConflictingAccounts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestConflictingAccounts);
            return cb_requestConflictingAccounts;
        }

        /// <summary>
        /// Forwards a call from Java that has no arguments and no result to the managed
        /// RequestConflictingAccounts.
        /// </summary>
        static void n_RequestConflictingAccounts (IntPtr jnienv, IntPtr native__this)
        {
            global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RequestConflictingAccounts ();
        }
#pragma warning restore 0169

        IntPtr id_requestConflictingAccounts;
        public void RequestConflictingAccounts ()
        {
            if (id_requestConflictingAccounts == IntPtr.Zero)
                id_requestConflictingAccounts = JNIEnv.GetMethodID (class_ref, "requestConflictingAccounts", "()V");
            // With no arguments, the call needs no JValue array.
            JNIEnv.CallVoidMethod  (Handle, id_requestConflictingAccounts);
        }

        /// <summary>
        /// Reference to the interface class registered in _members, which is not the same as
        /// class_ref, the instance's concrete class. Validate tests instances against this one.
        /// </summary>
        private static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Returns the instance's own class reference rather than the interface class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Ties the JNI interface name to this invoker type. The string must match the name in
        /// RegisterAttribute for the type lookup to resolve.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/link/ILinkAccountsResolver", typeof (ILinkAccountsResolverInvoker));
    }
}
