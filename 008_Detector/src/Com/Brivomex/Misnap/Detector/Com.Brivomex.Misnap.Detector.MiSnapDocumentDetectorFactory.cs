/*
 * Wraps a Java factory class that hands out detector objects. It also has three string constants
 * whose values equal their names and mirror static fields of that Java class. GetDetector packs
 * its params strings into a Java String array, calls the static Java method, and wraps the result.
 * The result may be null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Detector {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='MiSnapDocumentDetectorFactory']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/detector/MiSnapDocumentDetectorFactory", DoNotGenerateAcw=true)]
	public class MiSnapDocumentDetectorFactory : global::Java.Lang.Object {
		/// <summary>
		/// These are const values, which are compiled into calling code, so they must stay equal to
		/// the Java fields they mirror.
		/// </summary>
		[global::Android.Runtime.Register ("DETECTED_1LINE_MRZ")]
		public const string Detected1lineMrz = (string) "DETECTED_1LINE_MRZ";
		[global::Android.Runtime.Register ("DETECTED_3LINE_MRZ")]
		public const string Detected3lineMrz = (string) "DETECTED_3LINE_MRZ";
		[global::Android.Runtime.Register ("MRZ_DETECTOR")]
		public const string MrzDetector = (string) "MRZ_DETECTOR";

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/detector/MiSnapDocumentDetectorFactory", typeof (MiSnapDocumentDetectorFactory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MiSnapDocumentDetectorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='MiSnapDocumentDetectorFactory']/constructor[@name='MiSnapDocumentDetectorFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MiSnapDocumentDetectorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor takes no argument block, so null is passed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='MiSnapDocumentDetectorFactory']/method[@name='getDetector' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("getDetector", "([Ljava/lang/String;)Lcom/brivomex/misnap/detector/MiSnapDocumentDetector;", "")]
		public static unsafe global::Com.Brivomex.Misnap.Detector.MiSnapDocumentDetector? GetDetector (params string[]? p0)
		{
			// The strings are copied into a new local Java String array. After the call it is
			// copied back into p0 and freed, provided p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDetector.([Ljava/lang/String;)Lcom/brivomex/misnap/detector/MiSnapDocumentDetector;", __args);
				// TransferLocalRef gives the returned local reference to the wrapper, and the
				// nullable return type allows for a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.MiSnapDocumentDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

	}
}
