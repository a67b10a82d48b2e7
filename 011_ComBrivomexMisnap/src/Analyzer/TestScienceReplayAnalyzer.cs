/*
 * Gives managed code a peer for a second Java analyzer class and exposes its TAG string. The
 * static member table supplies the class reference and the threshold values, and the constructors
 * use it to either wrap an existing Java object or create a new one from a Context and a
 * JSONObject.
 */
using Android.Runtime;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Brivomex.Misnap.Analyzer
{
    [Register("com/brivomex/misnap/analyzer/TestScienceReplayAnalyzer", DoNotGenerateAcw = true)]
    public class TestScienceReplayAnalyzer : MiSnapAnalyzer
    {
        [Register("TAG")]
        public const string Tag = "com.brivomex.misnap.analyzer.TestScienceReplayAnalyzer";

        /// <summary>
        /// This one table backs every JNI lookup in the class, so it must name the same Java class
        /// as the Register attribute above.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/analyzer/TestScienceReplayAnalyzer", typeof(TestScienceReplayAnalyzer));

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
        /// This wraps an existing Java reference instead of creating an object, so the Java
        /// constructor does not run again.
        /// </summary>
        protected TestScienceReplayAnalyzer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lorg/json/JSONObject;)V", "")]
        public unsafe TestScienceReplayAnalyzer(Android.Content.Context p0, Org.Json.JSONObject p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lorg/json/JSONObject;)V";

            // A handle set before the body runs means the object was activated from Java, so this
            // skips a second native construction.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // FinishCreateInstance runs only after SetHandle, so the Java constructor runs
                // against a peer that already holds its handle.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Without these calls, p0 or p1 could be collected in the middle of the call,
                // leaving the handles in args invalid.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }
    }
}
