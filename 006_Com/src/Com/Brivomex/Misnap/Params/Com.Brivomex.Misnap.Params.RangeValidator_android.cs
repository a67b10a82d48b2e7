/*
 * Wraps a Java class whose methods can be overridden from .NET. Every overridable Java method is
 * bound by three members: a public virtual method that calls into Java through _members, a cached
 * static delegate, and a static n_ method that Java calls back into. A call from .NET goes through
 * the Invoke*Method calls to the Java method. When a managed subclass overrides a method, Java can
 * call the n_ method, which finds the managed peer and calls the virtual override. There are three
 * GetClampedValue overloads (int, string plus int, long), and a WasValueClamped query with no
 * arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params
{
    [Register ("com/brivomex/misnap/params/RangeValidator", DoNotGenerateAcw=true)]
    public partial class RangeValidator : global::Java.Lang.Object {

        /// <summary>
        /// JNI class handle taken from the shared static _members, which also backs ThresholdClass
        /// and ThresholdType below.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// One lookup table for the Java class, shared by every instance; its class name must match
        /// the Java type, or all calls below fail when first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/RangeValidator", typeof (RangeValidator));

        protected RangeValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='RangeValidator']"
        [Register (".ctor", "()V", "")]
        public unsafe RangeValidator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the object is already bound to a Java instance, so no second Java
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Allocate, bind the handle, then run the Java constructor, so the peer is registered
            // before any Java code runs.
            SetHandle (
                    _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        /// <summary>
        /// Cache for the native-callable delegate; it stays null until Java first asks for the
        /// handler named in the Register attribute.
        /// </summary>
        static Delegate? cb_getClampedValue_III;
#pragma warning disable CS0169
        /// <summary>
        /// Builds the delegate once and hands back the same one on later calls. The handler is
        /// reached only through its name in the Register attribute below, which is why the
        /// unused-member warning is turned off around it.
        /// </summary>
        static Delegate GetGetClampedValue_IIIHandler ()
        {
            if (cb_getClampedValue_III is null)
                cb_getClampedValue_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_GetClampedValue_III);
            return cb_getClampedValue_III;
        }

        /// <summary>
        /// Entry point Java calls; DoNotTransfer leaves the Java caller owning native__this while
        /// the matching managed peer is found.
        /// </summary>
        static int n_GetClampedValue_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.RangeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method, so a managed override runs instead of the Java one.
            return __this.GetClampedValue (p0, p1, p2);
        }
#pragma warning restore CS0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='RangeValidator']/method[@name='getClampedValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("getClampedValue", "(III)I", "GetGetClampedValue_IIIHandler")]
        public virtual unsafe int GetClampedValue (int p0, int p1, int p2)
        {
            const string __id = "getClampedValue.(III)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            // Calls through the virtual path, and the int comes back as a plain value with no
            // reference to free.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for the string overload, filled lazily by the handler below in the same
        /// way as the int version.
        /// </summary>
        static Delegate? cb_getClampedValue_Ljava_lang_String_I;
#pragma warning disable CS0169
        static Delegate GetGetClampedValue_Ljava_lang_String_IHandler ()
        {
            if (cb_getClampedValue_Ljava_lang_String_I is null)
                cb_getClampedValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetClampedValue_Ljava_lang_String_I);
            return cb_getClampedValue_Ljava_lang_String_I;
        }

        static IntPtr n_GetClampedValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.RangeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer: the Java caller still owns native_p0, so it is copied here but not
            // released.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // NewString makes a fresh Java string for the result, and that string goes back to
            // Java as the return value.
            return JNIEnv.NewString (__this.GetClampedValue (p0, p1));
        }
#pragma warning restore CS0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='RangeValidator']/method[@name='getClampedValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("getClampedValue", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetClampedValue_Ljava_lang_String_IHandler")]
        public virtual unsafe string? GetClampedValue (string? p0, int p1)
        {
            const string __id = "getClampedValue.(Ljava/lang/String;I)Ljava/lang/String;";
            // Creates a local reference for the argument; when p0 is null it stands for a Java
            // null.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                // The Java method returns an object reference, so the object variant of the call
                // is used rather than an int one.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the Java result into a .NET string and frees the returned local
                // reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the argument's local reference even if the call throws, so repeated calls
                // do not use up the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate? cb_getClampedValue_JJJ;
#pragma warning disable CS0169
        static Delegate GetGetClampedValue_JJJHandler ()
        {
            if (cb_getClampedValue_JJJ is null)
                cb_getClampedValue_JJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJJ_J) n_GetClampedValue_JJJ);
            return cb_getClampedValue_JJJ;
        }

        /// <summary>
        /// Same route as the int callback, but all three values and the result are 64-bit longs to
        /// match the (JJJ)J signature.
        /// </summary>
        static long n_GetClampedValue_JJJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.RangeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetClampedValue (p0, p1, p2);
        }
#pragma warning restore CS0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='RangeValidator']/method[@name='getClampedValue' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
        [Register ("getClampedValue", "(JJJ)J", "GetGetClampedValue_JJJHandler")]
        public virtual unsafe long GetClampedValue (long p0, long p1, long p2)
        {
            const string __id = "getClampedValue.(JJJ)J";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for WasValueClamped; it is created only if Java asks for this handler.
        /// </summary>
        static Delegate? cb_wasValueClamped;
#pragma warning disable CS0169
        static Delegate GetWasValueClampedHandler ()
        {
            if (cb_wasValueClamped is null)
                cb_wasValueClamped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WasValueClamped);
            return cb_wasValueClamped;
        }

        static bool n_WasValueClamped (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer without taking over the reference, then calls the virtual
            // method, so a managed override answers.
            var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Params.RangeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.WasValueClamped ();
        }
#pragma warning restore CS0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='RangeValidator']/method[@name='wasValueClamped' and count(parameter)=0]"
        [Register ("wasValueClamped", "()Z", "GetWasValueClampedHandler")]
        public virtual unsafe bool WasValueClamped ()
        {
            const string __id = "wasValueClamped.()Z";
            // There are no arguments, so null is passed instead of an argument buffer; the answer
            // comes from the Java object this peer wraps.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            return __rm;
        }
    }
}
