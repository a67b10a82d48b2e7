/*
 * Wraps the Java IptcRecord class, which is built from an IPTC type and a string value. The
 * constructor creates the Java object from both arguments. IptcType reads and writes the Java
 * field directly, while IptcTypeName and Value call the Java getters. Each getter is paired with
 * an n_ callback, so a managed subclass override is used when Java calls it. The static Comparator
 * fetches the Java COMPARATOR field on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc {
    [Register ("org/apache/commons/imaging/formats/jpeg/iptc/IptcRecord", DoNotGenerateAcw=true)]
    public class IptcRecord : Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/iptc/IptcRecord", typeof (IptcRecord));

        /// <summary>
        /// Read from the Java static field on every get and never cached. TransferLocalRef passes
        /// the local reference to the returned wrapper. The ! only silences the compiler and does
        /// not guard against a null field.
        /// </summary>
        [Register ("COMPARATOR")]
        public static global::Java.Util.IComparator Comparator {
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (_members.StaticFields.GetObjectValue ("COMPARATOR.Ljava/util/Comparator;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Direct access to the Java field iptcType that goes around any Java getter. It is typed
        /// as the IIptcType interface here, but the field signature names the Java type IptcType.
        /// </summary>
        [Register ("iptcType")]
        public global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcType IptcType {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcType> (_members.InstanceFields.GetObjectValue ("iptcType.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcType;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            // The local reference is needed only for the SetValue call. The Java field holds its
            // own reference, so the local one is deleted in finally.
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("iptcType.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcType;", this, new JniObjectReference (local_value));
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        /// <summary>
        /// Wraps an existing Java IptcRecord. transfer decides who owns javaReference.
        /// </summary>
        protected IptcRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates the Java record from a type and a string, signature (IptcType;String)V.
        /// </summary>
        [Register (".ctor", "(Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcType;Ljava/lang/String;)V", "")]
        public unsafe IptcRecord (global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcType? iptcType, string? value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Copies value into a new Java string as a local reference, which is freed in finally
            // once the constructor call is done.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // iptcType must be a Java.Lang.Object at run time, or the cast throws
                // InvalidCastException. A null iptcType becomes a null JNI reference.
                __args [0] = new JniArgumentValue (iptcType == null ? IntPtr.Zero : ((global::Java.Lang.Object) iptcType).Handle);
                __args [1] = new JniArgumentValue (native_value);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcType;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcType;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
                // Keeps iptcType alive while its handle is in use. The string needs no such call,
                // because its Java copy was already made.
                GC.KeepAlive (iptcType);
            }
        }

        static Delegate cb_getIptcTypeName;
#pragma warning disable 0169
        static Delegate GetGetIptcTypeNameHandler ()
        {
            if (cb_getIptcTypeName == null)
                cb_getIptcTypeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIptcTypeName);
            return cb_getIptcTypeName;
        }

        /// <summary>
        /// Runs when Java calls getIptcTypeName on an object whose managed type overrides it. The
        /// returned managed string is copied into a new Java string.
        /// </summary>
        static IntPtr n_GetIptcTypeName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.IptcTypeName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getter on every read. The result is converted to a managed string, and
        /// the Java local reference is released.
        /// </summary>
        public virtual unsafe string? IptcTypeName {
            [Register ("getIptcTypeName", "()Ljava/lang/String;", "GetGetIptcTypeNameHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIptcTypeName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getValue;
#pragma warning disable 0169
        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
            return cb_getValue;
        }

        /// <summary>
        /// Override entry for getValue, following the same pattern as n_GetIptcTypeName.
        /// </summary>
        static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getValue on every read and converts the result to a managed string.
        /// </summary>
        public virtual unsafe string? Value {
            [Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
