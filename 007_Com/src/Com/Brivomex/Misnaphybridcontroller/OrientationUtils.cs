/*
 * Exposes a Java class of static orientation helpers to C#. Each helper puts its arguments into a
 * stack-allocated JNI argument array and calls the static Java method with the same name and
 * signature through _members. It returns the Java result without changing it, because the managed
 * side does no conversion and the meaning of each orientation code is decided in Java. A Context
 * argument is passed as its handle, or as a null Java reference when it is null, and GC.KeepAlive
 * keeps it reachable until the call returns. The class also has a public constructor, but no
 * helper needs an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnaphybridcontroller {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='OrientationUtils']"
	[global::Android.Runtime.Register ("com/brivomex/misnaphybridcontroller/OrientationUtils", DoNotGenerateAcw=true)]
	public class OrientationUtils : global::Java.Lang.Object {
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
			// Returns the shared per-type cache that every static call below uses.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("WARNING", "BI1006:JavaMap", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java class level that the base class resolves this type's instance calls
			// against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("WARNING", "BI1006:JavaMap", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with ThresholdClass for dispatch decisions.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime or a subclass wrap an existing Java reference.
		/// </summary>
		protected OrientationUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='OrientationUtils']/constructor[@name='OrientationUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OrientationUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero handle means a Java instance already exists for this wrapper, so creating
			// another one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object, adopts its local reference with SetHandle, then runs
				// the Java no-argument constructor.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='OrientationUtils']/method[@name='cameraRotationToNativeOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("cameraRotationToNativeOrientation", "(I)I", "")]
		public static unsafe int CameraRotationToNativeOrientation (int orientation)
		{
			// A static JNI call, so no instance or handle is needed; "(I)I" takes one int and
			// returns one int.
			const string __id = "cameraRotationToNativeOrientation.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (orientation);
				// The int goes to Java and the result comes back unchanged, for example any value
				// Java returns for an input of 90.
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='OrientationUtils']/method[@name='deviceOrientationToNativeOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deviceOrientationToNativeOrientation", "(I)I", "")]
		public static unsafe int DeviceOrientationToNativeOrientation (int orientation)
		{
			// Same shape as CameraRotationToNativeOrientation; only the Java method called is
			// different.
			const string __id = "deviceOrientationToNativeOrientation.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (orientation);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='OrientationUtils']/method[@name='getBarcodeDeviceOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getBarcodeDeviceOrientation", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetBarcodeDeviceOrientation (global::Android.Content.Context? activityContext)
		{
			const string __id = "getBarcodeDeviceOrientation.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference; what happens then depends on
				// the Java method.
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				// Keeps the context wrapper alive so its handle stays valid for the whole JNI
				// call.
				GC.KeepAlive (activityContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='OrientationUtils']/method[@name='getBarcodeDocumentOrientation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getBarcodeDocumentOrientation", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetBarcodeDocumentOrientation (global::Android.Content.Context? activityContext, int requestedOrientation)
		{
			const string __id = "getBarcodeDocumentOrientation.(Landroid/content/Context;I)I";
			try {
				// Two slots are used because the signature takes a Context followed by an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				// The requested orientation must go in slot 1 to match the parameter order in the
				// JNI signature.
				__args [1] = new JniArgumentValue (requestedOrientation);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				// Keeps the context reachable until the call has finished.
				GC.KeepAlive (activityContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='OrientationUtils']/method[@name='getDlDeviceOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDlDeviceOrientation", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetDlDeviceOrientation (global::Android.Content.Context? activityContext)
		{
			// Same form as GetBarcodeDeviceOrientation, but it calls getDlDeviceOrientation.
			const string __id = "getDlDeviceOrientation.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				GC.KeepAlive (activityContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='OrientationUtils']/method[@name='getDlDocumentOrientation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getDlDocumentOrientation", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetDlDocumentOrientation (global::Android.Content.Context? activityContext, int requestedOrientation)
		{
			// Same form as GetBarcodeDocumentOrientation, but it calls getDlDocumentOrientation.
			const string __id = "getDlDocumentOrientation.(Landroid/content/Context;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new JniArgumentValue (requestedOrientation);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				GC.KeepAlive (activityContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='OrientationUtils']/method[@name='shouldRotateOrientation90' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("shouldRotateOrientation90", "(Landroid/content/Context;I)Z", "")]
		public static unsafe bool ShouldRotateOrientation90 (global::Android.Content.Context? activityContext, int requestedOrientation)
		{
			// "Z" is the JNI code for a boolean return value.
			const string __id = "shouldRotateOrientation90.(Landroid/content/Context;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new JniArgumentValue (requestedOrientation);
				// InvokeBooleanMethod turns the Java boolean into a C# bool.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (activityContext);
			}
		}

		/// <summary>
		/// Per-type cache of the Java class and its static method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnaphybridcontroller/OrientationUtils", typeof (OrientationUtils));
	}
}
