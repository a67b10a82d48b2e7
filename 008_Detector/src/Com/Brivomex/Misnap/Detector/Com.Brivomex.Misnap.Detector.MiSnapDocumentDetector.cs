/*
 * Wraps a Java detector class that is built from a list of detection nodes. Its Detections call
 * takes a byte array, three ints, an int array and an int, and returns a list of strings. The
 * constructor turns the node list into a temporary Java list, creates the Java object in two
 * steps, and then frees the list. Detections copies both arrays into Java, makes a virtual call,
 * and copies them back afterward. n_Detections handles the reverse direction, when Java calls a
 * managed subclass that overrides Detections.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Detector {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='MiSnapDocumentDetector']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/detector/MiSnapDocumentDetector", DoNotGenerateAcw=true)]
	public class MiSnapDocumentDetector : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='MiSnapDocumentDetector']/constructor[@name='MiSnapDocumentDetector' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.brivomex.misnap.detector.DetectionNode&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe MiSnapDocumentDetector (global::System.Collections.Generic.IList<global::Com.Brivomex.Misnap.Detector.IDetectionNode> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JavaList<global::Com.Brivomex.Misnap.Detector.IDetectionNode>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// SetHandle must run between StartCreateInstance and FinishCreateInstance, so the
				// Java constructor completes against an object that already has its handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Frees the temporary Java list even if construction throws. KeepAlive keeps p0
				// reachable until the native call has finished.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/detector/MiSnapDocumentDetector", typeof (MiSnapDocumentDetector));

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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected MiSnapDocumentDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_detections_arrayBIIIarrayII;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and cached, so every registration of detections shares it.
		/// </summary>
		static Delegate GetDetections_arrayBIIIarrayIIHandler ()
		{
			if (cb_detections_arrayBIIIarrayII == null)
				cb_detections_arrayBIIIarrayII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIILI_L) n_Detections_arrayBIIIarrayII);
			return cb_detections_arrayBIIIarrayII;
		}

		static IntPtr n_Detections_arrayBIIIarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, IntPtr native_p4, int p5)
		{
			global::Com.Brivomex.Misnap.Detector.MiSnapDocumentDetector __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.MiSnapDocumentDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? p4 = (int[]?) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The returned list becomes a new local Java list handle owned by the Java caller.
			// Both arrays are then copied back, each only if it is not null.
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.Detections (p0, p1, p2, p3, p4, p5));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='MiSnapDocumentDetector']/method[@name='detections' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int[]'] and parameter[6][@type='int']]"
		[Register ("detections", "([BIII[II)Ljava/util/List;", "GetDetections_arrayBIIIarrayIIHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> Detections (byte[] p0, int p1, int p2, int p3, int[] p4, int p5)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				// A virtual invocation, so an override in a Java subclass runs. The member key is
				// the method name and JNI signature joined by a dot.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("detections.([BIII[II)Ljava/util/List;", this, __args);
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each array is copied back and its local reference freed only when it is not
				// null. Being in finally, this runs even if the Java call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p4);
			}
		}

	}
}
