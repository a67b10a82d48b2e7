/*
 * Exposes a Java build-information class to .NET: the constants mirror Java static fields and are
 * fixed at build time, while the remaining members bind the managed type to its Java class through
 * one shared peer-members table so that instances can be created through JNI.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnapextractioncontroller
{
    // Metadata.xml XPath class reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register ("com/brivomex/misnapextractioncontroller/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {
        /// <summary>
        /// Gives the raw JNI class handle, read through the shared _members table rather than from
        /// a separately cached field.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members report this exact class and type, which the binding runtime uses
        /// to decide how calls on this peer are dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this peer takes over the given
        /// reference.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package[@name='com.brivomex.misnapextractioncontroller']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means a Java object exists for this peer, so no second one is
            // created.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // SetHandle sits between the two calls so the managed peer owns the new object's
                // local reference before FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Compile-time constants are copied into every assembly that uses them; Register names the
        /// Java static field each one mirrors.
        /// </summary>
        [Register ("APPLICATION_ID")]
        [Obsolete("deprecated")]
        public const string ApplicationId = "com.brivomex.misnapextractioncontroller";

        [Register ("BUILD_TYPE")]
        public const string BuildType = "release";

        [Register ("DEBUG")]
        public const bool Debug = false;

        [Register ("FLAVOR")]
        public const string Flavor = "";

        [Register ("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = "com.brivomex.misnapextractioncontroller";

        [Register ("VERSION_CODE")]
        public const int VersionCode = -1;

        [Register ("VERSION_NAME")]
        public const string VersionName = "";

        /// <summary>
        /// Shared by every member above; maps the JNI class name to this managed type and caches
        /// its method and constructor lookups.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnapextractioncontroller/BuildConfig", typeof (BuildConfig));
    }
}
