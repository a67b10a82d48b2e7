/*
 * Lets .NET code call a Java analyzer factory class over JNI. Its four int constants are compiled
 * into callers as plain values. CreateAnalyzer passes its five arguments to the Java static
 * createAnalyzer and wraps the object that comes back as an analyzer peer. Every call finds its
 * Java member in the shared _members table by a name-and-signature string, so those strings must
 * match the Java side exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Analyzer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='AnalyzerFactory']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/analyzer/AnalyzerFactory", DoNotGenerateAcw=true)]
	public class AnalyzerFactory : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='AnalyzerFactory']/field[@name='MISNAP_ANALYZER']"
		[Register ("MISNAP_ANALYZER")]
		public const int MisnapAnalyzer = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='AnalyzerFactory']/field[@name='NO_ANALYZER']"
		[Register ("NO_ANALYZER")]
		public const int NoAnalyzer = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='AnalyzerFactory']/field[@name='TEST_SCIENCE_CAPTURE_ANALYZER']"
		[Register ("TEST_SCIENCE_CAPTURE_ANALYZER")]
		public const int TestScienceCaptureAnalyzer = (int) 98;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='AnalyzerFactory']/field[@name='TEST_SCIENCE_REPLAY_ANALYZER']"
		[Register ("TEST_SCIENCE_REPLAY_ANALYZER")]
		public const int TestScienceReplayAnalyzer = (int) 99;


		/// <summary>
		/// Raw JNI class handle read from _members, for code in this assembly that needs the Java
		/// class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table for the whole class. It caches method and field IDs under the
		/// name-plus-signature strings passed to it, so a wrong string fails only when that call
		/// first runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/analyzer/AnalyzerFactory", typeof (AnalyzerFactory));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the reference it is given.
		/// </summary>
		protected AnalyzerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='AnalyzerFactory']/constructor[@name='AnalyzerFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AnalyzerFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime activates this peer for a Java object
			// made on the Java side, and then no second object is built.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='AnalyzerFactory']/method[@name='createAnalyzer' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='org.json.JSONObject']]"
		[Register ("createAnalyzer", "(ILandroid/content/Context;IILorg/json/JSONObject;)Lcom/brivomex/misnap/analyzer/MiSnapAnalyzer;", "")]
		public static unsafe global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer CreateAnalyzer (int p0, global::Android.Content.Context p1, int p2, int p3, global::Org.Json.JSONObject p4)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// A null Java return gives a null C# result. TransferLocalRef hands the local
				// reference to the new wrapper so it is not leaked.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAnalyzer.(ILandroid/content/Context;IILorg/json/JSONObject;)Lcom/brivomex/misnap/analyzer/MiSnapAnalyzer;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// __args holds only raw handles, so these calls keep the Context and JSONObject
				// wrappers from being collected, and their handles released, before the Java call
				// returns.
				GC.KeepAlive (p1);
				GC.KeepAlive (p4);
			}
		}

	}
}
