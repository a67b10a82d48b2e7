/*
 * Wraps a Java analyzer class as a managed peer, so C# can create it and read its two registered
 * constants. The static _members table ties this type to its Java class. The public constructor
 * uses that table to build the Java object in three steps: start creation, attach the returned
 * handle, then run the Java constructor.
 */
using Android.Runtime;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Brivomex.Misnap.Analyzer
{
    [Register("com/brivomex/misnap/analyzer/TestScienceCaptureAnalyzer", DoNotGenerateAcw = true)]
    public class TestScienceCaptureAnalyzer : MiSnapAnalyzer
    {
        [Register("TAG")]
        public const string Tag = "com.brivomex.misnap.analyzer.TestScienceCaptureAnalyzer";

        /// <summary>
        /// A C# const is copied into calling assemblies when they compile, so editing 10 here
        /// changes neither the Java field nor callers that are already built.
        /// </summary>
        [Register("TUNER_FRAME_COUNT")]
        public const int TunerFrameCount = 10;

        /// <summary>
        /// All instances share this table, and class_ref, JniPeerMembers, ThresholdClass and
        /// ThresholdType all read from it, so they always describe the same Java class.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/analyzer/TestScienceCaptureAnalyzer", typeof(TestScienceCaptureAnalyzer));

        internal static IntPtr class_ref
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
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this when it wraps a Java object that already exists; transfer says
        /// whether this peer takes over the given reference.
        /// </summary>
        protected TestScienceCaptureAnalyzer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lorg/json/JSONObject;)V", "")]
        public unsafe TestScienceCaptureAnalyzer(Android.Content.Context p0, Org.Json.JSONObject p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lorg/json/JSONObject;)V";

            // If a handle is already set, the Java object exists, and creating a second one here
            // would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                // A null argument becomes IntPtr.Zero, which the Java constructor receives as
                // null.
                args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // args holds only raw handles, so these calls keep the wrappers, and the handles
                // they own, alive until the JNI calls have returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }
    }
}
