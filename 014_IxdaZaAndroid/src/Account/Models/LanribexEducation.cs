/*
 * Exposes a Java model object with six string properties (degree, end year, field of study,
 * school, school type, start year) to managed code as a peer of Java.Lang.Object. Each property
 * getter and setter calls the matching Java getX/setX method through the shared static _members
 * table, converting between .NET strings and Java string references. Each accessor also has a
 * static n_ callback and a lazily cached delegate, named in its Register attribute, which let Java
 * calls reach a managed subclass that overrides the property. The public constructor creates a new
 * Java object, while the protected one wraps a Java reference that already exists.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Account.Models
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Education']"
    [global::Android.Runtime.Register("com/lanribex/android/sdk/account/models/Education", DoNotGenerateAcw=true)]
    public partial class Education : global::Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class that _members resolved from the registered class name. The new
        /// modifier hides the base member of the same name, so lookups made through this type use
        /// this class and not java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this type's member table, so method IDs for the Java
        /// class are resolved and cached in one place shared by all instances.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Taken from _members, like ThresholdType below, so both always describe the same
        /// registered Java class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is always Education, even when the instance is a managed subclass, because _members
        /// is static and built with typeof (Education).
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// Wraps a Java object that already exists, such as one returned from a Java call. The
        /// transfer value tells the base class whether it takes over the given reference or must
        /// make its own, and no Java constructor runs.
        /// </summary>
        protected Education (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Education']/constructor[@name='Education' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Education () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is non-zero only if this instance was bound to a Java object before the body
            // ran. Returning here keeps a second Java instance from being created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance and FinishCreateInstance split Java construction in two so the
            // handle can be bound in between. The Java class used follows GetType (), so a managed
            // subclass gets the Java class registered for it, and "()V" selects the no-argument
            // constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef hands the local reference to this object, which keeps its own
            // reference and releases the local one. The handle must be set before
            // FinishCreateInstance so that any call the Java constructor makes back into managed
            // code finds this instance.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction of the Java object bound above, using the same "()V"
            // signature that started it.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        /// <summary>
        /// Holds the callback for getDegree. It is created on first request by GetGetDegreeHandler
        /// and then kept in this static field, so the native side keeps a live target.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_getDegree;
        /// <summary>
        /// The runtime finds this method by name, through the string "GetGetDegreeHandler" in the
        /// Register attribute on the Degree getter. Renaming it without updating that string breaks
        /// registration of Degree overrides.
        /// </summary>
        static Delegate GetGetDegreeHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetDegree so that a managed exception raised
            // in the callback is handed to the Java side instead of crossing the native boundary
            // unhandled.
            if (cb_getDegree == null)
                cb_getDegree = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDegree);
            return cb_getDegree;
        }

        /// <summary>
        /// Java enters here when a managed subclass overrides Degree. The method finds the managed
        /// object for native__this, reads the possibly overridden property and returns a new local
        /// Java string.
        /// </summary>
        static IntPtr n_GetDegree (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference to the Java object belongs to the
            // calling JNI frame and must not be released here.
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Degree becomes a zero handle, which Java receives as null.
            return JNIEnv.NewString (__this.Degree);
        }

        /// <summary>
        /// Holds the callback for setDegree, built on first use by the handler named in the
        /// Register attribute on the Degree setter.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_setDegree_Ljava_lang_String_;
        static Delegate GetSetDegree_Ljava_lang_String_Handler ()
        {
            if (cb_setDegree_Ljava_lang_String_ == null)
                cb_setDegree_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDegree_Ljava_lang_String_);
            return cb_setDegree_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for setDegree on a managed subclass. The Java string argument is
        /// converted to a .NET string and assigned through the virtual property, so the override
        /// runs.
        /// </summary>
        static void n_SetDegree_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_degree)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves the argument reference with its JNI frame. A null Java string
            // gives null.
            string? degree = JNIEnv.GetString (native_degree, JniHandleOwnership.DoNotTransfer);
            __this.Degree = degree;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Education']/method[@name='getDegree' and count(parameter)=0]"
        public virtual unsafe string? Degree {
            // The first two Register arguments are the Java method name and its JNI signature, and
            // the third names the handler method that supplies the callback delegate.
            [Register ("getDegree", "()Ljava/lang/String;", "GetGetDegreeHandler")]
            get {
                // The "name.signature" key lets _members resolve the Java method ID once and reuse
                // it on later calls.
                const string __id = "getDegree.()Ljava/lang/String;";
                // InvokeVirtualObjectMethod makes an ordinary virtual call when the instance is
                // exactly Education. For a managed subclass it calls Education's own getDegree
                // non-virtually, so an override that calls base.Degree reaches Java instead of
                // looping back through n_GetDegree.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetString release the returned local reference after
                // copying its text. A null Java result gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setDegree", "(Ljava/lang/String;)V", "GetSetDegree_Ljava_lang_String_Handler")]
            set {
                const string __id = "setDegree.(Ljava/lang/String;)V";
                // This method owns the new local Java string. A null value yields a zero handle,
                // which is passed to Java as null.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // The single stack slot matches the one String parameter in the setter's
                    // signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // The finally block runs even if the Java setter throws, so repeated sets do
                    // not pile up local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Holds the callback for getEndYear, built once by GetGetEndYearHandler in the same way as
        /// cb_getDegree.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_getEndYear;
        static Delegate GetGetEndYearHandler ()
        {
            if (cb_getEndYear == null)
                cb_getEndYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndYear);
            return cb_getEndYear;
        }

        /// <summary>
        /// Returns the managed EndYear as a new local Java string. Whatever text an override
        /// returns is passed through without parsing.
        /// </summary>
        static IntPtr n_GetEndYear (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.EndYear);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_setEndYear_Ljava_lang_String_;
        static Delegate GetSetEndYear_Ljava_lang_String_Handler ()
        {
            if (cb_setEndYear_Ljava_lang_String_ == null)
                cb_setEndYear_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndYear_Ljava_lang_String_);
            return cb_setEndYear_Ljava_lang_String_;
        }

        /// <summary>
        /// Assigns the converted argument through the virtual EndYear property, so a subclass
        /// override sees every value set from Java.
        /// </summary>
        static void n_SetEndYear_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endYear)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? endYear = JNIEnv.GetString (native_endYear, JniHandleOwnership.DoNotTransfer);
            __this.EndYear = endYear;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Education']/method[@name='getEndYear' and count(parameter)=0]"
        public virtual unsafe string? EndYear {
            // EndYear is a string on both the Java and managed sides, so this wrapper stores and
            // returns it as text without numeric parsing or range checks.
            [Register ("getEndYear", "()Ljava/lang/String;", "GetGetEndYearHandler")]
            get {
                const string __id = "getEndYear.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The getter goes non-virtual for managed subclasses, as Degree does, which keeps
                // base.EndYear from recursing.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setEndYear", "(Ljava/lang/String;)V", "GetSetEndYear_Ljava_lang_String_Handler")]
            set {
                const string __id = "setEndYear.(Ljava/lang/String;)V";
                // The local reference made here is released in the finally block below, whether or
                // not setEndYear succeeds.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_getFieldOfStudy;
        static Delegate GetGetFieldOfStudyHandler ()
        {
            if (cb_getFieldOfStudy == null)
                cb_getFieldOfStudy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldOfStudy);
            return cb_getFieldOfStudy;
        }

        /// <summary>
        /// Returns the managed FieldOfStudy to Java. A null value comes back to Java as null.
        /// </summary>
        static IntPtr n_GetFieldOfStudy (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.FieldOfStudy);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_setFieldOfStudy_Ljava_lang_String_;
        static Delegate GetSetFieldOfStudy_Ljava_lang_String_Handler ()
        {
            if (cb_setFieldOfStudy_Ljava_lang_String_ == null)
                cb_setFieldOfStudy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFieldOfStudy_Ljava_lang_String_);
            return cb_setFieldOfStudy_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives setFieldOfStudy from Java for a managed subclass and forwards the converted
        /// string to the property.
        /// </summary>
        static void n_SetFieldOfStudy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldOfStudy)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? fieldOfStudy = JNIEnv.GetString (native_fieldOfStudy, JniHandleOwnership.DoNotTransfer);
            __this.FieldOfStudy = fieldOfStudy;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Education']/method[@name='getFieldOfStudy' and count(parameter)=0]"
        public virtual unsafe string? FieldOfStudy {
            // The handler names in these Register attributes must match the static methods above
            // exactly, because they are looked up as strings.
            [Register ("getFieldOfStudy", "()Ljava/lang/String;", "GetGetFieldOfStudyHandler")]
            get {
                const string __id = "getFieldOfStudy.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFieldOfStudy", "(Ljava/lang/String;)V", "GetSetFieldOfStudy_Ljava_lang_String_Handler")]
            set {
                const string __id = "setFieldOfStudy.(Ljava/lang/String;)V";
                // This setter converts, calls and releases in the same order as the Degree setter,
                // so the local reference lives only for the one Java call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_getSchool;
        static Delegate GetGetSchoolHandler ()
        {
            if (cb_getSchool == null)
                cb_getSchool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchool);
            return cb_getSchool;
        }

        /// <summary>
        /// Reads School from the managed object, including any override, and converts it to a new
        /// local Java string for the caller.
        /// </summary>
        static IntPtr n_GetSchool (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.School);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_setSchool_Ljava_lang_String_;
        static Delegate GetSetSchool_Ljava_lang_String_Handler ()
        {
            if (cb_setSchool_Ljava_lang_String_ == null)
                cb_setSchool_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSchool_Ljava_lang_String_);
            return cb_setSchool_Ljava_lang_String_;
        }

        /// <summary>
        /// Assigns the School value that Java passed in through the managed property. A null Java
        /// string becomes null here.
        /// </summary>
        static void n_SetSchool_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_school)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? school = JNIEnv.GetString (native_school, JniHandleOwnership.DoNotTransfer);
            __this.School = school;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Education']/method[@name='getSchool' and count(parameter)=0]"
        public virtual unsafe string? School {
            [Register ("getSchool", "()Ljava/lang/String;", "GetGetSchoolHandler")]
            get {
                const string __id = "getSchool.()Ljava/lang/String;";
                // The Java method ID for getSchool is resolved on the first call and reused on
                // later calls through the same key.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSchool", "(Ljava/lang/String;)V", "GetSetSchool_Ljava_lang_String_Handler")]
            set {
                const string __id = "setSchool.(Ljava/lang/String;)V";
                // A null School is sent to Java as a null reference.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_getSchoolType;
        static Delegate GetGetSchoolTypeHandler ()
        {
            if (cb_getSchoolType == null)
                cb_getSchoolType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchoolType);
            return cb_getSchoolType;
        }

        /// <summary>
        /// Entry for getSchoolType from Java when a managed subclass overrides SchoolType.
        /// </summary>
        static IntPtr n_GetSchoolType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.SchoolType);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_setSchoolType_Ljava_lang_String_;
        static Delegate GetSetSchoolType_Ljava_lang_String_Handler ()
        {
            if (cb_setSchoolType_Ljava_lang_String_ == null)
                cb_setSchoolType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSchoolType_Ljava_lang_String_);
            return cb_setSchoolType_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java argument and assigns it to SchoolType, so the override receives the
        /// value.
        /// </summary>
        static void n_SetSchoolType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schoolType)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? schoolType = JNIEnv.GetString (native_schoolType, JniHandleOwnership.DoNotTransfer);
            __this.SchoolType = schoolType;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Education']/method[@name='getSchoolType' and count(parameter)=0]"
        public virtual unsafe string? SchoolType {
            // SchoolType is a free string in this wrapper, and any value, including null or empty
            // text, is passed through as given.
            [Register ("getSchoolType", "()Ljava/lang/String;", "GetGetSchoolTypeHandler")]
            get {
                const string __id = "getSchoolType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSchoolType", "(Ljava/lang/String;)V", "GetSetSchoolType_Ljava_lang_String_Handler")]
            set {
                const string __id = "setSchoolType.(Ljava/lang/String;)V";
                // Creates the Java string passed to setSchoolType, which is released again in the
                // finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_getStartYear;
        static Delegate GetGetStartYearHandler ()
        {
            if (cb_getStartYear == null)
                cb_getStartYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartYear);
            return cb_getStartYear;
        }

        /// <summary>
        /// Returns the managed StartYear as a new local Java string, passing the text through as it
        /// is.
        /// </summary>
        static IntPtr n_GetStartYear (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.StartYear);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming rule violation", Justification = "This member's parent class has a Java counterpart which should not start with an upper case letter; for better consistency, all members should avoid starting with an upper case letter")]
        static Delegate cb_setStartYear_Ljava_lang_String_;
        static Delegate GetSetStartYear_Ljava_lang_String_Handler ()
        {
            if (cb_setStartYear_Ljava_lang_String_ == null)
                cb_setStartYear_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartYear_Ljava_lang_String_);
            return cb_setStartYear_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives setStartYear from Java and assigns the converted text, or null, to the virtual
        /// property.
        /// </summary>
        static void n_SetStartYear_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startYear)
        {
            var __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Account.Models.Education> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? startYear = JNIEnv.GetString (native_startYear, JniHandleOwnership.DoNotTransfer);
            __this.StartYear = startYear;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Education']/method[@name='getStartYear' and count(parameter)=0]"
        public virtual unsafe string? StartYear {
            // Like EndYear, StartYear is text on both sides. This wrapper makes no check that it
            // is numeric or that it comes before EndYear.
            [Register ("getStartYear", "()Ljava/lang/String;", "GetGetStartYearHandler")]
            get {
                const string __id = "getStartYear.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setStartYear", "(Ljava/lang/String;)V", "GetSetStartYear_Ljava_lang_String_Handler")]
            set {
                const string __id = "setStartYear.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the argument reference even when setStartYear throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// _members is declared last, but static field initializers run in textual order and the
        /// fields above it have none, so it is set before any member uses it. Its class name string
        /// must match the one in the class's Register attribute, or the lookups would target
        /// another Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/models/Education", typeof (Education));
    }
}
