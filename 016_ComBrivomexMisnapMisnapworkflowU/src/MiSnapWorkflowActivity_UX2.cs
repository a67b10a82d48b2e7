/*
 * Binds the Java workflow activity to C# so it can be called and subclassed there. Each Java
 * callback has a public virtual method, a lazily built static delegate and a static native entry
 * point. A call made from C# goes through the virtual method, which invokes the Java method by
 * name and JNI signature through the shared member table. When Java calls an overridden method,
 * the runtime uses the handler name in the Register attribute to fetch the delegate. The
 * delegate's entry point finds the managed wrapper and calls the virtual method. These same
 * methods implement the fragment listener interfaces.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/MiSnapWorkflowActivity_UX2", DoNotGenerateAcw=true)]
	public class MiSnapWorkflowActivity_UX2 : global::AndroidX.AppCompat.App.AppCompatActivity, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTVideoTutorialFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener {

		/// <summary>
		/// Keyed by the Java class name and tied to typeof this class. InvokeVirtualVoidMethod
		/// compares the instance's runtime type with this type. On an instance of this class the
		/// Java method is called virtually; on a managed subclass it is called non-virtually, so an
		/// override that calls base reaches the Java body instead of looping back into itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/MiSnapWorkflowActivity_UX2", typeof (MiSnapWorkflowActivity_UX2));

		/// <summary>
		/// Raw JNI class handle, read from the shared member table on each access; the table holds
		/// the reference, so a caller must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this class's Java handle and managed
		/// type for the same base-versus-subclass decision.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java activity, and transfer says whether the wrapper takes over the
		/// JNI reference. GetObject in the native entry points below may build a wrapper through
		/// this kind of constructor when no managed peer exists yet.
		/// </summary>
		protected MiSnapWorkflowActivity_UX2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/constructor[@name='MiSnapWorkflowActivity_UX2' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MiSnapWorkflowActivity_UX2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this object, so returning
			// here avoids making a second Java activity for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of this class, so a subclass with its own Java class has
			// that class instantiated. SetHandle takes over the local reference before
			// FinishCreateInstance runs the ()V constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared by all instances: it stays null until Java first asks for the handler named in
		/// the Register attribute, and is then reused.
		/// </summary>
		static Delegate? cb_onAbortAfterDetailedFailover;
#pragma warning disable 0169
		/// <summary>
		/// The cast picks the _JniMarshal_PP_V shape, a JNIEnv pointer plus the Java this reference
		/// with no result. CreateDelegate wraps n_OnAbortAfterDetailedFailover in the runtime's
		/// handling for exceptions thrown during a JNI call.
		/// </summary>
		static Delegate GetOnAbortAfterDetailedFailoverHandler ()
		{
			if (cb_onAbortAfterDetailedFailover == null)
				cb_onAbortAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAbortAfterDetailedFailover);
			return cb_onAbortAfterDetailedFailover;
		}

		/// <summary>
		/// Java reaches this static method first. It maps native__this to the managed wrapper with
		/// DoNotTransfer, because the local reference belongs to the JNI call, and then calls the
		/// virtual method so that a C# override runs.
		/// </summary>
		static void n_OnAbortAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAbortAfterDetailedFailover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onAbortAfterDetailedFailover' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAbortAfterDetailedFailover", "()V", "GetOnAbortAfterDetailedFailoverHandler")]
		public virtual unsafe void OnAbortAfterDetailedFailover ()
		{
			// The key is the Java name plus the ()V signature, which must match the Java method
			// exactly for the lookup to succeed; null stands for no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onAbortAfterDetailedFailover.()V", this, null);
		}

		static Delegate? cb_onCancelButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnCancelButtonClickedHandler ()
		{
			// Uses the same lazy caching as the handler above, tied to onCancelButtonClicked with
			// the ()V signature.
			if (cb_onCancelButtonClicked == null)
				cb_onCancelButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelButtonClicked);
			return cb_onCancelButtonClicked;
		}

		static void n_OnCancelButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			// The ! only silences the nullable warning and adds no runtime check, so a null result
			// would fail on the call that follows.
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onCancelButtonClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCancelButtonClicked", "()V", "GetOnCancelButtonClickedHandler")]
		public virtual unsafe void OnCancelButtonClicked ()
		{
			// A subclass override that calls base lands here and, through the non-virtual path of
			// the member table, runs the Java onCancelButtonClicked body.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCancelButtonClicked.()V", this, null);
		}

		static Delegate? cb_onCaptureButtonClicked;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once per process on first request. The static field keeps it from
		/// being collected while Java holds the registered entry point.
		/// </summary>
		static Delegate GetOnCaptureButtonClickedHandler ()
		{
			if (cb_onCaptureButtonClicked == null)
				cb_onCaptureButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCaptureButtonClicked);
			return cb_onCaptureButtonClicked;
		}

		static void n_OnCaptureButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			// The call is virtual, so the most derived override of OnCaptureButtonClicked runs,
			// which is not necessarily this class's body.
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onCaptureButtonClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCaptureButtonClicked", "()V", "GetOnCaptureButtonClickedHandler")]
		public virtual unsafe void OnCaptureButtonClicked ()
		{
			// Forwards to Java with no arguments; an exception raised in Java surfaces as a
			// managed exception from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCaptureButtonClicked.()V", this, null);
		}

		static Delegate? cb_onFTManualTutorialDone;
#pragma warning disable 0169
		static Delegate GetOnFTManualTutorialDoneHandler ()
		{
			// Shares the PP_V shape with the other no-argument callbacks, so one delegate type
			// serves them all.
			if (cb_onFTManualTutorialDone == null)
				cb_onFTManualTutorialDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFTManualTutorialDone);
			return cb_onFTManualTutorialDone;
		}

		static void n_OnFTManualTutorialDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFTManualTutorialDone ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onFTManualTutorialDone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onFTManualTutorialDone", "()V", "GetOnFTManualTutorialDoneHandler")]
		public virtual unsafe void OnFTManualTutorialDone ()
		{
			// Invokes onFTManualTutorialDone on Java; this wrapper adds no state and no checks of
			// its own.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFTManualTutorialDone.()V", this, null);
		}

		static Delegate? cb_onFTVideoTutorialDone;
#pragma warning disable 0169
		static Delegate GetOnFTVideoTutorialDoneHandler ()
		{
			if (cb_onFTVideoTutorialDone == null)
				cb_onFTVideoTutorialDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFTVideoTutorialDone);
			return cb_onFTVideoTutorialDone;
		}

		static void n_OnFTVideoTutorialDone (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject returns the wrapper already tied to this Java object when there is one, so
			// repeated callbacks reach the same managed instance and its fields.
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFTVideoTutorialDone ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onFTVideoTutorialDone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onFTVideoTutorialDone", "()V", "GetOnFTVideoTutorialDoneHandler")]
		public virtual unsafe void OnFTVideoTutorialDone ()
		{
			// Same ()V forwarding as the manual tutorial method; only the Java name in the key
			// differs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFTVideoTutorialDone.()V", this, null);
		}

		static Delegate? cb_onHelpButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnHelpButtonClickedHandler ()
		{
			// Caches the entry point for onHelpButtonClicked on first request, like the other
			// no-argument handlers.
			if (cb_onHelpButtonClicked == null)
				cb_onHelpButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHelpButtonClicked);
			return cb_onHelpButtonClicked;
		}

		static void n_OnHelpButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHelpButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onHelpButtonClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onHelpButtonClicked", "()V", "GetOnHelpButtonClickedHandler")]
		public virtual unsafe void OnHelpButtonClicked ()
		{
			// Calling this from C# runs the Java onHelpButtonClicked. An override that skips base
			// leaves the Java body unrun when Java calls the method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHelpButtonClicked.()V", this, null);
		}

		static Delegate? cb_onManualCaptureAfterDetailedFailover;
#pragma warning disable 0169
		static Delegate GetOnManualCaptureAfterDetailedFailoverHandler ()
		{
			if (cb_onManualCaptureAfterDetailedFailover == null)
				cb_onManualCaptureAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnManualCaptureAfterDetailedFailover);
			return cb_onManualCaptureAfterDetailedFailover;
		}

		static void n_OnManualCaptureAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the wrapper, then dispatches virtually, exactly as the other failover
			// callbacks do.
			__this.OnManualCaptureAfterDetailedFailover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onManualCaptureAfterDetailedFailover' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onManualCaptureAfterDetailedFailover", "()V", "GetOnManualCaptureAfterDetailedFailoverHandler")]
		public virtual unsafe void OnManualCaptureAfterDetailedFailover ()
		{
			// No argument is sent. Which of the three after-failover paths Java runs is picked by
			// the method name in the key alone.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onManualCaptureAfterDetailedFailover.()V", this, null);
		}

		static Delegate? cb_onManualHelpAbortMiSnap;
#pragma warning disable 0169
		static Delegate GetOnManualHelpAbortMiSnapHandler ()
		{
			if (cb_onManualHelpAbortMiSnap == null)
				cb_onManualHelpAbortMiSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnManualHelpAbortMiSnap);
			return cb_onManualHelpAbortMiSnap;
		}

		static void n_OnManualHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An exception thrown by an override here goes back through the CreateDelegate wrapper
			// rather than straight into the Java frame.
			__this.OnManualHelpAbortMiSnap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onManualHelpAbortMiSnap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onManualHelpAbortMiSnap", "()V", "GetOnManualHelpAbortMiSnapHandler")]
		public virtual unsafe void OnManualHelpAbortMiSnap ()
		{
			// Plain ()V forwarding that touches no managed state.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onManualHelpAbortMiSnap.()V", this, null);
		}

		static Delegate? cb_onManualHelpRestartMiSnapSession;
#pragma warning disable 0169
		static Delegate GetOnManualHelpRestartMiSnapSessionHandler ()
		{
			if (cb_onManualHelpRestartMiSnapSession == null)
				cb_onManualHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnManualHelpRestartMiSnapSession);
			return cb_onManualHelpRestartMiSnapSession;
		}

		static void n_OnManualHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The wrapper lookup uses DoNotTransfer, so the Java this reference stays owned by the
			// JNI call.
			__this.OnManualHelpRestartMiSnapSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onManualHelpRestartMiSnapSession' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onManualHelpRestartMiSnapSession", "()V", "GetOnManualHelpRestartMiSnapSessionHandler")]
		public virtual unsafe void OnManualHelpRestartMiSnapSession ()
		{
			// Plain ()V forwarding; any effect comes from the Java body.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onManualHelpRestartMiSnapSession.()V", this, null);
		}

		static Delegate? cb_onRestoreInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnRestoreInstanceState_Landroid_os_Bundle_Handler ()
		{
			// Uses _JniMarshal_PPL_V because the Java method takes one object reference after
			// JNIEnv and this.
			if (cb_onRestoreInstanceState_Landroid_os_Bundle_ == null)
				cb_onRestoreInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRestoreInstanceState_Landroid_os_Bundle_);
			return cb_onRestoreInstanceState_Landroid_os_Bundle_;
		}

		static void n_OnRestoreInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Bundle reference is wrapped with DoNotTransfer and stays owned by the JNI call;
			// the type is nullable because Java may pass null.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnRestoreInstanceState (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onRestoreInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onRestoreInstanceState", "(Landroid/os/Bundle;)V", "GetOnRestoreInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnRestoreInstanceState (global::Android.OS.Bundle? savedInstanceState)
		{
			try {
				// A single stackalloc slot holds the one argument; it lives on this frame and is
				// gone when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle becomes IntPtr.Zero so that Java receives null; otherwise the
				// wrapper's JNI handle is passed.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onRestoreInstanceState.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the managed Bundle reachable until the Java call has returned, even if it
				// throws, so its handle is not released while Java still uses it.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		static Delegate? cb_onRetryAfterDetailedFailover;
#pragma warning disable 0169
		static Delegate GetOnRetryAfterDetailedFailoverHandler ()
		{
			if (cb_onRetryAfterDetailedFailover == null)
				cb_onRetryAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRetryAfterDetailedFailover);
			return cb_onRetryAfterDetailedFailover;
		}

		static void n_OnRetryAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the wrapper and calls the virtual retry method.
			__this.OnRetryAfterDetailedFailover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onRetryAfterDetailedFailover' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onRetryAfterDetailedFailover", "()V", "GetOnRetryAfterDetailedFailoverHandler")]
		public virtual unsafe void OnRetryAfterDetailedFailover ()
		{
			// Same ()V forwarding as the abort and manual-capture variants after detailed
			// failover.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRetryAfterDetailedFailover.()V", this, null);
		}

		static Delegate? cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Handles a nullable Bundle the same way as the restore path.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnSaveInstanceState (global::Android.OS.Bundle? savedInstanceState)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java writes into the same Java Bundle the caller holds, because the handle is
				// what crosses JNI.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSaveInstanceState.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// As in the restore method, the Bundle stays reachable for the whole call.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		static Delegate? cb_onTorchButtonClicked_Z;
#pragma warning disable 0169
		static Delegate GetOnTorchButtonClicked_ZHandler ()
		{
			// _JniMarshal_PPZ_V adds a boolean after JNIEnv and this.
			if (cb_onTorchButtonClicked_Z == null)
				cb_onTorchButtonClicked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnTorchButtonClicked_Z);
			return cb_onTorchButtonClicked_Z;
		}

		/// <summary>
		/// shouldTurnOn arrives as a plain bool, so unlike the Bundle methods no object lookup is
		/// needed for the argument.
		/// </summary>
		static void n_OnTorchButtonClicked_Z (IntPtr jnienv, IntPtr native__this, bool shouldTurnOn)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTorchButtonClicked (shouldTurnOn);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onTorchButtonClicked' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("onTorchButtonClicked", "(Z)V", "GetOnTorchButtonClicked_ZHandler")]
		public virtual unsafe void OnTorchButtonClicked (bool shouldTurnOn)
		{
			// A bool needs no handle and nothing has to be kept alive, so there is no try/finally
			// here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (shouldTurnOn);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onTorchButtonClicked.(Z)V", this, __args);
		}

		static Delegate? cb_onVideoHelpAbortMiSnap;
#pragma warning disable 0169
		static Delegate GetOnVideoHelpAbortMiSnapHandler ()
		{
			if (cb_onVideoHelpAbortMiSnap == null)
				cb_onVideoHelpAbortMiSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoHelpAbortMiSnap);
			return cb_onVideoHelpAbortMiSnap;
		}

		static void n_OnVideoHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the wrapper and calls the virtual method so that an override runs.
			__this.OnVideoHelpAbortMiSnap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onVideoHelpAbortMiSnap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onVideoHelpAbortMiSnap", "()V", "GetOnVideoHelpAbortMiSnapHandler")]
		public virtual unsafe void OnVideoHelpAbortMiSnap ()
		{
			// Plain ()V forwarding with no managed state.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoHelpAbortMiSnap.()V", this, null);
		}

		static Delegate? cb_onVideoHelpRestartMiSnapSession;
#pragma warning disable 0169
		static Delegate GetOnVideoHelpRestartMiSnapSessionHandler ()
		{
			if (cb_onVideoHelpRestartMiSnapSession == null)
				cb_onVideoHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoHelpRestartMiSnapSession);
			return cb_onVideoHelpRestartMiSnapSession;
		}

		static void n_OnVideoHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same dispatch as the other no-argument entry points.
			__this.OnVideoHelpRestartMiSnapSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='onVideoHelpRestartMiSnapSession' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onVideoHelpRestartMiSnapSession", "()V", "GetOnVideoHelpRestartMiSnapSessionHandler")]
		public virtual unsafe void OnVideoHelpRestartMiSnapSession ()
		{
			// Plain ()V forwarding; any effect comes from the Java body.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoHelpRestartMiSnapSession.()V", this, null);
		}

		static Delegate? cb_setNextState_I;
#pragma warning disable 0169
		static Delegate GetSetNextState_IHandler ()
		{
			// _JniMarshal_PPI_V passes one 32-bit int after JNIEnv and this.
			if (cb_setNextState_I == null)
				cb_setNextState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNextState_I);
			return cb_setNextState_I;
		}

		static void n_SetNextState_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// state is forwarded as received; there is no range check on the managed side, so any
			// int reaches the override.
			__this.SetNextState (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2']/class[@name='MiSnapWorkflowActivity_UX2']/method[@name='setNextState' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setNextState", "(I)V", "GetSetNextState_IHandler")]
		public virtual unsafe void SetNextState (int state)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is stored in a JniArgumentValue and matched to the (I)V signature; for
			// example, SetNextState(2) calls Java setNextState with 2.
			__args [0] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNextState.(I)V", this, __args);
		}

	}
}
