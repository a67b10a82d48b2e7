/*
 * Exposes a Java detection-node interface to C# and wraps Java objects that implement it in an
 * invoker. Calls on the invoker look up a Java method ID on first use, convert the arguments to
 * JNI values and call the Java object. The static n_ methods go the other way: when Java calls a
 * method on a managed implementer, they find the managed object behind the Java handle. The
 * invoker holds a global reference to the wrapped object's runtime class. It creates this
 * reference in the constructor, releases it in Dispose, and resolves every method ID against it.
 * Arrays are copied back after each crossing, so writes made on the other side reach the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Detector {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.detector']/interface[@name='DetectionNode']"
	[Register ("com/brivomex/misnap/detector/DetectionNode", "", "Com.Brivomex.Misnap.Detector.IDetectionNodeInvoker")]
	public interface IDetectionNode : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/interface[@name='DetectionNode']/method[@name='getCascades' and count(parameter)=0]"
		IList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper> Cascades {
			[Register ("getCascades", "()Ljava/util/List;", "GetGetCascadesHandler:Com.Brivomex.Misnap.Detector.IDetectionNodeInvoker, MiSnapDetector")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/interface[@name='DetectionNode']/method[@name='getDepth' and count(parameter)=0]"
		int Depth {
			[Register ("getDepth", "()I", "GetGetDepthHandler:Com.Brivomex.Misnap.Detector.IDetectionNodeInvoker, MiSnapDetector")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/interface[@name='DetectionNode']/method[@name='getDetectedLabel' and count(parameter)=2 and parameter[1][@type='int[][][]'] and parameter[2][@type='int']]"
		[Register ("getDetectedLabel", "([[[II)Ljava/lang/String;", "GetGetDetectedLabel_arrayarrayarrayIIHandler:Com.Brivomex.Misnap.Detector.IDetectionNodeInvoker, MiSnapDetector")]
		string GetDetectedLabel (int[][][] p0, int p1);

	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java-side class is produced for this type, so it can only
	/// wrap Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivomex/misnap/detector/DetectionNode", DoNotGenerateAcw=true)]
	internal class IDetectionNodeInvoker : global::Java.Lang.Object, IDetectionNode {

		/// <summary>
		/// These peer members describe the interface type itself, and java_class_ref takes its
		/// class handle from them for the instance check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/detector/DetectionNode", typeof (IDetectionNodeInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete runtime class rather than the interface class, so
		/// lookups work against the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is zero until the constructor
		/// sets it and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IDetectionNode? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDetectionNode> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.detector.DetectionNode"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only if it is set and is then zeroed, so a second Dispose
			// does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDetectionNodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference for later method lookups, and the local
			// one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCascades;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and caches it in the static field, so every
		/// registration of getCascades reuses one delegate.
		/// </summary>
		static Delegate GetGetCascadesHandler ()
		{
			if (cb_getCascades == null)
				cb_getCascades = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCascades);
			return cb_getCascades;
		}

		/// <summary>
		/// Java-to-managed path: DoNotTransfer leaves ownership of native__this with Java. The
		/// managed list is turned into a new local Java list handle, which is returned to Java.
		/// </summary>
		static IntPtr n_GetCascades (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Detector.IDetectionNode __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.IDetectionNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper>.ToLocalJniHandle (__this.Cascades);
		}
#pragma warning restore 0169

		IntPtr id_getCascades;
		public IList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper> Cascades {
			get {
				// The method ID is cached per instance after the first lookup, so later calls skip
				// GetMethodID.
				if (id_getCascades == IntPtr.Zero)
					id_getCascades = JNIEnv.GetMethodID (class_ref, "getCascades", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference from the call to the list wrapper,
				// which then owns it.
				return JavaList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCascades), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDepth;
#pragma warning disable 0169
		static Delegate GetGetDepthHandler ()
		{
			if (cb_getDepth == null)
				cb_getDepth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDepth);
			return cb_getDepth;
		}

		static int n_GetDepth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Detector.IDetectionNode __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.IDetectionNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Depth;
		}
#pragma warning restore 0169

		IntPtr id_getDepth;
		public int Depth {
			get {
				if (id_getDepth == IntPtr.Zero)
					id_getDepth = JNIEnv.GetMethodID (class_ref, "getDepth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDepth);
			}
		}

		static Delegate? cb_getDetectedLabel_arrayarrayarrayII;
#pragma warning disable 0169
		static Delegate GetGetDetectedLabel_arrayarrayarrayIIHandler ()
		{
			if (cb_getDetectedLabel_arrayarrayarrayII == null)
				cb_getDetectedLabel_arrayarrayarrayII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetDetectedLabel_arrayarrayarrayII);
			return cb_getDetectedLabel_arrayarrayarrayII;
		}

		static IntPtr n_GetDetectedLabel_arrayarrayarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Brivomex.Misnap.Detector.IDetectionNode __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.IDetectionNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java three-level array is read into a managed int[][][]. After the managed call,
			// its contents are copied back into the Java array so the implementation's writes
			// reach the Java caller. A null array skips the copy.
			int[][][]? p0 = (int[][][]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			IntPtr __ret = JNIEnv.NewString (__this.GetDetectedLabel (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray<int[][]> (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDetectedLabel_arrayarrayarrayII;
		public unsafe string GetDetectedLabel (int[][][]? p0, int p1)
		{
			if (id_getDetectedLabel_arrayarrayarrayII == IntPtr.Zero)
				id_getDetectedLabel_arrayarrayarrayII = JNIEnv.GetMethodID (class_ref, "getDetectedLabel", "([[[II)Ljava/lang/String;");
			// Copies p0 into a new local Java array. After the call, the contents come back into
			// p0 so Java-side writes are visible, and the local reference is freed. When p0 is
			// null, both steps are skipped.
			IntPtr native_p0 = JNIEnv.NewArray<int[][]> (p0);
			// Two argument slots on the stack, in the Java signature's order: the array, then the
			// int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDetectedLabel_arrayarrayarrayII, __args), JniHandleOwnership.TransferLocalRef)!;
			if (p0 != null) {
				JNIEnv.CopyArray<int[][]> (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rm;
		}

	}
}
