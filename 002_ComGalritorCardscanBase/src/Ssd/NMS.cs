/*
 * Gives managed code the static Java method hardNMS. HardNMS turns the two managed lists into Java
 * ArrayList references and passes them with a float threshold and two ints. It then wraps the
 * returned ArrayList of Integer as a managed list. The class keeps no state, and its parameterless
 * constructor only creates a Java NMS object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base.Ssd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='NMS']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/ssd/NMS", DoNotGenerateAcw=true)]
	public partial class NMS : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Built once; it caches the method IDs for the Java NMS class that the constructor and
		/// HardNMS use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ssd/NMS", typeof (NMS));

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NMS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='NMS']/constructor[@name='NMS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NMS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Does not create a second Java object when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The no-argument constructor takes a null argument list.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='NMS']/method[@name='hardNMS' and count(parameter)=5 and parameter[1][@type='java.util.ArrayList<float[]>'] and parameter[2][@type='java.util.ArrayList<java.lang.Float>'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("hardNMS", "(Ljava/util/ArrayList;Ljava/util/ArrayList;FII)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer>? HardNMS (global::System.Collections.Generic.IList<float[]> subsetBoxes, global::System.Collections.Generic.IList<global::Java.Lang.Float>? probs, float iouThreshold, int topK, int candidateSize)
		{
			// Each list becomes a local reference to a Java ArrayList, matching the ArrayList
			// types in the JNI signature; probs is declared nullable.
			IntPtr native_subsetBoxes = global::Android.Runtime.JavaList<float[]>.ToLocalJniHandle (subsetBoxes);
			IntPtr native_probs = global::Android.Runtime.JavaList<global::Java.Lang.Float>.ToLocalJniHandle (probs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_subsetBoxes);
				__args [1] = new JniArgumentValue (native_probs);
				__args [2] = new JniArgumentValue (iouThreshold);
				__args [3] = new JniArgumentValue (topK);
				__args [4] = new JniArgumentValue (candidateSize);
				// A static call, so no instance is needed. Arguments go in signature order: boxes,
				// probabilities, the float threshold, then topK and candidateSize.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hardNMS.(Ljava/util/ArrayList;Ljava/util/ArrayList;FII)Ljava/util/ArrayList;", __args);
				// The managed list takes over the returned local reference; its elements are Java
				// Integer objects.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both argument references are freed whether or not the call throws. KeepAlive
				// keeps the managed lists reachable up to this point.
				JNIEnv.DeleteLocalRef (native_subsetBoxes);
				JNIEnv.DeleteLocalRef (native_probs);
				GC.KeepAlive (subsetBoxes);
				GC.KeepAlive (probs);
			}
		}

	}
}
