/*
 * Exposes Java detector classes to managed code through JNI, in both directions. Managed callers
 * can construct CascadeWrapper and FeatureDetector and call their Java methods. Java can call back
 * into managed subclasses that override those members. CascadeWrapper, FeatureDetector and
 * ICascadeClassifierInvoker each hold a static JniPeerMembers table that binds the managed type to
 * its Java class and resolves methods by name-and-signature strings. Managed members marshal
 * arguments into Java values, invoke the Java virtual method, convert the result back, and copy
 * array contents back into the caller's arrays. The static n_ callbacks, reached through lazily
 * created delegates, go the other way: they find the managed peer for the Java object, call the
 * managed member and return its result as a local JNI handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Brivomex.Misnap.Natives;
namespace Com.Brivomex.Misnap.Detector
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='CascadeWrapper']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/detector/CascadeWrapper", DoNotGenerateAcw=true)]
	public class CascadeWrapper : global::Java.Lang.Object, global::Com.Brivomex.Misnap.Detector.IDetectionNode {
		/// <summary>
		/// Republishes Java's NO_MATCH field on this type; its value is the same string as
		/// DetectionNode.NoMatch. As a C# const it is copied into callers when they compile.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='CascadeWrapper']/field[@name='NO_MATCH']"
			[Register ("NO_MATCH")]
			public const string NoMatch = (string) "NO_MATCH";
		}

		/// <summary>
		/// Binds this managed type to the Java class by JNI name. Every constructor, getter and
		/// method below goes through its InstanceMethods, using the __id strings to pick the Java
		/// member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/detector/CascadeWrapper", typeof (CascadeWrapper));

		/// <summary>
		/// Raw handle to the Java class object, taken from the peer table. It is internal so other
		/// bindings in this assembly can reach the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object support this type's own member table, so inherited
		/// machinery resolves against CascadeWrapper's Java class rather than a base class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding is tied to, for the base Java.Lang.Object runtime
		/// support.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type recorded in the peer table.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected CascadeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='CascadeWrapper']/constructor[@name='CascadeWrapper' and count(parameter)=3 and parameter[1][@type='com.brivomex.misnap.natives.HaarCascade'] and parameter[2][@type='com.brivomex.misnap.detector.CascadeClassifier'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/brivomex/misnap/natives/HaarCascade;Lcom/brivomex/misnap/detector/CascadeClassifier;Ljava/lang/String;)V", "")]
		public unsafe CascadeWrapper (global::Com.Brivomex.Misnap.Natives.HaarCascade p0, global::Com.Brivomex.Misnap.Detector.ICascadeClassifier p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes a HaarCascade, a CascadeClassifier
			// and a String and returns void; it selects which Java constructor runs.
			const string __id = "(Lcom/brivomex/misnap/natives/HaarCascade;Lcom/brivomex/misnap/detector/CascadeClassifier;Ljava/lang/String;)V";

			// A non-zero Handle means this peer is already bound to a Java object, so a second
			// Java object must not be created for it.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference for p2; the finally block deletes it whether
			// construction succeeds or throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments are passed to Java as a null reference (IntPtr.Zero) instead of
				// throwing.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// p1 is cast to Java.Lang.Object to reach its handle. An ICascadeClassifier
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// Object creation is split in two phases. StartCreateInstance is given the runtime
				// type of this, which may be a managed subclass. SetHandle then binds the new
				// object to this peer and takes over its local reference before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				// The arguments travel only as raw handles in __args, which the garbage collector
				// does not count as references; KeepAlive keeps p0 and p1 reachable until the Java
				// call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCascade. The handler named in the
		/// Register attribute creates it on first request and reuses it after that.
		/// </summary>
		static Delegate cb_getCascade;
		static Delegate GetGetCascadeHandler ()
		{
			if (cb_getCascade == null)
				cb_getCascade = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCascade));
			return cb_getCascade;
		}

		/// <summary>
		/// Entry point when Java calls getCascade on a managed subclass. It finds the managed peer
		/// for native__this without taking ownership, reads the possibly overridden Cascade, and
		/// returns the result as a new local reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetCascade (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Detector.CascadeWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.CascadeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cascade);
		}

		/// <summary>
		/// Calls Java getCascade virtually, so an override in a Java subclass runs. GetObject takes
		/// over the returned local reference and yields either the existing peer or a new wrapper.
		/// </summary>
		public virtual unsafe global::Com.Brivomex.Misnap.Natives.HaarCascade Cascade {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='CascadeWrapper']/method[@name='getCascade' and count(parameter)=0]"
			[Register ("getCascade", "()Lcom/brivomex/misnap/natives/HaarCascade;", "GetGetCascadeHandler")]
			get {
				const string __id = "getCascade.()Lcom/brivomex/misnap/natives/HaarCascade;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Natives.HaarCascade> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCascades;
		static Delegate GetGetCascadesHandler ()
		{
			if (cb_getCascades == null)
				cb_getCascades = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCascades));
			return cb_getCascades;
		}

		static IntPtr n_GetCascades (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Detector.CascadeWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.CascadeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list, which may come from an override, into a Java list local
			// handle that the Java caller owns.
			return global::Android.Runtime.JavaList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper>.ToLocalJniHandle (__this.Cascades);
		}

		/// <summary>
		/// Fetches the Java java.util.List of CascadeWrapper and presents it as
		/// IList&lt;CascadeWrapper&gt; through JavaList, which takes over the returned local
		/// reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper> Cascades {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='CascadeWrapper']/method[@name='getCascades' and count(parameter)=0]"
			[Register ("getCascades", "()Ljava/util/List;", "GetGetCascadesHandler")]
			get {
				const string __id = "getCascades.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getClassifier;
		static Delegate GetGetClassifierHandler ()
		{
			if (cb_getClassifier == null)
				cb_getClassifier = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetClassifier));
			return cb_getClassifier;
		}

		static IntPtr n_GetClassifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Detector.CascadeWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.CascadeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the classifier, which may be a managed implementation, as a local Java
			// handle for the caller.
			return JNIEnv.ToLocalJniHandle (__this.Classifier);
		}

		/// <summary>
		/// The result is typed as the interface. A Java object with no managed peer is wrapped in
		/// an interface invoker such as ICascadeClassifierInvoker.
		/// </summary>
		public virtual unsafe global::Com.Brivomex.Misnap.Detector.ICascadeClassifier Classifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='CascadeWrapper']/method[@name='getClassifier' and count(parameter)=0]"
			[Register ("getClassifier", "()Lcom/brivomex/misnap/detector/CascadeClassifier;", "GetGetClassifierHandler")]
			get {
				const string __id = "getClassifier.()Lcom/brivomex/misnap/detector/CascadeClassifier;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.ICascadeClassifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDepth;
		static Delegate GetGetDepthHandler ()
		{
			if (cb_getDepth == null)
				cb_getDepth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDepth));
			return cb_getDepth;
		}

		/// <summary>
		/// A primitive int crosses JNI directly, so this callback needs no handle conversion on its
		/// return.
		/// </summary>
		static int n_GetDepth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Detector.CascadeWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.CascadeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Depth;
		}

		/// <summary>
		/// Calls Java getDepth virtually; the int result needs no reference handling or ownership
		/// transfer.
		/// </summary>
		public virtual unsafe int Depth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='CascadeWrapper']/method[@name='getDepth' and count(parameter)=0]"
			[Register ("getDepth", "()I", "GetGetDepthHandler")]
			get {
				const string __id = "getDepth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getDetectedLabel. The name encodes the Java
		/// parameters: an int[][][] array and an int.
		/// </summary>
		static Delegate cb_getDetectedLabel_arrayarrayarrayII;
		static Delegate GetGetDetectedLabel_arrayarrayarrayIIHandler ()
		{
			if (cb_getDetectedLabel_arrayarrayarrayII == null)
				cb_getDetectedLabel_arrayarrayarrayII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_GetDetectedLabel_arrayarrayarrayII));
			return cb_getDetectedLabel_arrayarrayarrayII;
		}

		/// <summary>
		/// Java passes a three-level int array. GetArray copies it into a managed int[][][] whose
		/// element type is int[][].
		/// </summary>
		static IntPtr n_GetDetectedLabel_arrayarrayarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Brivomex.Misnap.Detector.CascadeWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.CascadeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[][][] p0 = (int[][][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			// The managed result becomes a new Java string local reference owned by the caller.
			// Any changes the override made to p0 are then written back into the Java array, so
			// Java sees them.
			var __ret = JNIEnv.NewString (__this.GetDetectedLabel (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray<int[][]> (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='CascadeWrapper']/method[@name='getDetectedLabel' and count(parameter)=2 and parameter[1][@type='int[][][]'] and parameter[2][@type='int']]"
		[Register ("getDetectedLabel", "([[[II)Ljava/lang/String;", "GetGetDetectedLabel_arrayarrayarrayIIHandler")]
		public virtual unsafe string GetDetectedLabel (int[][][] p0, int p1)
		{
			const string __id = "getDetectedLabel.([[[II)Ljava/lang/String;";
			// Copies p0 into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray<int[][]> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// In finally, so it also runs when the Java method throws: copies the Java array
				// contents back into p0, so changes made by Java reach the caller, then frees the
				// local array. A null p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray<int[][]> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back are finished.
				GC.KeepAlive (p0);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='FeatureDetector']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/detector/FeatureDetector", DoNotGenerateAcw=true)]
	public class FeatureDetector : global::Java.Lang.Object, global::Com.Brivomex.Misnap.Detector.IDetectionNode {
		/// <summary>
		/// Same NO_MATCH constant as on CascadeWrapper and DetectionNode, republished under
		/// FeatureDetector.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='FeatureDetector']/field[@name='NO_MATCH']"
			[Register ("NO_MATCH")]
			public const string NoMatch = (string) "NO_MATCH";
		}

		/// <summary>
		/// Peer table for FeatureDetector; its members resolve against this Java class, separate
		/// from CascadeWrapper's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/detector/FeatureDetector", typeof (FeatureDetector));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Runtime wrapping constructor for an existing Java FeatureDetector; transfer decides
		/// ownership of javaReference.
		/// </summary>
		protected FeatureDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='FeatureDetector']/constructor[@name='FeatureDetector' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.detector.DetectionNode...']]"
		[Register (".ctor", "([Lcom/brivomex/misnap/detector/DetectionNode;)V", "")]
		public unsafe FeatureDetector (params global::Com.Brivomex.Misnap.Detector.IDetectionNode[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor that takes an array of DetectionNode.
			const string __id = "([Lcom/brivomex/misnap/detector/DetectionNode;)V";

			// As in CascadeWrapper, a peer already bound to a Java object skips creating another
			// one.
			if (Handle != IntPtr.Zero)
				return;

			// Because p0 is a params array, calling with no arguments passes an empty, non-null
			// array. An explicit null passes null, and the finally block then skips the copy-back.
			IntPtr native_p0 = JNIEnv.NewArray<global::Com.Brivomex.Misnap.Detector.IDetectionNode> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the newly allocated Java object to this peer before FinishCreateInstance
				// runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array back into p0, so any element the Java constructor
					// replaced is reflected in the caller's array, then frees the local array.
					JNIEnv.CopyArray<global::Com.Brivomex.Misnap.Detector.IDetectionNode> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getCascades;
		static Delegate GetGetCascadesHandler ()
		{
			if (cb_getCascades == null)
				cb_getCascades = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCascades));
			return cb_getCascades;
		}

		/// <summary>
		/// Java-to-managed entry for getCascades; the result is converted back to a Java list local
		/// handle.
		/// </summary>
		static IntPtr n_GetCascades (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Detector.FeatureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.FeatureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper>.ToLocalJniHandle (__this.Cascades);
		}

		/// <summary>
		/// Returns FeatureDetector's CascadeWrapper list as presented by JavaList; it resolves
		/// against FeatureDetector's own Java getCascades.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper> Cascades {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='FeatureDetector']/method[@name='getCascades' and count(parameter)=0]"
			[Register ("getCascades", "()Ljava/util/List;", "GetGetCascadesHandler")]
			get {
				const string __id = "getCascades.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Brivomex.Misnap.Detector.CascadeWrapper>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDepth;
		static Delegate GetGetDepthHandler ()
		{
			if (cb_getDepth == null)
				cb_getDepth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDepth));
			return cb_getDepth;
		}

		/// <summary>
		/// Callback for Java calls of getDepth on a managed subclass; it returns the managed Depth
		/// directly.
		/// </summary>
		static int n_GetDepth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Detector.FeatureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.FeatureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Depth;
		}

		/// <summary>
		/// Depth from Java getDepth, called virtually; a primitive result, so no handle cleanup.
		/// </summary>
		public virtual unsafe int Depth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='FeatureDetector']/method[@name='getDepth' and count(parameter)=0]"
			[Register ("getDepth", "()I", "GetGetDepthHandler")]
			get {
				const string __id = "getDepth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of detect. The name encodes the parameters: a byte array,
		/// three ints, an int array and an int.
		/// </summary>
		static Delegate cb_detect_arrayBIIIarrayII;
		static Delegate GetDetect_arrayBIIIarrayIIHandler ()
		{
			if (cb_detect_arrayBIIIarrayII == null)
				cb_detect_arrayBIIIarrayII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIIILI_L (n_Detect_arrayBIIIarrayII));
			return cb_detect_arrayBIIIarrayII;
		}

		/// <summary>
		/// Java-to-managed entry for detect. The byte array p0 and int array p4 are copied into
		/// managed arrays, the managed Detect runs, and both arrays are copied back so Java sees
		/// changes. The three ints and p5 pass by value.
		/// </summary>
		static IntPtr n_Detect_arrayBIIIarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, IntPtr native_p4, int p5)
		{
			global::Com.Brivomex.Misnap.Detector.FeatureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.FeatureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] p4 = (int[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The string result is created before the copy-back and returned as a local reference
			// owned by Java.
			var __ret = JNIEnv.NewString (__this.Detect (p0, p1, p2, p3, p4, p5));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='FeatureDetector']/method[@name='detect' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int[]'] and parameter[6][@type='int']]"
		[Register ("detect", "([BIII[II)Ljava/lang/String;", "GetDetect_arrayBIIIarrayIIHandler")]
		public virtual unsafe string Detect (byte[] p0, int p1, int p2, int p3, int[] p4, int p5)
		{
			const string __id = "detect.([BIII[II)Ljava/lang/String;";
			// Each array argument becomes its own Java array; both are freed in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				// Six argument slots in the Java parameter order: p0, p1, p2, p3, p4, p5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each non-null array gets the Java contents copied back and its local reference
				// deleted, independently of the other. A null p0 with a non-null p4 still restores
				// p4.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				// Both arrays stay reachable until the Java call and the copy-backs are complete.
				GC.KeepAlive (p0);
				GC.KeepAlive (p4);
			}
		}

		static Delegate cb_getDetectedLabel_arrayarrayarrayII;
		static Delegate GetGetDetectedLabel_arrayarrayarrayIIHandler ()
		{
			if (cb_getDetectedLabel_arrayarrayarrayII == null)
				cb_getDetectedLabel_arrayarrayarrayII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_GetDetectedLabel_arrayarrayarrayII));
			return cb_getDetectedLabel_arrayarrayarrayII;
		}

		/// <summary>
		/// Same conversion as CascadeWrapper's callback: copy the int[][][] in, call the managed
		/// override, copy the contents back, and return a new Java string.
		/// </summary>
		static IntPtr n_GetDetectedLabel_arrayarrayarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Brivomex.Misnap.Detector.FeatureDetector __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.FeatureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[][][] p0 = (int[][][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			var __ret = JNIEnv.NewString (__this.GetDetectedLabel (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray<int[][]> (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='FeatureDetector']/method[@name='getDetectedLabel' and count(parameter)=2 and parameter[1][@type='int[][][]'] and parameter[2][@type='int']]"
		[Register ("getDetectedLabel", "([[[II)Ljava/lang/String;", "GetGetDetectedLabel_arrayarrayarrayIIHandler")]
		public virtual unsafe string GetDetectedLabel (int[][][] p0, int p1)
		{
			const string __id = "getDetectedLabel.([[[II)Ljava/lang/String;";
			// Copies p0 out to Java before the call; the finally block copies it back and frees
			// it.
			IntPtr native_p0 = JNIEnv.NewArray<int[][]> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray<int[][]> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.detector']/interface[@name='CascadeClassifier']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/detector/CascadeClassifier", DoNotGenerateAcw=true)]
	internal class ICascadeClassifierInvoker : global::Java.Lang.Object, global::Com.Brivomex.Misnap.Detector.ICascadeClassifier {
		/// <summary>
		/// Peer table for the CascadeClassifier interface; it identifies the interface class that
		/// Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/detector/CascadeClassifier", typeof (ICascadeClassifierInvoker));

		/// <summary>
		/// Handle to the interface class itself, not to the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the two classes above, reports the wrapped object's concrete Java class,
			// which the constructor captured.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. This invoker owns it,
		/// and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed view of handle as ICascadeClassifier: the existing peer when there
		/// is one, otherwise a wrapper created by the runtime.
		/// </summary>
		public static global::Com.Brivomex.Misnap.Detector.ICascadeClassifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.ICascadeClassifier> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor binds the handle. It throws InvalidCastException,
		/// naming the object's real Java class, when the object does not implement
		/// CascadeClassifier, so no invoker ever wraps an unrelated object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.detector.CascadeClassifier"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once: the field is zeroed afterwards, so a
		/// repeated Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only in the current JNI frame. It is
		/// promoted to a global reference so it lasts as long as the invoker, and the local one is
		/// deleted straight away.
		/// </summary>
		public ICascadeClassifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			JNIEnv.DeleteLocalRef (class_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls of detected, which takes an int[][] and returns boolean.
		/// </summary>
		static Delegate cb_detected_arrayarrayI;
		static Delegate GetDetected_arrayarrayIHandler ()
		{
			if (cb_detected_arrayarrayI == null)
				cb_detected_arrayarrayI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Detected_arrayarrayI));
			return cb_detected_arrayarrayI;
		}

		/// <summary>
		/// Java-to-managed entry for detected. It copies the int[][] in, calls the managed
		/// implementation, copies the array back into Java, and returns the boolean.
		/// </summary>
		static bool n_Detected_arrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Detector.ICascadeClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Detector.ICascadeClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[][] p0 = (int[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			bool __ret = __this.Detected (p0);
			if (p0 != null)
				JNIEnv.CopyArray<int[]> (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID of detected, looked up on the first call from this object's concrete class and
		/// reused on later calls of the same instance.
		/// </summary>
		IntPtr id_detected_arrayarrayI;
		public unsafe bool Detected (int[][] p0)
		{
			if (id_detected_arrayarrayI == IntPtr.Zero)
				id_detected_arrayarrayI = JNIEnv.GetMethodID (class_ref, "detected", "([[I)Z");
			IntPtr native_p0 = JNIEnv.NewArray<int[]> (p0);
			// Calls through the raw JNI path with JValue and the cached method ID, not through the
			// peer table. Dispatch therefore follows the concrete class held in class_ref.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __rsval = JNIEnv.CallBooleanMethod (Handle, id_detected_arrayarrayI, __args);
			// Copies the Java array contents back into p0 and frees the local array; a null p0
			// skips this.
			if (p0 != null) {
				JNIEnv.CopyArray<int[]> (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rsval;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='DetectionNode']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/detector/DetectionNode", DoNotGenerateAcw=true)]
	public abstract class DetectionNode : global::Java.Lang.Object {

		// The following are fields from: com.brivomex.misnap.detector.DetectionNode

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.detector']/class[@name='DetectionNode']/field[@name='NO_MATCH']"
		[Register ("NO_MATCH")]
		public const string NoMatch = (string) "NO_MATCH";

		/// <summary>
		/// Internal constructor: code outside this assembly cannot derive from DetectionNode. The
		/// type only carries the NoMatch constant.
		/// </summary>
		internal DetectionNode ()
		{
		}
	}

	/// <summary>
	/// Marked obsolete with error set, so any reference to it fails to compile. The private
	/// constructor prevents both instances and subclasses.
	/// </summary>
	[Register ("com/brivomex/misnap/detector/DetectionNode", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'DetectionNode' type. This type will be removed in a future release.", true)]
	public abstract class DetectionNodeConsts : global::Com.Brivomex.Misnap.Detector.DetectionNode {
		private DetectionNodeConsts ()
		{
		}
	}
}
