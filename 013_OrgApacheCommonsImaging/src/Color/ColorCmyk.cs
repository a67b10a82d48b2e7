/*
 * Wraps a Java CMYK color class so managed code can read its shared color instances, get and set
 * its four double components, and construct new instances. Every member goes through the single
 * static _members table: static getters fetch Java static fields, instance properties read and
 * write Java instance fields on this object's handle, and the constructor invokes the Java
 * constructor by its JNI signature. The wrapper holds no managed copy of the values, so each read
 * and write reaches the live Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Color {
    /// <summary>
    /// The registered name ties this type to its Java class. No Java callable wrapper is generated
    /// for it.
    /// </summary>
    [global::Android.Runtime.Register ("org/apache/commons/imaging/color/ColorCmyk", DoNotGenerateAcw=true)]
    public sealed class ColorCmyk : global::Java.Lang.Object {

        [global::Android.Runtime.Register ("BLACK")]
        public static global::Org.Apache.Commons.Imaging.Color.ColorCmyk Black {
            get {
                // The field key joins the Java field name to its JNI type descriptor, an object of
                // this class. TransferLocalRef lets GetObject take over the local reference
                // returned by the field read.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmyk> (_members.StaticFields.GetObjectValue ("BLACK.Lorg/apache/commons/imaging/color/ColorCmyk;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("BLUE")]
        public static global::Org.Apache.Commons.Imaging.Color.ColorCmyk Blue {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmyk> (_members.StaticFields.GetObjectValue ("BLUE.Lorg/apache/commons/imaging/color/ColorCmyk;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("C")]
        public double C {
            get {
                // "C.D" names the Java field C with descriptor D, a double. The getter and setter
                // here, and the ones for M, Y and K, use the matching key, so a typo in that
                // string would fail the field lookup at runtime.
                return _members.InstanceFields.GetDoubleValue ("C.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("C.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("CYAN")]
        public static global::Org.Apache.Commons.Imaging.Color.ColorCmyk Cyan {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmyk> (_members.StaticFields.GetObjectValue ("CYAN.Lorg/apache/commons/imaging/color/ColorCmyk;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("GREEN")]
        public static global::Org.Apache.Commons.Imaging.Color.ColorCmyk Green {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmyk> (_members.StaticFields.GetObjectValue ("GREEN.Lorg/apache/commons/imaging/color/ColorCmyk;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("K")]
        public double K {
            get {
                return _members.InstanceFields.GetDoubleValue ("K.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("K.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("M")]
        public double M {
            get {
                return _members.InstanceFields.GetDoubleValue ("M.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("M.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("MAGENTA")]
        public static global::Org.Apache.Commons.Imaging.Color.ColorCmyk Magenta {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmyk> (_members.StaticFields.GetObjectValue ("MAGENTA.Lorg/apache/commons/imaging/color/ColorCmyk;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("RED")]
        public static global::Org.Apache.Commons.Imaging.Color.ColorCmyk Red {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmyk> (_members.StaticFields.GetObjectValue ("RED.Lorg/apache/commons/imaging/color/ColorCmyk;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("WHITE")]
        public static global::Org.Apache.Commons.Imaging.Color.ColorCmyk White {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmyk> (_members.StaticFields.GetObjectValue ("WHITE.Lorg/apache/commons/imaging/color/ColorCmyk;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("Y")]
        public double Y {
            get {
                return _members.InstanceFields.GetDoubleValue ("Y.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("Y.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("YELLOW")]
        public static global::Org.Apache.Commons.Imaging.Color.ColorCmyk Yellow {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmyk> (_members.StaticFields.GetObjectValue ("YELLOW.Lorg/apache/commons/imaging/color/ColorCmyk;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the same member table used for every
        /// field and method lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning the shared table lets the base class resolve members against this type's
            // Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Same class handle as class_ref, reported to the base type.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type recorded in _members, typeof(ColorCmyk).
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object from its handle. The transfer mode decides whether the
        /// wrapper takes over that reference.
        /// </summary>
        internal ColorCmyk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(DDDD)V", "")]
        public unsafe ColorCmyk (double C, double M, double Y, double K)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with no handle. If one is already set, a Java object is already
            // bound, and creating a second would replace it.
            if (Handle != IntPtr.Zero)
                return;

            // "(DDDD)V" means four double parameters and a void return. Both construction calls
            // below must use this same string.
            const string __id = "(DDDD)V";
            // The four arguments sit in stack memory in descriptor order. For new ColorCmyk(0, 0,
            // 0, 1), the slots hold 0, 0, 0 and 1 for C, M, Y and K.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (C);
            __args [1] = new JniArgumentValue (M);
            __args [2] = new JniArgumentValue (Y);
            __args [3] = new JniArgumentValue (K);
            // Starts construction of the Java object and returns its reference.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            // Binds that reference to this wrapper before construction finishes, so Handle is
            // valid during FinishCreateInstance.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same signature and arguments. Start, SetHandle and
            // Finish must run in this order.
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        /// <summary>
        /// Built once per type and shared by every instance. It caches the class, field and method
        /// lookups for the named Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/color/ColorCmyk", typeof (ColorCmyk));
    }
}
