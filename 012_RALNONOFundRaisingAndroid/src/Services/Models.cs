/*
 * Exposes the custom fields of the login SDK's account object to C#. The registered Java classes
 * declare exported fields that carry Gson serialized names matching JSON keys. Each managed
 * property reads its field back with raw JNI lookups by field name and type signature, which
 * JNIExtensions provides.
 */
using System;
using Android.Runtime;
using IxdaZa.Android.Account.Models;
using GoogleGson.Annotations;
using Java.Interop;
using Java.Lang;
using Java.Security;

namespace RALNONO.FundRaising.Android.Services
{
    internal static class JNIExtensions
    {
        internal static string GetJavaFieldString(this Java.Lang.Object javaObject, string fieldName)
        {
            return
                (string)javaObject.GetJavaFieldObject<Java.Lang.String>(fieldName, "Ljava/lang/String;");
        }

        internal static T GetJavaFieldObject<T>(this Java.Lang.Object javaObject, string fieldName,
            string fieldTypeSignature) where T : Java.Lang.Object
        {
            var fieldId = GetFieldIdPtr(javaObject, fieldName, fieldTypeSignature);
            // The field value arrives as a local reference, and ownership of that reference passes
            // to the managed wrapper.
            return Java.Lang.Object.GetObject<T>(JNIEnv.GetObjectField(javaObject.Handle, fieldId),
                JniHandleOwnership.TransferLocalRef);
        }

        internal static bool GetJavaFieldBoolean(this Java.Lang.Object javaObject, string fieldName)
        {
            // 'Z' is the JNI type signature for boolean.
            var fieldId = GetFieldIdPtr(javaObject, fieldName, "Z");
            return JNIEnv.GetBooleanField(javaObject.Handle, fieldId);
        }

        private static IntPtr GetFieldIdPtr(Java.Lang.Object javaObject, string fieldName, string fieldTypeSignature)
        {
            // The field is looked up on the object's runtime class; if no field has that name and
            // signature, the lookup fails with a Java exception.
            return JNIEnv.GetFieldID(JNIEnv.GetObjectClass(javaObject.Handle), fieldName, fieldTypeSignature);
        }
    }

    /// <summary>
    /// The registered Java class name must stay in step with JNIReferenceType below.
    /// </summary>
    [Register("org.cancer.fundraising.FundraisingLanribexData")]
    public class FundraisingLanribexData : Java.Lang.Object
    {
        /// <summary>
        /// JNI form of the registered class name, used as the type signature when the Data field of
        /// the account is read.
        /// </summary>
        public const string JNIReferenceType = "Lorg/cancer/fundraising/FundraisingLanribexData;";

        public FundraisingLanribexData()
        {
        }

        /// <summary>
        /// Lets the runtime wrap an existing Java instance, such as the one returned when the Data
        /// field is read.
        /// </summary>
        public FundraisingLanribexData(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Each ExportField method becomes a Java field with the given name, initialized from the
        /// method's return value; SerializedName gives the JSON key that fills that field.
        /// </summary>
        [SerializedName(Value = "Cons_id")]
        [ExportField("ConstituentId")]
        private string _cons_id_default_value()
        {
            return null;
        }

        public string ConstituentId
        {
            // Reads the exported Java field of the same name through JNI; there is no C# backing
            // field.
            get { return this.GetJavaFieldString("ConstituentId"); }
        }

        [SerializedName(Value = "Convio_username")]
        [ExportField("ConvioUsername")]
        private string _convio_username_default_value()
        {
            return null;
        }

        public string ConvioUsername
        {
            get { return this.GetJavaFieldString("ConvioUsername"); }
        }

        [SerializedName(Value = "Preferred_contact_email")]
        [ExportField("PreferredContactEmail")]
        private string _preferred_contact_email_default_value()
        {
            return null;
        }

        public string PreferredContactEmail
        {
            get { return this.GetJavaFieldString("PreferredContactEmail"); }
        }

        [SerializedName(Value = "Account_type")]
        [ExportField("AccountType")]
        private string _account_type_default_value()
        {
            return null;
        }

        public string AccountType
        {
            get { return this.GetJavaFieldString("AccountType"); }
        }

        [SerializedName(Value = "email_type")]
        [ExportField("EmailType")]
        private string _email_type_default_value()
        {
            return null;
        }

        public string EmailType
        {
            get { return this.GetJavaFieldString("EmailType"); }
        }

        [SerializedName(Value = "VLC_username")]
        [ExportField("VLCUsername")]
        private string _vlc_username_default_value()
        {
            return null;
        }

        public string VLCUsername
        {
            get { return this.GetJavaFieldString("VLCUsername"); }
        }

        /// <summary>
        /// The only boolean field, so its getter uses the boolean reader with the 'Z' signature
        /// instead of the string reader.
        /// </summary>
        [SerializedName(Value = "subscribe")]
        [ExportField("Subscribe")]
        private bool _subscribe_default_value()
        {
            return false;
        }

        public bool Subscribe
        {
            get { return this.GetJavaFieldBoolean("Subscribe"); }
        }

        [SerializedName(Value = "Access_log")]
        [ExportField("AccessLog")]
        private string _access_log_default_value()
        {
            return null;
        }

        public string AccessLog
        {
            get { return this.GetJavaFieldString("AccessLog"); }
        }
    }

    /// <summary>
    /// Extends the SDK account with the custom "data" object; the getter's type signature must
    /// match FundraisingLanribexData's registered name.
    /// </summary>
    [Register("org.cancer.fundraising.FundraisingLanribexAccount")]
    public class FundraisingLanribexAccount : LanribexAccount
    {
        public FundraisingLanribexAccount()
        {
        }

        public FundraisingLanribexAccount(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }


        /// <summary>
        /// Declares the Java 'Data' field, typed as FundraisingLanribexData and filled from the
        /// 'data' JSON key.
        /// </summary>
        [SerializedName(Value = "data")]
        [ExportField("Data")]
        private FundraisingLanribexData _data_default_value()
        {
            return null;
        }

        public FundraisingLanribexData Data
        {
            // Gives null when the field holds no object, which makes CopyToLoginResponse leave
            // Data empty.
            get { return this.GetJavaFieldObject<FundraisingLanribexData>("Data", FundraisingLanribexData.JNIReferenceType); }
        }
    }
}
