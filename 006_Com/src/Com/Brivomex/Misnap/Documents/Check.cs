/*
 * Wraps the Java class com/brivomex/misnap/documents/Check so that managed code can create it and
 * get or set six string values: AccountNumber, Amount, CheckNumber, IrdIndicator, RoutingTransit
 * and TranCode. Each getter and setter calls the Java method of the same name through the shared
 * _members table, which finds the method by its JNI name and signature. Each Java method also has
 * a static n_ callback and a Get...Handler. The handler lazily builds and caches a delegate for
 * its callback, and the Register attribute names that handler, so Java calls can reach a managed
 * override. Strings cross the boundary as JNI local references, which each path converts and then
 * either deletes or hands back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Brivomex.Misnap.Documents
{
    /// <summary>
    /// Document class for a check.
    /// </summary>
    [Register("com/brivomex/misnap/documents/Check", DoNotGenerateAcw = true)]
    public class Check : BaseDocument
    {
        /// <summary>
        /// Binds this type to the Java class by its JNI name. The class handle, the threshold
        /// members and every method call below go through this one shared instance, so the name
        /// must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/documents/Check", typeof(Check));

        /// <summary>
        /// Cached callback delegates, one for each Java getter and setter. Each stays null until
        /// its Get...Handler first runs, and is then reused for the life of the process.
        /// </summary>
        static System.Delegate cb_getAccountNumber;
        static System.Delegate cb_getAmount;
        static System.Delegate cb_getCheckNumber;
        static System.Delegate cb_getIrdIndicator;
        static System.Delegate cb_getRoutingTransit;
        static System.Delegate cb_getTranCode;
        static System.Delegate cb_setAccountNumber_Ljava_lang_String_;
        static System.Delegate cb_setAmount_Ljava_lang_String_;
        static System.Delegate cb_setCheckNumber_Ljava_lang_String_;
        static System.Delegate cb_setIrdIndicator_Ljava_lang_String_;
        static System.Delegate cb_setRoutingTransit_Ljava_lang_String_;
        static System.Delegate cb_setTranCode_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI handle of the Java class. It comes from the same peer type that ThresholdClass
        /// returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared member table, so base-class code resolves methods against this Java
        /// class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that the base class uses when it chooses how to dispatch calls for
        /// this type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass; it comes from the same _members instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer value tells the base class whether this peer
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Check(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Check() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the no-argument Java constructor. It is passed to both creation
            // steps below, which must agree.
            const string __id = "()V";

            // A nonzero handle means the base has already bound this peer to a Java object, so
            // creating a second Java instance would leave the first one unused.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() passes the runtime type, which may be a managed subclass, so that creation
            // starts for that type and not only for Check.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // Takes over the new local reference as this peer's handle. FinishCreateInstance then
            // completes construction on the object that this handle refers to, so the handle must
            // be set first.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Returns the delegate that Java uses to call getAccountNumber on a managed object,
        /// creating it on the first request. The Register attribute on AccountNumber names this
        /// method.
        /// </summary>
        static System.Delegate GetGetAccountNumberHandler()
        {
            if (cb_getAccountNumber == null)
                cb_getAccountNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAccountNumber));
            return cb_getAccountNumber;
        }

        /// <summary>
        /// Entry point from Java. It looks up the managed peer for native__this without taking that
        /// reference, which still belongs to the Java caller. It then reads AccountNumber, which
        /// may be a subclass override, and returns a new Java string reference to the caller.
        /// </summary>
        static IntPtr n_GetAccountNumber(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.AccountNumber);
        }

        public virtual unsafe string AccountNumber
        {
            [Register("getAccountNumber", "()Ljava/lang/String;", "GetGetAccountNumberHandler")]
            get
            {
                const string __id = "getAccountNumber.()Ljava/lang/String;";
                // Calls the Java getter by name and signature. The result is a local reference,
                // which GetString converts and then releases because of TransferLocalRef.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy caching as GetGetAccountNumberHandler, for getAmount.
        /// </summary>
        static System.Delegate GetGetAmountHandler()
        {
            if (cb_getAmount == null)
                cb_getAmount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAmount));
            return cb_getAmount;
        }

        /// <summary>
        /// Java-to-managed path for getAmount: peer lookup without ownership, then a new Java
        /// string from Amount.
        /// </summary>
        static IntPtr n_GetAmount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Amount);
        }

        public virtual unsafe string Amount
        {
            [Register("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
            get
            {
                const string __id = "getAmount.()Ljava/lang/String;";
                // Java getAmount call. Its local result reference is converted and released by
                // GetString.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily creates and caches the getCheckNumber callback delegate.
        /// </summary>
        static System.Delegate GetGetCheckNumberHandler()
        {
            if (cb_getCheckNumber == null)
                cb_getCheckNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCheckNumber));
            return cb_getCheckNumber;
        }

        /// <summary>
        /// Returns CheckNumber, which may be overridden, to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetCheckNumber(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.CheckNumber);
        }

        public virtual unsafe string CheckNumber
        {
            [Register("getCheckNumber", "()Ljava/lang/String;", "GetGetCheckNumberHandler")]
            get
            {
                const string __id = "getCheckNumber.()Ljava/lang/String;";
                // Java getCheckNumber call. The returned local reference is freed after
                // conversion.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily creates and caches the getIrdIndicator callback delegate.
        /// </summary>
        static System.Delegate GetGetIrdIndicatorHandler()
        {
            if (cb_getIrdIndicator == null)
                cb_getIrdIndicator = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIrdIndicator));
            return cb_getIrdIndicator;
        }

        /// <summary>
        /// Returns IrdIndicator, which may be overridden, to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetIrdIndicator(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.IrdIndicator);
        }

        public virtual unsafe string IrdIndicator
        {
            [Register("getIrdIndicator", "()Ljava/lang/String;", "GetGetIrdIndicatorHandler")]
            get
            {
                const string __id = "getIrdIndicator.()Ljava/lang/String;";
                // Java getIrdIndicator call. The returned local reference is freed after
                // conversion.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily creates and caches the getRoutingTransit callback delegate.
        /// </summary>
        static System.Delegate GetGetRoutingTransitHandler()
        {
            if (cb_getRoutingTransit == null)
                cb_getRoutingTransit = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRoutingTransit));
            return cb_getRoutingTransit;
        }

        /// <summary>
        /// Returns RoutingTransit, which may be overridden, to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetRoutingTransit(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.RoutingTransit);
        }

        public virtual unsafe string RoutingTransit
        {
            [Register("getRoutingTransit", "()Ljava/lang/String;", "GetGetRoutingTransitHandler")]
            get
            {
                const string __id = "getRoutingTransit.()Ljava/lang/String;";
                // Java getRoutingTransit call. The returned local reference is freed after
                // conversion.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily creates and caches the getTranCode callback delegate. It is the last of the six
        /// getter handlers.
        /// </summary>
        static System.Delegate GetGetTranCodeHandler()
        {
            if (cb_getTranCode == null)
                cb_getTranCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTranCode));
            return cb_getTranCode;
        }

        /// <summary>
        /// Returns TranCode, which may be overridden, to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetTranCode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.TranCode);
        }

        public virtual unsafe string TranCode
        {
            [Register("getTranCode", "()Ljava/lang/String;", "GetGetTranCodeHandler")]
            get
            {
                const string __id = "getTranCode.()Ljava/lang/String;";
                // Java getTranCode call. The returned local reference is freed after conversion.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Setter handlers use the _JniMarshal_PPL_L shape: environment, this, and one string
        /// argument, returning an object reference.
        /// </summary>
        static System.Delegate GetSetAccountNumber_Ljava_lang_String_Handler()
        {
            if (cb_setAccountNumber_Ljava_lang_String_ == null)
                cb_setAccountNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetAccountNumber_Ljava_lang_String_));
            return cb_setAccountNumber_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java for setAccountNumber. It resolves the managed peer and the string
        /// argument, then calls the managed setter.
        /// </summary>
        static IntPtr n_SetAccountNumber_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // native_p0 belongs to the Java caller, so it is read with DoNotTransfer and is not
            // released here.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Check returned by the managed setter goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.SetAccountNumber(p0));
        }

        [Register("setAccountNumber", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;", "GetSetAccountNumber_Ljava_lang_String_Handler")]
        public virtual unsafe Check SetAccountNumber(string p0)
        {
            const string __id = "setAccountNumber.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;";
            // Copies p0 into a new Java string local reference. The finally block deletes it
            // whether or not the call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // A single argument slot on the stack, enough for the one string parameter; it
                // lasts only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The Java method returns a Check. GetObject takes over that local reference and
                // returns a managed peer for it, so setters can be chained, for example
                // check.SetAmount(a).SetCheckNumber(n).
                return Java.Lang.Object.GetObject<Check>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting here keeps repeated setter calls from building up local references in
                // the current JNI frame.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Lazily creates and caches the setAmount callback delegate.
        /// </summary>
        static System.Delegate GetSetAmount_Ljava_lang_String_Handler()
        {
            if (cb_setAmount_Ljava_lang_String_ == null)
                cb_setAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetAmount_Ljava_lang_String_));
            return cb_setAmount_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setAmount. The argument string is read without ownership, and
        /// the result is returned as a new local reference.
        /// </summary>
        static IntPtr n_SetAmount_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetAmount(p0));
        }

        [Register("setAmount", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;", "GetSetAmount_Ljava_lang_String_Handler")]
        public virtual unsafe Check SetAmount(string p0)
        {
            const string __id = "setAmount.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;";
            // New local string reference for the argument; it is deleted in the finally block.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned Check and takes over its local reference.
                return Java.Lang.Object.GetObject<Check>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Lazily creates and caches the setCheckNumber callback delegate.
        /// </summary>
        static System.Delegate GetSetCheckNumber_Ljava_lang_String_Handler()
        {
            if (cb_setCheckNumber_Ljava_lang_String_ == null)
                cb_setCheckNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetCheckNumber_Ljava_lang_String_));
            return cb_setCheckNumber_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setCheckNumber, with the same reference handling as
        /// n_SetAccountNumber_Ljava_lang_String_.
        /// </summary>
        static IntPtr n_SetCheckNumber_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetCheckNumber(p0));
        }

        [Register("setCheckNumber", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;", "GetSetCheckNumber_Ljava_lang_String_Handler")]
        public virtual unsafe Check SetCheckNumber(string p0)
        {
            const string __id = "setCheckNumber.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;";
            // Argument reference; it is released in the finally block even if the Java call
            // throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Returns a managed peer for the Check that Java returns.
                return Java.Lang.Object.GetObject<Check>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Lazily creates and caches the setIrdIndicator callback delegate.
        /// </summary>
        static System.Delegate GetSetIrdIndicator_Ljava_lang_String_Handler()
        {
            if (cb_setIrdIndicator_Ljava_lang_String_ == null)
                cb_setIrdIndicator_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetIrdIndicator_Ljava_lang_String_));
            return cb_setIrdIndicator_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setIrdIndicator. The caller keeps the argument reference, and
        /// the result goes back as a new local reference.
        /// </summary>
        static IntPtr n_SetIrdIndicator_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetIrdIndicator(p0));
        }

        [Register("setIrdIndicator", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;", "GetSetIrdIndicator_Ljava_lang_String_Handler")]
        public virtual unsafe Check SetIrdIndicator(string p0)
        {
            const string __id = "setIrdIndicator.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;";
            // Argument reference; it is released in the finally block even if the Java call
            // throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Returns a managed peer for the Check that Java returns.
                return Java.Lang.Object.GetObject<Check>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Lazily creates and caches the setRoutingTransit callback delegate.
        /// </summary>
        static System.Delegate GetSetRoutingTransit_Ljava_lang_String_Handler()
        {
            if (cb_setRoutingTransit_Ljava_lang_String_ == null)
                cb_setRoutingTransit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetRoutingTransit_Ljava_lang_String_));
            return cb_setRoutingTransit_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setRoutingTransit, with the same reference handling as the
        /// other setters.
        /// </summary>
        static IntPtr n_SetRoutingTransit_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetRoutingTransit(p0));
        }

        [Register("setRoutingTransit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;", "GetSetRoutingTransit_Ljava_lang_String_Handler")]
        public virtual unsafe Check SetRoutingTransit(string p0)
        {
            const string __id = "setRoutingTransit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;";
            // Argument reference; it is released in the finally block even if the Java call
            // throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Returns a managed peer for the Check that Java returns.
                return Java.Lang.Object.GetObject<Check>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Lazily creates and caches the setTranCode callback delegate. It is the last of the six
        /// setter handlers.
        /// </summary>
        static System.Delegate GetSetTranCode_Ljava_lang_String_Handler()
        {
            if (cb_setTranCode_Ljava_lang_String_ == null)
                cb_setTranCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetTranCode_Ljava_lang_String_));
            return cb_setTranCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setTranCode. The caller keeps the argument reference, and the
        /// result goes back as a new local reference.
        /// </summary>
        static IntPtr n_SetTranCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<Check>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetTranCode(p0));
        }

        [Register("setTranCode", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;", "GetSetTranCode_Ljava_lang_String_Handler")]
        public virtual unsafe Check SetTranCode(string p0)
        {
            const string __id = "setTranCode.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/Check;";
            // Argument reference; it is released in the finally block even if the Java call
            // throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Returns a managed peer for the Check that Java returns, which allows chaining as
                // with the other setters.
                return Java.Lang.Object.GetObject<Check>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
