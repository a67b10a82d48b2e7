/*
 * Wraps a Java class as a managed peer, a Java.Lang.Object subclass whose handle refers to an
 * instance of the Java type named in its Register attribute. All JNI access goes through one
 * shared static, _members, which supplies the class handle, runs the Java constructor and looks up
 * the static methods by name and signature. Most of the type is string and int constants that copy
 * Java fields: parameter keys, document-type values, orientation codes and result keys and codes.
 * Two static methods pass an Android Context to Java and turn the Java string they get back into a
 * .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params
{
    [Register ("com/brivomex/misnap/params/MiSnapApi", DoNotGenerateAcw=true)]
    public partial class MiSnapApi : global::Java.Lang.Object {

        /// <summary>
        /// JNI handle of the Java class, read from _members; the peer type there is created once
        /// per class, so every caller sees the same handle.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base find this class's method and field lookups, so calls
        /// resolve against this Java type rather than a base type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base object the Java class and the managed
        /// type this wrapper binds. Both are read from the same _members, so they cannot fall out
        /// of step with each other.
        /// </summary>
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
        /// Static, so it is built when the class is first used and is shared by every instance and
        /// by the static methods. The string must match the Java class name exactly, or class
        /// lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/MiSnapApi", typeof (MiSnapApi));

        /// <summary>
        /// Wraps a Java object that already exists and does not create a new one; transfer says
        /// whether the wrapper takes over the given reference.
        /// </summary>
        protected MiSnapApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='MiSnapApi']"
        [Register (".ctor", "()V", "")]
        public unsafe MiSnapApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound, a Java object already backs this peer, and going on
            // would create a second one.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed instead of a fixed type, so the runtime type of the object being
            // built decides which Java class is allocated. TransferLocalRef hands the new local
            // reference to the peer, which owns it from then on.
            SetHandle (
                    _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            // Runs the Java ()V constructor only after SetHandle, so the managed peer is already
            // bound when the Java constructor runs.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        /// <summary>
        /// Each Register name is the Java field that a constant mirrors. Because these are C# const
        /// values, callers compile the literal into their own code, and a changed Java value is not
        /// picked up until callers are rebuilt.
        /// </summary>
        [Register ("AppVersion")]
         public const string AppVersion = (string) "AppVersion";

        [Register ("JOB_SETTINGS")]
         public const string JobSettings = (string) "misnap.brivomex.com.JobSettings";

        [Register ("MDVersion")]
         public const string MDVersion = (string) "MDVersion";

        [Register ("MIPVersion")]
         public const string MIPVersion = (string) "MIPVersion";

        [Register ("MiSnapDocumentType")]
         public const string MiSnapDocumentType = (string) "MiSnapDocumentType";

        [Register ("MiSnapFlattenAndCrop")]
         public const string MiSnapFlattenAndCrop = (string) "MiSnapFlattenAndCrop";

        [Register ("MiSnapImageQuality")]
         public const string MiSnapImageQuality = (string) "MiSnapImageQuality";

        [Register ("MiSnapMaxImageHeightAndWidth")]
         public const string MiSnapMaxImageHeightAndWidth = (string) "MiSnapMaxImageHeightAndWidth";

        [Register ("MiSnapOrientation")]
         public const string MiSnapOrientation = (string) "MiSnapOrientation";

        [Register ("MiSnapShortDescription")]
         public const string MiSnapShortDescription = (string) "MiSnapShortDescription";

        [Register ("MiSnapTextCheckBackPrompt")]
         public const string MiSnapTextCheckBackPrompt = (string) "MiSnapTextCheckBackPrompt";

        [Register ("MiSnapTextCheckFrontPrompt")]
         public const string MiSnapTextCheckFrontPrompt = (string) "MiSnapTextCheckFrontPrompt";

        /// <summary>
        /// Document-type values: a constant's name and its string can differ (for example "ACH" and
        /// "VIN"), so match on the constant and not on a string built from its name.
        /// </summary>
        [Register ("PARAMETER_DOCTYPE_1LINE_MRZ")]
         public const string ParameterDoctype1lineMrz = (string) "1LINE_MRZ";

        [Register ("PARAMETER_DOCTYPE_AUTOMATIC_CHECK_HANDLING")]
         public const string ParameterDoctypeAutomaticCheckHandling = (string) "ACH";

        [Register ("PARAMETER_DOCTYPE_AUTO_INSURANCE")]
         public const string ParameterDoctypeAutoInsurance = (string) "AUTO_INSURANCE";

        [Register ("PARAMETER_DOCTYPE_BALANCE_TRANSFER")]
         public const string ParameterDoctypeBalanceTransfer = (string) "BALANCE_TRANSFER";

        [Register ("PARAMETER_DOCTYPE_BARCODES")]
         public const string ParameterDoctypeBarcodes = (string) "BARCODES";

        /// <summary>
        /// Here the name says bill pay but the value is "REMITTANCE"; comparing with "BILL_PAY"
        /// would never match.
        /// </summary>
        [Register ("PARAMETER_DOCTYPE_BILL_PAY")]
         public const string ParameterDoctypeBillPay = (string) "REMITTANCE";

        [Register ("PARAMETER_DOCTYPE_BUSINESS_CARD")]
         public const string ParameterDoctypeBusinessCard = (string) "BUSINESS_CARD";

        [Register ("PARAMETER_DOCTYPE_CAMERA_ONLY")]
         public const string ParameterDoctypeCameraOnly = (string) "CAMERA_ONLY";

        /// <summary>
        /// CheckBack and CheckFront use mixed case while the other document types are upper case,
        /// so any case-sensitive match has to use these exact strings.
        /// </summary>
        [Register ("PARAMETER_DOCTYPE_CHECK_BACK")]
         public const string ParameterDoctypeCheckBack = (string) "CheckBack";

        [Register ("PARAMETER_DOCTYPE_CHECK_FRONT")]
         public const string ParameterDoctypeCheckFront = (string) "CheckFront";

        [Register ("PARAMETER_DOCTYPE_CREDIT_CARD")]
         public const string ParameterDoctypeCreditCard = (string) "CREDIT_CARD";

        [Register ("PARAMETER_DOCTYPE_DRIVER_LICENSE")]
         public const string ParameterDoctypeDriverLicense = (string) "DRIVER_LICENSE";

        [Register ("PARAMETER_DOCTYPE_ID_CARD_BACK")]
         public const string ParameterDoctypeIdCardBack = (string) "ID_CARD_BACK";

        [Register ("PARAMETER_DOCTYPE_ID_CARD_FRONT")]
         public const string ParameterDoctypeIdCardFront = (string) "ID_CARD_FRONT";

        [Register ("PARAMETER_DOCTYPE_PASSPORT")]
         public const string ParameterDoctypePassport = (string) "PASSPORT";

        [Register ("PARAMETER_DOCTYPE_PDF417")]
         public const string ParameterDoctypePdf417 = (string) "PDF417";

        [Register ("PARAMETER_DOCTYPE_TD1")]
         public const string ParameterDoctypeTd1 = (string) "TD1";

        [Register ("PARAMETER_DOCTYPE_VEHICLE_IDENTIFICATION_NUMBER")]
         public const string ParameterDoctypeVehicleIdentificationNumber = (string) "VIN";

        [Register ("PARAMETER_DOCTYPE_W2_FORM")]
         public const string ParameterDoctypeW2Form = (string) "W2";

        /// <summary>
        /// Orientation codes are ints 0 to 4, not strings. Codes 0, 1 and 2 fix both device and
        /// document orientation, while 3 and 4 leave the device free; the declarations run 3, 4, 0,
        /// 1, 2, so do not assume declaration order matches value order.
        /// </summary>
        [Register ("PARAMETER_ORIENTATION_DEVICE_FREE_DOCUMENT_ALIGNED_WITH_DEVICE")]
         public const int ParameterOrientationDeviceFreeDocumentAlignedWithDevice = (int) 3;

        [Register ("PARAMETER_ORIENTATION_DEVICE_FREE_DOCUMENT_LANDSCAPE")]
         public const int ParameterOrientationDeviceFreeDocumentLandscape = (int) 4;

        [Register ("PARAMETER_ORIENTATION_DEVICE_LANDSCAPE_DOCUMENT_LANDSCAPE")]
         public const int ParameterOrientationDeviceLandscapeDocumentLandscape = (int) 0;

        [Register ("PARAMETER_ORIENTATION_DEVICE_PORTRAIT_DOCUMENT_LANDSCAPE")]
         public const int ParameterOrientationDevicePortraitDocumentLandscape = (int) 1;

        [Register ("PARAMETER_ORIENTATION_DEVICE_PORTRAIT_DOCUMENT_PORTRAIT")]
         public const int ParameterOrientationDevicePortraitDocumentPortrait = (int) 2;

        /// <summary>
        /// "Cancelled" does not start with ResultErrorPrefix, so a prefix check treats a cancel as
        /// a non-error result.
        /// </summary>
        [Register ("RESULT_CANCELED")]
         public const string ResultCanceled = (string) "Cancelled";

        [Register ("RESULT_CODE")]
         public const string ResultCode = (string) "com.brivomex.misnap.ResultCode";

        [Register ("RESULT_ERROR_CAMERA_NOT_SUFFICIENT")]
         public const string ResultErrorCameraNotSufficient = (string) "RESULT_ERROR_CAMERA_NOT_SUFFICIENT";

        [Register ("RESULT_ERROR_CONFIGURING_CAMERA")]
         public const string ResultErrorConfiguringCamera = (string) "RESULT_ERROR_CONFIGURING_CAMERA";

        [Register ("RESULT_ERROR_CREATING_CAMERA_VIEW")]
         public const string ResultErrorCreatingCameraView = (string) "RESULT_ERROR_CREATING_CAMERA_VIEW";

        [Register ("RESULT_ERROR_INTENT_PARAMETERS")]
         public const string ResultErrorIntentParameters = (string) "RESULT_ERROR_INTENT_PARAMETERS";

        [Register ("RESULT_ERROR_INVALID_LICENSE_KEY")]
         public const string ResultErrorInvalidLicenseKey = (string) "RESULT_ERROR_INVALID_LICENSE_KEY";

        /// <summary>
        /// Every RESULT_ERROR_* value declared here starts with this string. For example,
        /// "RESULT_ERROR_STARTING_CAMERA" passes a StartsWith("RESULT_ERROR") test, so one prefix
        /// check covers every listed error code.
        /// </summary>
        [Register ("RESULT_ERROR_PREFIX")]
         public const string ResultErrorPrefix = (string) "RESULT_ERROR";

        [Register ("RESULT_ERROR_SDK_STATE_ERROR")]
         public const string ResultErrorSdkStateError = (string) "RESULT_ERROR_SDK_STATE_ERROR";

        [Register ("RESULT_ERROR_STARTING_CAMERA")]
         public const string ResultErrorStartingCamera = (string) "RESULT_ERROR_STARTING_CAMERA";

        [Register ("RESULT_ERROR_UPDATING_UI")]
         public const string ResultErrorUpdatingUi = (string) "RESULT_ERROR_UPDATING_UI";

        [Register ("RESULT_FOUR_CORNERS")]
         public const string ResultFourCorners = (string) "com.brivomex.misnap.FourCorners";

        [Register ("RESULT_IMAGE_QUALITY")]
         public const string ResultImageQuality = (string) "com.brivomex.misnap.QUALITY";

        [Register ("RESULT_MIBI_DATA")]
         public const string ResultMibiData = (string) "com.brivomex.misnap.MIBI_DATA";

        [Register ("RESULT_ORIGINAL_PIC_HEIGHT")]
         public const string ResultOriginalPicHeight = (string) "com.brivomex.misnap.HEIGHT";

        [Register ("RESULT_ORIGINAL_PIC_WIDTH")]
         public const string ResultOriginalPicWidth = (string) "com.brivomex.misnap.WIDTH";

        /// <summary>
        /// The only int among the result constants; it cannot be compared with the string result
        /// codes.
        /// </summary>
        [Register ("RESULT_PICTURE_CODE")]
         public const int ResultPictureCode = (int) 3;

        [Register ("RESULT_PICTURE_DATA")]
         public const string ResultPictureData = (string) "com.brivomex.misnap.PICTURE";

        [Register ("RESULT_SUCCESS_CREDIT_CARD")]
         public const string ResultSuccessCreditCard = (string) "SuccessCreditCard";

        [Register ("RESULT_SUCCESS_PDF417")]
         public const string ResultSuccessPdf417 = (string) "SuccessPDF417";

        [Register ("RESULT_SUCCESS_STILL")]
         public const string ResultSuccessStill = (string) "SuccessStillCamera";

        [Register ("RESULT_SUCCESS_VIDEO")]
         public const string ResultSuccessVideo = (string) "SuccessVideo";

        [Register ("RESULT_WARNINGS")]
         public const string ResultWarnings = (string) "MiSnapResultWarnings";
        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='MiSnapApi']/method[@name='miSnapBuildVersion' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("miSnapBuildVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string MiSnapBuildVersion (global::Android.Content.Context? p0)
        {
            // The try/finally makes sure the KeepAlive below runs even if the JNI call throws.
            try {
                // One argument slot on the stack, which matches the single Context parameter in
                // the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Context is passed to Java as a null reference (IntPtr.Zero), not rejected
                // here.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The lookup key is the Java method name plus its JNI signature; if either does
                // not match the Java class, the method cannot be found at run time.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("miSnapBuildVersion.(Landroid/content/Context;)Ljava/lang/String;", __args);
                // Copies the Java string into a .NET string; TransferLocalRef releases the JNI
                // local reference afterwards, so repeated calls do not pile up local references.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0 reachable until the JNI call is done, so its Java reference is not
                // freed while Java is still using the raw handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='MiSnapApi']/method[@name='miSnapVersion' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("miSnapVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string MiSnapVersion (global::Android.Content.Context? p0)
        {
            // Same steps as MiSnapBuildVersion but calls the Java method miSnapVersion; the two
            // differ only in that name.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("miSnapVersion.(Landroid/content/Context;)Ljava/lang/String;", __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }
    }
}
