/*
 * Binds a Java View subclass so that .NET code can create it from a Context and an AttributeSet
 * and then call four of its methods. SetApiConfig, SetRideParams and SetVelvavanStyle each pass
 * one object, and Load takes none. Every call goes through _members with non-virtual dispatch, so
 * the Java implementation in ValsaTro itself runs even if a Java subclass overrides the method.
 * Object arguments go over as raw handles: null is sent as a Java null, and the managed object is
 * kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velvavan.Valsatro
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='ValsaTro']"
	[global::Android.Runtime.Register ("com/velvavan/valsatro/ValsaTro", DoNotGenerateAcw=true)]
	public class ValsaTro : global::Android.Views.View {

		/// <summary>
		/// Declared new to hide View's class_ref with this type's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/valsatro/ValsaTro", typeof (ValsaTro));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running the Java constructor.
		/// </summary>
		protected ValsaTro (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='ValsaTro']/constructor[@name='ValsaTro' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ValsaTro (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// For constructors the key is the JNI signature alone, with no method name.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// The base call leaves Handle at zero. A non-zero handle here means a Java peer is
			// already attached, so the Java constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Passing the runtime type allows a managed subclass to be created as its own Java
				// class instead of plain ValsaTro.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes over the returned local reference. Construction is split into
				// a start step that yields the reference and a finish step that receives the same
				// arguments, and the handle is attached between the two.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both argument wrappers stay alive until construction has used their raw handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='ValsaTro']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()V", "")]
		public unsafe void Load ()
		{
			// The method name followed by its JNI signature, for the no-argument load.
			const string __id = "load.()V";
			try {
				// No arguments, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='ValsaTro']/method[@name='setApiConfig' and count(parameter)=1 and parameter[1][@type='com.velvavan.networking.ApiConfig']]"
		[Register ("setApiConfig", "(Lcom/velvavan/networking/ApiConfig;)V", "")]
		public unsafe void SetApiConfig (global::Com.Velvavan.Networking.ApiConfig? apiConfig)
		{
			const string __id = "setApiConfig.(Lcom/velvavan/networking/ApiConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null apiConfig is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((apiConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiConfig).Handle);
				// Non-virtual, so ValsaTro's own setApiConfig runs whatever the object's Java
				// subclass is.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps apiConfig reachable while Java holds only its handle.
				global::System.GC.KeepAlive (apiConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='ValsaTro']/method[@name='setRideParams' and count(parameter)=1 and parameter[1][@type='com.velvavan.valsatro.RideParams']]"
		[Register ("setRideParams", "(Lcom/velvavan/valsatro/RideParams;)V", "")]
		public unsafe void SetRideParams (global::Com.Velvavan.Valsatro.RideParams? rideParams)
		{
			const string __id = "setRideParams.(Lcom/velvavan/valsatro/RideParams;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rideParams becomes a Java null.
				__args [0] = new JniArgumentValue ((rideParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rideParams).Handle);
				// Dispatched non-virtually, like the other setters.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (rideParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='ValsaTro']/method[@name='setVelvavanStyle' and count(parameter)=1 and parameter[1][@type='com.velvavan.valsatro.VelvavanStyle']]"
		[Register ("setVelvavanStyle", "(Lcom/velvavan/valsatro/VelvavanStyle;)V", "")]
		public unsafe void SetVelvavanStyle (global::Com.Velvavan.Valsatro.VelvavanStyle? velvavanStyle)
		{
			const string __id = "setVelvavanStyle.(Lcom/velvavan/valsatro/VelvavanStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((velvavanStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) velvavanStyle).Handle);
				// Same non-virtual call pattern; a null velvavanStyle arrives in Java as null.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds velvavanStyle until the Java call has returned.
				global::System.GC.KeepAlive (velvavanStyle);
			}
		}
	}
}
