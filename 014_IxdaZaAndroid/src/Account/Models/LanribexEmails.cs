/*
 * Exposes a Java model object that holds two lists of strings, Verified and Unverified, to managed
 * code as a peer of Java.Lang.Object. Each list property calls its Java getX/setX method through
 * the static _members table and converts between java.util.List references and IList<string> with
 * JavaList<string>. Static n_ callbacks and their cached delegates, named in the Register
 * attributes, carry Java calls into a managed subclass that overrides a property. Construction and
 * peer setup follow the Education pattern: the public constructor creates a new Java object, and
 * the protected one wraps an existing reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Account.Models
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Emails']"
    [global::Android.Runtime.Register("com/lanribex/android/sdk/account/models/Emails", DoNotGenerateAcw=true)]
    public partial class Emails : global::Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class resolved by _members. It hides the base class_ref so this
        /// type's own class is used.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies the static member table, so method IDs for getVerified, setVerified and the
        /// others are cached once for all instances.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is always Emails, because _members is static and built with typeof (Emails), even
        /// when the instance is a subclass.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Wraps an existing Java reference without running a Java constructor. The transfer value
        /// decides whether the given reference is taken over.
        /// </summary>
        protected Emails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Emails']/constructor[@name='Emails' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Emails () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means this instance is bound to a Java object, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java class comes from GetType (), and the handle must be bound before
            // FinishCreateInstance so that callbacks made during the Java constructor find this
            // object.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        /// <summary>
        /// Holds the callback for getUnverified, created on first request and then reused.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_getUnverified;
        /// <summary>
        /// Found by the name given in the Register attribute on the Unverified getter, so the two
        /// names must stay in step.
        /// </summary>
        static Delegate GetGetUnverifiedHandler ()
        {
            if (cb_getUnverified == null)
                cb_getUnverified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnverified);
            return cb_getUnverified;
        }

        /// <summary>
        /// Java enters here when a managed subclass overrides Unverified. The managed list it
        /// returns is turned into a local java.util.List reference for the caller.
        /// </summary>
        static IntPtr n_GetUnverified (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Emails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Unverified);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_setUnverified_Ljava_util_List_;
        static Delegate GetSetUnverified_Ljava_util_List_Handler ()
        {
            if (cb_setUnverified_Ljava_util_List_ == null)
                cb_setUnverified_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUnverified_Ljava_util_List_);
            return cb_setUnverified_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the java.util.List from Java as an IList&lt;string&gt; and assigns it through the
        /// virtual property. DoNotTransfer leaves the argument reference with its JNI frame.
        /// </summary>
        static void n_SetUnverified_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unverified)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Emails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var unverified = global::Android.Runtime.JavaList<string>.FromJniHandle (native_unverified, JniHandleOwnership.DoNotTransfer)!;
            __this.Unverified = unverified;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Emails']/method[@name='getUnverified' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<string>? Unverified {
            // The getter returns a JavaList<string> over the Java list, and a null Java list gives
            // null.
            [Register ("getUnverified", "()Ljava/util/List;", "GetGetUnverifiedHandler")]
            get {
                const string __id = "getUnverified.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives the returned local reference to the JavaList wrapper, so
                // this getter does not release it.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setUnverified", "(Ljava/util/List;)V", "GetSetUnverified_Ljava_util_List_Handler")]
            set {
                const string __id = "setUnverified.(Ljava/util/List;)V";
                // ToLocalJniHandle produces a local reference to a java.util.List for the value,
                // and a null value gives a zero handle.
                IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    // GC.KeepAlive keeps the managed list reachable until the Java call has
                    // returned, so it is not collected while its Java reference is still in use.
                    GC.KeepAlive (value);
                }
            }
        }
        /// <summary>
        /// Holds the callback for getVerified, built by GetGetVerifiedHandler in the same way as
        /// cb_getUnverified.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_getVerified;
        static Delegate GetGetVerifiedHandler ()
        {
            if (cb_getVerified == null)
                cb_getVerified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerified);
            return cb_getVerified;
        }

        static IntPtr n_GetVerified (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Emails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed Verified list, including one returned by an override, into a
            // local Java list reference.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Verified);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_setVerified_Ljava_util_List_;
        static Delegate GetSetVerified_Ljava_util_List_Handler ()
        {
            if (cb_setVerified_Ljava_util_List_ == null)
                cb_setVerified_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerified_Ljava_util_List_);
            return cb_setVerified_Ljava_util_List_;
        }

        /// <summary>
        /// Receives setVerified from Java for a managed subclass and passes the wrapped list to the
        /// property.
        /// </summary>
        static void n_SetVerified_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verified)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Emails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var verified = global::Android.Runtime.JavaList<string>.FromJniHandle (native_verified, JniHandleOwnership.DoNotTransfer)!;
            __this.Verified = verified;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Emails']/method[@name='getVerified' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<string>? Verified {
            [Register ("getVerified", "()Ljava/util/List;", "GetGetVerifiedHandler")]
            get {
                const string __id = "getVerified.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The call goes non-virtual for managed subclasses, so an override that calls
                // base.Verified reaches Java and does not recurse.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setVerified", "(Ljava/util/List;)V", "GetSetVerified_Ljava_util_List_Handler")]
            set {
                const string __id = "setVerified.(Ljava/util/List;)V";
                // The local list reference made here is released in the finally block, even when
                // setVerified throws.
                IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    // Keeps the managed list reachable until the Java call has completed.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Binds this peer to the Java class named here, which must match the class's Register
        /// attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/models/Emails", typeof (Emails));
    }
}
