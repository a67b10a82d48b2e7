/*
 * Binds a Java class that holds only string constants, registered by field name, plus the peer
 * plumbing that every binding needs. Managed code reads the codes directly as const values and
 * never goes through JNI for them. The parameterless constructor can create a Java instance, but
 * no instance state is defined, so the constants are the class's whole content. Two naming groups
 * appear: entries ending in Failure and entries containing Measured. NF stands apart from both.
 */
using Android.Runtime;
using Java.Lang;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Brivomex.Misnap.Analyzer
{
    [Register("com/brivomex/misnap/analyzer/UxpConstants", DoNotGenerateAcw = true)]
    public class UxpConstants : Object
    {
        /// <summary>
        /// Each value in this list is distinct, so a received code maps back to exactly one
        /// constant. ARF is three letters and the rest are two, so parsing must not assume a fixed
        /// width.
        /// </summary>
        [Register("MISNAP_UXP_ANGLE_FAILURE")]
        public const string MisnapUxpAngleFailure = "AF";

        [Register("MISNAP_UXP_ASPECT_RATIO_FAILURE")]
        public const string MisnapUxpAspectRatioFailure = "ARF";

        [Register("MISNAP_UXP_BRIGHTNESS_FAILURE")]
        public const string MisnapUxpBrightnessFailure = "BF";

        [Register("MISNAP_UXP_BUSY_BACKGROUND_FAILURE")]
        public const string MisnapUxpBusyBackgroundFailure = "ZF";

        [Register("MISNAP_UXP_CLOSENESS_FAILURE")]
        public const string MisnapUxpClosenessFailure = "CF";

        [Register("MISNAP_UXP_GLARE_FAILURE")]
        public const string MisnapUxpGlareFailure = "GF";

        [Register("MISNAP_UXP_LOW_CONTRAST_FAILURE")]
        public const string MisnapUxpLowContrastFailure = "YF";

        [Register("MISNAP_UXP_MAX_BRIGHTNESS_FAILURE")]
        public const string MisnapUxpMaxBrightnessFailure = "LF";

        /// <summary>
        /// Every Measured value starts with M and no other value does, so the first letter alone
        /// separates this group from the rest.
        /// </summary>
        [Register("MISNAP_UXP_MEASURED_ANGLE")]
        public const string MisnapUxpMeasuredAngle = "MA";

        [Register("MISNAP_UXP_MEASURED_BRIGHTNESS")]
        public const string MisnapUxpMeasuredBrightness = "MB";

        [Register("MISNAP_UXP_MEASURED_BUSY_BACKGROUND")]
        public const string MisnapUxpMeasuredBusyBackground = "MZ";

        /// <summary>
        /// The attribute and the const share one line here, but the binding is the same as for the
        /// entries laid out on two lines.
        /// </summary>
        [Register("MISNAP_UXP_MEASURED_CONFIDENCE")] public const string MisnapUxpMeasuredConfidence = "MC";

        [Register("MISNAP_UXP_MEASURED_GLARE")]
        public const string MisnapUxpMeasuredGlare = "MG";

        [Register("MISNAP_UXP_MEASURED_LOW_CONTRAST")]
        public const string MisnapUxpMeasuredLowContrast = "MY";

        [Register("MISNAP_UXP_MEASURED_MICR")]
        public const string MisnapUxpMeasuredMicr = "MI";


        [Register("MISNAP_UXP_MEASURED_SHARPNESS")]
        public const string MisnapUxpMeasuredSharpness = "MS";


        [Register("MISNAP_UXP_MEASURED_VIDEOFRAME")]
        public const string MisnapUxpMeasuredVideoframe = "MV";


        [Register("MISNAP_UXP_MEASURED_WIDTH")]
        public const string MisnapUxpMeasuredWidth = "MW";


        /// <summary>
        /// NF is neither a Failure nor a Measured name. Code that switches on one of those groups
        /// needs its own case for it.
        /// </summary>
        [Register("MISNAP_UXP_NOT_FOUND")] public const string MisnapUxpNotFound = "NF";

        [Register("MISNAP_UXP_OCR_CONFIDENCE_FAILURE")]
        public const string MisnapUxpOcrConfidenceFailure = "OF";

        [Register("MISNAP_UXP_SHARPNESS_FAILURE")]
        public const string MisnapUxpSharpnessFailure = "SF";

        [Register("MISNAP_UXP_TOO_CLOSE_FAILURE")]
        public const string MisnapUxpTooCloseFailure = "TC";

        /// <summary>
        /// Shared by every instance; the class reference and the threshold properties below all
        /// read from it.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/analyzer/UxpConstants", typeof(UxpConstants));

        internal static System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this to wrap a Java instance that already exists, with transfer
        /// setting who owns the reference.
        /// </summary>
        protected UxpConstants(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe UxpConstants() : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            // A handle that is already set means Java created the object, so making another one
            // here is skipped.
            if (Handle != System.IntPtr.Zero)
                return;

            // The constructor takes no parameters, so null is passed as the argument array and no
            // GC.KeepAlive calls are needed.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }
    }
}
