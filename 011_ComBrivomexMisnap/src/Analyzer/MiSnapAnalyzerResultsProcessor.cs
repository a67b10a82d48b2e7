/*
 * Lets C# call two static Java methods. Each method takes a jagged int array, three ints and a
 * bool, and returns a new jagged int array. Each call copies the array into a Java int[][] and
 * invokes the Java method by name and signature through the shared _members table. It then
 * converts the result and copies the Java array back into the caller's array, so in-place edits
 * made on the Java side reach C#. The parameterless constructor creates a Java instance, and the
 * other constructor wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Analyzer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzerResultsProcessor']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/analyzer/MiSnapAnalyzerResultsProcessor", DoNotGenerateAcw=true)]
	public class MiSnapAnalyzerResultsProcessor : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, taken from _members; it hides the inherited member of the
		/// same name, so code here gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own peer table so inherited Java.Lang.Object calls resolve members
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's Java class handle and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base how the wrapper takes over that
		/// reference.
		/// </summary>
		protected MiSnapAnalyzerResultsProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzerResultsProcessor']/constructor[@name='MiSnapAnalyzerResultsProcessor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MiSnapAnalyzerResultsProcessor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass get an instance of
			// its own Java type.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new local reference here; this has to happen
			// before FinishCreateInstance, which is handed this wrapper.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzerResultsProcessor']/method[@name='normalizeFourCorners' and count(parameter)=5 and parameter[1][@type='int[][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("normalizeFourCorners", "([[IIIIZ)[[I", "")]
		public static unsafe int[][] NormalizeFourCorners (int[][] p0, int p1, int p2, int p3, bool p4)
		{
			// Creates a Java int[][] holding a copy of p0; the finally block copies it back and
			// releases it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// Five argument slots in the order of the JNI signature: the array, three ints,
				// then the bool.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				// The lookup key joins the Java method name and its JNI signature, which reads
				// int[][], int, int, int, boolean returning int[][].
				var result =  _members.StaticMethods.InvokeObjectMethod ("normalizeFourCorners.([[IIIIZ)[[I", __args);
				// TransferLocalRef lets the conversion release the returned array's local
				// reference once its contents are in managed memory.
				return (int[][]) global::Android.Runtime.JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
				// Copy-back and release run even when the Java call throws, and both are skipped
				// for a null p0.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzerResultsProcessor']/method[@name='normalizeGlareCorners' and count(parameter)=5 and parameter[1][@type='int[][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("normalizeGlareCorners", "([[IIIIZ)[[I", "")]
		public static unsafe int[][] NormalizeGlareCorners (int[][] p0, int p1, int p2, int p3, bool p4)
		{
			// Same marshalling as NormalizeFourCorners; only the Java method name in the lookup
			// key differs.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				var result =  _members.StaticMethods.InvokeObjectMethod ("normalizeGlareCorners.([[IIIIZ)[[I", __args);
				return (int[][]) global::Android.Runtime.JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Peer table for this Java class path and managed type; all handle lookups, construction
		/// and static calls above go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/analyzer/MiSnapAnalyzerResultsProcessor", typeof (MiSnapAnalyzerResultsProcessor));
	}
}
