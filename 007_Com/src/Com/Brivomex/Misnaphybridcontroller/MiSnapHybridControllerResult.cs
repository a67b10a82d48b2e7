/*
 * Wraps a Java result object that holds a frame as a byte array, corner coordinates as int[][], a
 * barcode string and raw barcode bytes. Each getter calls its Java method virtually through
 * _members, copies the returned Java value into a managed one and frees the JNI local reference.
 * Each getter is also paired with a static n_ callback and a cached delegate, both named in its
 * Register attribute, so Java can call a C# override. The callback finds the managed peer, calls
 * the C# member and turns the result into a new Java value. The four-argument constructor copies
 * its managed arguments into Java, creates the instance, then copies the arrays back and frees
 * every local reference it made.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnaphybridcontroller {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='MiSnapHybridControllerResult']"
	[global::Android.Runtime.Register ("com/brivomex/misnaphybridcontroller/MiSnapHybridControllerResult", DoNotGenerateAcw=true)]
	public class MiSnapHybridControllerResult : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref so that code naming this type gets this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("WARNING", "BI1006:JavaMap", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared per-type cache of the Java class and its method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("WARNING", "BI1006:JavaMap", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java class level that the base class resolves this type's JNI calls against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("WARNING", "BI1006:JavaMap", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with ThresholdClass when the base class chooses between
			// virtual and non-virtual calls.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that the runtime and subclasses can wrap an existing Java reference without
		/// creating a new one.
		/// </summary>
		protected MiSnapHybridControllerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java-to-managed delegate for getExtractedBarcode; it stays null until Java
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_getExtractedBarcode;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this method. It builds the delegate once and
		/// returns the same one on later calls.
		/// </summary>
		static Delegate GetGetExtractedBarcodeHandler ()
		{
			if (cb_getExtractedBarcode == null)
				cb_getExtractedBarcode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtractedBarcode);
			return cb_getExtractedBarcode;
		}

		/// <summary>
		/// DoNotTransfer is used because the Java caller keeps ownership of native__this. Reading
		/// the property runs any C# override, and its value goes back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetExtractedBarcode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnaphybridcontroller.MiSnapHybridControllerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ExtractedBarcode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='MiSnapHybridControllerResult']/method[@name='getExtractedBarcode' and count(parameter)=0]"
		public virtual unsafe string ExtractedBarcode {
			[Register ("getExtractedBarcode", "()Ljava/lang/String;", "GetGetExtractedBarcodeHandler")]
			get {
				// The method name and JNI signature together form the key that _members uses to
				// look up and cache the method ID.
				const string __id = "getExtractedBarcode.()Ljava/lang/String;";
				try {
					// A virtual call, so an override in a Java subclass is the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef deletes the returned local reference once it has been
					// converted to a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// The cached callback delegate for getFinalFrame; it is built on first request.
		/// </summary>
		static Delegate? cb_getFinalFrame;
#pragma warning disable 0169
		static Delegate GetGetFinalFrameHandler ()
		{
			if (cb_getFinalFrame == null)
				cb_getFinalFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFinalFrame);
			return cb_getFinalFrame;
		}

		/// <summary>
		/// Copies the managed byte array from GetFinalFrame into a new Java byte[] for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetFinalFrame (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnaphybridcontroller.MiSnapHybridControllerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetFinalFrame ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='MiSnapHybridControllerResult']/method[@name='getFinalFrame' and count(parameter)=0]"
		[Register ("getFinalFrame", "()[B", "GetGetFinalFrameHandler")]
		public virtual unsafe byte[] GetFinalFrame ()
		{
			const string __id = "getFinalFrame.()[B";
			try {
				// The Java method returns a byte array; a virtual call lets Java subclass
				// overrides run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java byte[] into a new managed byte[] and releases the local
				// reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// The cached callback delegate for getFourCorners.
		/// </summary>
		static Delegate? cb_getFourCorners;
#pragma warning disable 0169
		static Delegate GetGetFourCornersHandler ()
		{
			if (cb_getFourCorners == null)
				cb_getFourCorners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFourCorners);
			return cb_getFourCorners;
		}

		static IntPtr n_GetFourCorners (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnaphybridcontroller.MiSnapHybridControllerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray<int[]> builds a Java array of int arrays from the managed jagged array.
			return JNIEnv.NewArray<int[]> (__this.GetFourCorners ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='MiSnapHybridControllerResult']/method[@name='getFourCorners' and count(parameter)=0]"
		[Register ("getFourCorners", "()[[I", "GetGetFourCornersHandler")]
		public virtual unsafe int[][] GetFourCorners ()
		{
			// "[[I" means an array of int arrays, which maps to a jagged int[][] rather than a
			// rectangular array.
			const string __id = "getFourCorners.()[[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// An element type of int[] makes GetArray build an outer managed array whose
				// elements are int arrays.
				return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
			} finally {
			}
		}

		/// <summary>
		/// The cached callback delegate for getRawBarcode, which follows the same pattern as the
		/// getters above.
		/// </summary>
		static Delegate? cb_getRawBarcode;
#pragma warning disable 0169
		static Delegate GetGetRawBarcodeHandler ()
		{
			if (cb_getRawBarcode == null)
				cb_getRawBarcode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawBarcode);
			return cb_getRawBarcode;
		}

		static IntPtr n_GetRawBarcode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnaphybridcontroller.MiSnapHybridControllerResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetRawBarcode ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='MiSnapHybridControllerResult']/method[@name='getRawBarcode' and count(parameter)=0]"
		[Register ("getRawBarcode", "()[B", "GetGetRawBarcodeHandler")]
		public virtual unsafe byte[] GetRawBarcode ()
		{
			const string __id = "getRawBarcode.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns a managed copy of the raw bytes, so changing it does not change the Java
				// array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='MiSnapHybridControllerResult']/constructor[@name='MiSnapHybridControllerResult' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int[][]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "([B[[ILjava/lang/String;[B)V", "")]
		public unsafe MiSnapHybridControllerResult (byte[]? frame, int[][]? corners, string? barcode, byte[]? raw) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The parameter order in the signature, byte[], int[][], String and byte[], must match
			// the four argument slots filled below.
			const string __id = "([B[[ILjava/lang/String;[B)V";
			// Skips creating a Java object when this wrapper already has a handle.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed argument is copied into a new Java local reference before the call, and
			// each one is released in the finally block.
			IntPtr native_frame = JNIEnv.NewArray (frame);
			IntPtr native_corners = JNIEnv.NewArray<int[] > ((int[][])corners);
			IntPtr native_barcode = JNIEnv.NewString (barcode);
			IntPtr native_raw = JNIEnv.NewArray (raw);
			try {
				// Stack-allocated, so the argument slots last only until the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_frame);
				__args [1] = new JniArgumentValue (native_corners);
				__args [2] = new JniArgumentValue (native_barcode);
				__args [3] = new JniArgumentValue (native_raw);
				// The Java object is allocated first, adopted by SetHandle, and then the Java
				// constructor runs with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copies the Java array back so the caller's array shows any change the Java
				// constructor made; this step is skipped for a null input.
				if (frame != null) {
					JNIEnv.CopyArray (native_frame, frame);
					JNIEnv.DeleteLocalRef (native_frame);
				}
				if (corners != null) {
					JNIEnv.CopyArray<int[] > (native_corners, corners);
					JNIEnv.DeleteLocalRef (native_corners);
				}
				// The string needs no copy-back, so only its local reference is freed.
				JNIEnv.DeleteLocalRef (native_barcode);
				if (raw != null) {
					JNIEnv.CopyArray (native_raw, raw);
					JNIEnv.DeleteLocalRef (native_raw);
				}
				// Keeps the managed arrays reachable until the JNI calls and the copy-backs have
				// finished.
				GC.KeepAlive (frame);
				GC.KeepAlive (corners);
				GC.KeepAlive (raw);
			}
		}

		/// <summary>
		/// Per-type cache of the Java class and its member IDs, shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnaphybridcontroller/MiSnapHybridControllerResult", typeof (MiSnapHybridControllerResult));
	}
}
