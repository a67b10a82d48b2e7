/*
 * Lets .NET code create and drive a Java Android fragment that also acts as a view click listener,
 * by forwarding calls through JNI. One static peer-members object resolves the Java class and
 * caches the method lookups that every member here relies on. The public constructor creates the
 * Java instance, and OnClick passes a managed view across to the Java onClick method. The static
 * n_ callback carries calls coming from Java back to the virtual OnClick, so a managed subclass
 * that overrides OnClick receives clicks raised on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='BarcodeOverlayFragment']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/BarcodeOverlayFragment", DoNotGenerateAcw=true)]
	public class BarcodeOverlayFragment : global::AndroidX.Fragment.App.Fragment, global::Android.Views.View.IOnClickListener
	{
		
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Both threshold members report this class and its managed type to the runtime, which
			// uses them when routing virtual calls for managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// reference.
		/// </summary>
		protected BarcodeOverlayFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member here; the JNI class name must match the Java class exactly or
		/// lookups fail on first use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/BarcodeOverlayFragment", typeof (BarcodeOverlayFragment));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='BarcodeOverlayFragment']/constructor[@name='BarcodeOverlayFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarcodeOverlayFragment () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the Java object was created first and this managed
			// peer is only being attached to it, so a second Java instance is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than this class lets a managed subclass create its
			// own Java peer class instead of the base one.
			global::Java.Interop.JniObjectReference native__p0 = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The wrapper takes over the new local reference, so it is not released separately
			// here.
			SetHandle (native__p0.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object started above; these calls must stay in
			// this order around SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and cached in the static field so every registration reuses one
		/// delegate; the Register attribute on OnClick names this method.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point for Java calls to onClick: both handles are resolved to managed objects
		/// without taking ownership, since the references belong to the calling JNI frame, and the
		/// call goes to the virtual OnClick so overrides run.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.BarcodeOverlayFragment __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.BarcodeOverlayFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='BarcodeOverlayFragment']/interface[@name='View.OnClickListener']"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='BarcodeOverlayFragment']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps view reachable until the Java call returns, so its handle is not released
				// while Java is still using it.
				global::System.GC.KeepAlive (view);
			}
		}

	}
}
