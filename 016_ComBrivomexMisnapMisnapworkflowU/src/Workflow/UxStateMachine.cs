/*
 * Exposes an existing Java state-machine class to C# as a managed peer that can be created, called
 * and subclassed. Each Java method has a public virtual C# member that finds the method by name
 * and JNI signature in the shared _members table and invokes it on the Java instance. Each member
 * is paired with a static n_ callback and a lazily built delegate, so Java can call back into a
 * managed subclass that overrides the member. The public constructor builds the Java object from a
 * FragmentActivity and binds its handle to this wrapper. The members cover lifecycle, button and
 * navigation input, state transitions, a captured-barcode event and a permission result.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow {
	/// <summary>
	/// DoNotGenerateAcw tells the build that the Java class already exists under this JNI name, so
	/// no Java wrapper class is emitted for this type; the name must match the Java class exactly
	/// or every lookup below fails.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/workflow/UxStateMachine", DoNotGenerateAcw=true)]
	public class UxStateMachine : global::Java.Lang.Object {
		/// <summary>
		/// Mirrors a Java static final field as a C# const, so callers compile the literal 1 into
		/// their own code and do not read it from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("PERMISSION_REQUEST_CAMERA")]
		public const int PermissionRequestCamera = 1;

		/// <summary>
		/// Shared by every member of the class: resolves the Java class once from its JNI name,
		/// then caches each method ID under keys such as "pause.()V", so repeated calls skip the
		/// lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/workflow/UxStateMachine", typeof (UxStateMachine));

		/// <summary>
		/// Raw JNI class handle, taken from the cached peer type; it hides the base class's member
		/// of the same name so code in this assembly gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the class-specific member table so the base Java.Lang.Object infrastructure
		/// resolves fields and methods against this Java class instead of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's managed type against ThresholdType and this class
		/// handle to decide between a virtual and a non-virtual Java call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with _members; when a managed subclass calls a base member, the type
		/// mismatch lets the call reach the Java implementation rather than looping back into the
		/// managed override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java instance that already exists; transfer says
		/// whether this wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected UxStateMachine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for getCurrentState, built on first request and reused afterwards; every
		/// cb_ field below follows this pattern for its own method.
		/// </summary>
		static Delegate cb_getCurrentState;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CurrentState, so the runtime calls it by that name
		/// when a managed subclass overriding the property has its native methods bound.
		/// </summary>
		static Delegate GetGetCurrentStateHandler ()
		{
			// Builds the delegate only on the first call; later calls return the same instance, so
			// the JNI binding always points at one delegate.
			if (cb_getCurrentState == null)
				cb_getCurrentState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentState);
			return cb_getCurrentState;
		}

		/// <summary>
		/// Entry point Java invokes for getCurrentState on a managed subclass; it finds the managed
		/// peer and returns whatever the override yields.
		/// </summary>
		static int n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI frame owns the incoming reference; the lookup returns
			// the existing managed peer for that Java object instead of taking the reference over.
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java object's current state as a plain int; the property itself places no
		/// range on the value it passes through.
		/// </summary>
		public virtual unsafe int CurrentState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='getCurrentState' and count(parameter)=0]"
			[Register ("getCurrentState", "()I", "GetGetCurrentStateHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature: "()I" means no
				// arguments and an int result.
				const string __id = "getCurrentState.()I";
				try {
					// Passing null as the argument pointer is correct because the signature takes
					// no parameters; the int comes back from Java unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for destroy; like the rest, it stays null until a subclass binding asks
		/// for it.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards a Java call to destroy into the managed Destroy, which a subclass may have
		/// overridden.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// "()V" marks a method with no arguments that returns nothing.
			const string __id = "destroy.()V";
			try {
				// Runs the Java destroy on this instance; the wrapper keeps no state of its own,
				// so everything it does happens on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for nextMiSnapState(int); the _I suffix keeps its name apart from any
		/// overload with other parameters.
		/// </summary>
		static Delegate cb_nextMiSnapState_I;
#pragma warning disable 0169
		static Delegate GetNextMiSnapState_IHandler ()
		{
			if (cb_nextMiSnapState_I == null)
				cb_nextMiSnapState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NextMiSnapState_I);
			return cb_nextMiSnapState_I;
		}

		/// <summary>
		/// The int state number arrives as a plain JNI value and is passed straight to the managed
		/// method without conversion or checks.
		/// </summary>
		static void n_NextMiSnapState_I (IntPtr jnienv, IntPtr native__this, int nextState)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NextMiSnapState (nextState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='nextMiSnapState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("nextMiSnapState", "(I)V", "GetNextMiSnapState_IHandler")]
		public virtual unsafe void NextMiSnapState (int nextState)
		{
			const string __id = "nextMiSnapState.(I)V";
			try {
				// Space for exactly one argument on the stack, released when the method returns;
				// the count must match the JNI signature "(I)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The state is passed by value as a JNI int; any number is forwarded, and the Java
				// side decides what each value means.
				__args [0] = new JniArgumentValue (nextState);
				// With a non-null argument pointer, the cached method ID for
				// "nextMiSnapState.(I)V" receives the state.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onAbortAfterDetailedFailover, the first of three handlers that take
		/// no arguments after a detailed failover.
		/// </summary>
		static Delegate cb_onAbortAfterDetailedFailover;
#pragma warning disable 0169
		static Delegate GetOnAbortAfterDetailedFailoverHandler ()
		{
			if (cb_onAbortAfterDetailedFailover == null)
				cb_onAbortAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAbortAfterDetailedFailover);
			return cb_onAbortAfterDetailedFailover;
		}

		/// <summary>
		/// Forwards the Java callback to the managed method so a subclass override sees abort
		/// requests coming from Java.
		/// </summary>
		static void n_OnAbortAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAbortAfterDetailedFailover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onAbortAfterDetailedFailover' and count(parameter)=0]"
		[Register ("onAbortAfterDetailedFailover", "()V", "GetOnAbortAfterDetailedFailoverHandler")]
		public virtual unsafe void OnAbortAfterDetailedFailover ()
		{
			const string __id = "onAbortAfterDetailedFailover.()V";
			try {
				// Calls the Java method with no arguments; the Java class defines what happens
				// after the abort.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onBackPressed.
		/// </summary>
		static Delegate cb_onBackPressed;
#pragma warning disable 0169
		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackPressed);
			return cb_onBackPressed;
		}

		/// <summary>
		/// Dispatches a back press reported by Java into the managed OnBackPressed.
		/// </summary>
		static void n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackPressed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()V", "GetOnBackPressedHandler")]
		public virtual unsafe void OnBackPressed ()
		{
			const string __id = "onBackPressed.()V";
			try {
				// Hands the back press to the Java state machine; there is no return value, so the
				// caller cannot tell whether it was consumed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onCancelButtonClicked.
		/// </summary>
		static Delegate cb_onCancelButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnCancelButtonClickedHandler ()
		{
			if (cb_onCancelButtonClicked == null)
				cb_onCancelButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancelButtonClicked);
			return cb_onCancelButtonClicked;
		}

		/// <summary>
		/// Routes the Java cancel callback into the managed method, reaching any subclass override.
		/// </summary>
		static void n_OnCancelButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onCancelButtonClicked' and count(parameter)=0]"
		[Register ("onCancelButtonClicked", "()V", "GetOnCancelButtonClickedHandler")]
		public virtual unsafe void OnCancelButtonClicked ()
		{
			const string __id = "onCancelButtonClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onCaptureButtonClicked.
		/// </summary>
		static Delegate cb_onCaptureButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnCaptureButtonClickedHandler ()
		{
			if (cb_onCaptureButtonClicked == null)
				cb_onCaptureButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCaptureButtonClicked);
			return cb_onCaptureButtonClicked;
		}

		/// <summary>
		/// Routes the Java capture-button callback into the managed OnCaptureButtonClicked.
		/// </summary>
		static void n_OnCaptureButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCaptureButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onCaptureButtonClicked' and count(parameter)=0]"
		[Register ("onCaptureButtonClicked", "()V", "GetOnCaptureButtonClickedHandler")]
		public virtual unsafe void OnCaptureButtonClicked ()
		{
			const string __id = "onCaptureButtonClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onEvent; the long name encodes the Java parameter type, so overloads
		/// for other event types can have caches of their own.
		/// </summary>
		static Delegate cb_onEvent_Lcom_brivomex_misnap_barcode_events_OnCapturedBarcodeEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_brivomex_misnap_barcode_events_OnCapturedBarcodeEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_misnap_barcode_events_OnCapturedBarcodeEvent_ == null)
				cb_onEvent_Lcom_brivomex_misnap_barcode_events_OnCapturedBarcodeEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Lcom_brivomex_misnap_barcode_events_OnCapturedBarcodeEvent_);
			return cb_onEvent_Lcom_brivomex_misnap_barcode_events_OnCapturedBarcodeEvent_;
		}

		/// <summary>
		/// Takes three handles: the JNI environment, the Java instance and the event object.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_misnap_barcode_events_OnCapturedBarcodeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming event in its managed peer type without taking ownership of the
			// reference; this overload does not take the jnienv argument.
			global::Com.Brivomex.Misnap.Barcode.Events.OnCapturedBarcodeEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Barcode.Events.OnCapturedBarcodeEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.barcode.events.OnCapturedBarcodeEvent']]"
		[Register ("onEvent", "(Lcom/brivomex/misnap/barcode/events/OnCapturedBarcodeEvent;)V", "GetOnEvent_Lcom_brivomex_misnap_barcode_events_OnCapturedBarcodeEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Misnap.Barcode.Events.OnCapturedBarcodeEvent e)
		{
			// The signature names the full Java class of the event, so only the overload taking
			// that exact type matches.
			const string __id = "onEvent.(Lcom/brivomex/misnap/barcode/events/OnCapturedBarcodeEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is sent to Java as a null reference (IntPtr.Zero); otherwise the
				// wrapper's JNI handle is passed.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed event wrapper reachable until the Java call returns, so its
				// handle cannot be released while Java still uses it.
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Delegate cache for onFirstTimeManualTutorialFragmentDone.
		/// </summary>
		static Delegate cb_onFirstTimeManualTutorialFragmentDone;
#pragma warning disable 0169
		static Delegate GetOnFirstTimeManualTutorialFragmentDoneHandler ()
		{
			if (cb_onFirstTimeManualTutorialFragmentDone == null)
				cb_onFirstTimeManualTutorialFragmentDone = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFirstTimeManualTutorialFragmentDone);
			return cb_onFirstTimeManualTutorialFragmentDone;
		}

		/// <summary>
		/// Forwards the Java notice that the first-time manual tutorial has finished to the managed
		/// method.
		/// </summary>
		static void n_OnFirstTimeManualTutorialFragmentDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstTimeManualTutorialFragmentDone ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onFirstTimeManualTutorialFragmentDone' and count(parameter)=0]"
		[Register ("onFirstTimeManualTutorialFragmentDone", "()V", "GetOnFirstTimeManualTutorialFragmentDoneHandler")]
		public virtual unsafe void OnFirstTimeManualTutorialFragmentDone ()
		{
			const string __id = "onFirstTimeManualTutorialFragmentDone.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onFirstTimeVideoTutorialFragmentDone.
		/// </summary>
		static Delegate cb_onFirstTimeVideoTutorialFragmentDone;
#pragma warning disable 0169
		static Delegate GetOnFirstTimeVideoTutorialFragmentDoneHandler ()
		{
			if (cb_onFirstTimeVideoTutorialFragmentDone == null)
				cb_onFirstTimeVideoTutorialFragmentDone = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFirstTimeVideoTutorialFragmentDone);
			return cb_onFirstTimeVideoTutorialFragmentDone;
		}

		/// <summary>
		/// Forwards the Java notice that the first-time video tutorial has finished to the managed
		/// method.
		/// </summary>
		static void n_OnFirstTimeVideoTutorialFragmentDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstTimeVideoTutorialFragmentDone ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onFirstTimeVideoTutorialFragmentDone' and count(parameter)=0]"
		[Register ("onFirstTimeVideoTutorialFragmentDone", "()V", "GetOnFirstTimeVideoTutorialFragmentDoneHandler")]
		public virtual unsafe void OnFirstTimeVideoTutorialFragmentDone ()
		{
			const string __id = "onFirstTimeVideoTutorialFragmentDone.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onHelpButtonClicked.
		/// </summary>
		static Delegate cb_onHelpButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnHelpButtonClickedHandler ()
		{
			if (cb_onHelpButtonClicked == null)
				cb_onHelpButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHelpButtonClicked);
			return cb_onHelpButtonClicked;
		}

		/// <summary>
		/// Routes the Java help-button callback into the managed method.
		/// </summary>
		static void n_OnHelpButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHelpButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onHelpButtonClicked' and count(parameter)=0]"
		[Register ("onHelpButtonClicked", "()V", "GetOnHelpButtonClickedHandler")]
		public virtual unsafe void OnHelpButtonClicked ()
		{
			const string __id = "onHelpButtonClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onManualCaptureAfterDetailedFailover, the second of the three
		/// failover choices.
		/// </summary>
		static Delegate cb_onManualCaptureAfterDetailedFailover;
#pragma warning disable 0169
		static Delegate GetOnManualCaptureAfterDetailedFailoverHandler ()
		{
			if (cb_onManualCaptureAfterDetailedFailover == null)
				cb_onManualCaptureAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnManualCaptureAfterDetailedFailover);
			return cb_onManualCaptureAfterDetailedFailover;
		}

		/// <summary>
		/// Forwards the Java manual-capture choice into the managed method.
		/// </summary>
		static void n_OnManualCaptureAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnManualCaptureAfterDetailedFailover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onManualCaptureAfterDetailedFailover' and count(parameter)=0]"
		[Register ("onManualCaptureAfterDetailedFailover", "()V", "GetOnManualCaptureAfterDetailedFailoverHandler")]
		public virtual unsafe void OnManualCaptureAfterDetailedFailover ()
		{
			const string __id = "onManualCaptureAfterDetailedFailover.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onManualHelpAbortMiSnap; it pairs with the restart handler below,
		/// both reached from the manual help screen.
		/// </summary>
		static Delegate cb_onManualHelpAbortMiSnap;
#pragma warning disable 0169
		static Delegate GetOnManualHelpAbortMiSnapHandler ()
		{
			if (cb_onManualHelpAbortMiSnap == null)
				cb_onManualHelpAbortMiSnap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnManualHelpAbortMiSnap);
			return cb_onManualHelpAbortMiSnap;
		}

		/// <summary>
		/// Forwards the abort request from manual help into the managed method.
		/// </summary>
		static void n_OnManualHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnManualHelpAbortMiSnap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onManualHelpAbortMiSnap' and count(parameter)=0]"
		[Register ("onManualHelpAbortMiSnap", "()V", "GetOnManualHelpAbortMiSnapHandler")]
		public virtual unsafe void OnManualHelpAbortMiSnap ()
		{
			const string __id = "onManualHelpAbortMiSnap.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onManualHelpRestartMiSnapSession.
		/// </summary>
		static Delegate cb_onManualHelpRestartMiSnapSession;
#pragma warning disable 0169
		static Delegate GetOnManualHelpRestartMiSnapSessionHandler ()
		{
			if (cb_onManualHelpRestartMiSnapSession == null)
				cb_onManualHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnManualHelpRestartMiSnapSession);
			return cb_onManualHelpRestartMiSnapSession;
		}

		/// <summary>
		/// Forwards the restart request from manual help into the managed method.
		/// </summary>
		static void n_OnManualHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnManualHelpRestartMiSnapSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onManualHelpRestartMiSnapSession' and count(parameter)=0]"
		[Register ("onManualHelpRestartMiSnapSession", "()V", "GetOnManualHelpRestartMiSnapSessionHandler")]
		public virtual unsafe void OnManualHelpRestartMiSnapSession ()
		{
			const string __id = "onManualHelpRestartMiSnapSession.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onRequestPermissionsResult; unlike most handlers here, its delegate
		/// type returns a bool to Java.
		/// </summary>
		static Delegate cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler ()
		{
			// The Func type lists the JNI environment, the instance, the request code and two
			// array handles, with bool as the result.
			if (cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI == null)
				cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_OnRequestPermissionsResult_IarrayLjava_lang_String_arrayI);
			return cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI;
		}

		/// <summary>
		/// Java arrays arrive as raw handles and are turned into managed arrays before the override
		/// runs.
		/// </summary>
		static bool n_OnRequestPermissionsResult_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int requestCode, IntPtr native_permissions, IntPtr native_grantResults)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arrays are copied into new managed arrays without taking ownership of the Java
			// references, so the override works on copies.
			string[] permissions = (string[]) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
			int[] grantResults = (int[]) JNIEnv.GetArray (native_grantResults, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override receives the request code unchanged; PermissionRequestCamera (1) is the
			// code this class declares for the camera.
			bool __ret = __this.OnRequestPermissionsResult (requestCode, permissions, grantResults);
			// Copies the managed arrays back into the Java arrays, so changes the override makes
			// to their elements are visible to the Java caller.
			if (permissions != null)
				JNIEnv.CopyArray (permissions, native_permissions);
			if (grantResults != null)
				JNIEnv.CopyArray (grantResults, native_grantResults);
			// Returns the override's bool, which Java receives as a JNI boolean.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onRequestPermissionsResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
		[Register ("onRequestPermissionsResult", "(I[Ljava/lang/String;[I)Z", "GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler")]
		public virtual unsafe bool OnRequestPermissionsResult (int requestCode, string[] permissions, int[] grantResults)
		{
			// "(I[Ljava/lang/String;[I)Z" reads as an int, a String array and an int array,
			// returning boolean.
			const string __id = "onRequestPermissionsResult.(I[Ljava/lang/String;[I)Z";
			// Builds Java arrays from the managed ones; these are local references that this
			// method must delete in the finally block.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			IntPtr native_grantResults = JNIEnv.NewArray (grantResults);
			try {
				// Three argument slots, one for each parameter in the JNI signature and in the
				// same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (requestCode);
				__args [1] = new JniArgumentValue (native_permissions);
				__args [2] = new JniArgumentValue (native_grantResults);
				// The boolean call is needed here; calling through a void invoker with this
				// signature would not return Java's result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs whether Java returns or throws; a null managed array skips both copying
				// back and deleting its reference.
				if (permissions != null) {
					// Copies back after the call so any element Java changed shows up in the
					// caller's permissions array.
					JNIEnv.CopyArray (native_permissions, permissions);
					// Deletes the local reference, since a JNI thread can hold only a limited
					// number of local references at once.
					JNIEnv.DeleteLocalRef (native_permissions);
				}
				if (grantResults != null) {
					JNIEnv.CopyArray (native_grantResults, grantResults);
					JNIEnv.DeleteLocalRef (native_grantResults);
				}
				// Keeps both managed arrays alive until the copy-back and cleanup above have
				// finished.
				global::System.GC.KeepAlive (permissions);
				global::System.GC.KeepAlive (grantResults);
			}
		}

		/// <summary>
		/// Delegate cache for onRetryAfterDetailedFailover, the last of the three failover choices.
		/// </summary>
		static Delegate cb_onRetryAfterDetailedFailover;
#pragma warning disable 0169
		static Delegate GetOnRetryAfterDetailedFailoverHandler ()
		{
			if (cb_onRetryAfterDetailedFailover == null)
				cb_onRetryAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRetryAfterDetailedFailover);
			return cb_onRetryAfterDetailedFailover;
		}

		/// <summary>
		/// Forwards the Java retry choice into the managed method.
		/// </summary>
		static void n_OnRetryAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRetryAfterDetailedFailover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onRetryAfterDetailedFailover' and count(parameter)=0]"
		[Register ("onRetryAfterDetailedFailover", "()V", "GetOnRetryAfterDetailedFailoverHandler")]
		public virtual unsafe void OnRetryAfterDetailedFailover ()
		{
			const string __id = "onRetryAfterDetailedFailover.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onRotate.
		/// </summary>
		static Delegate cb_onRotate;
#pragma warning disable 0169
		static Delegate GetOnRotateHandler ()
		{
			if (cb_onRotate == null)
				cb_onRotate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRotate);
			return cb_onRotate;
		}

		/// <summary>
		/// Forwards the Java rotation callback into the managed OnRotate.
		/// </summary>
		static void n_OnRotate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRotate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onRotate' and count(parameter)=0]"
		[Register ("onRotate", "()V", "GetOnRotateHandler")]
		public virtual unsafe void OnRotate ()
		{
			const string __id = "onRotate.()V";
			try {
				// The rotation carries no angle or orientation argument; the Java class works out
				// the new layout for itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onTorchButtonClicked(boolean); the _Z suffix is the JNI code for
		/// boolean.
		/// </summary>
		static Delegate cb_onTorchButtonClicked_Z;
#pragma warning disable 0169
		static Delegate GetOnTorchButtonClicked_ZHandler ()
		{
			if (cb_onTorchButtonClicked_Z == null)
				cb_onTorchButtonClicked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnTorchButtonClicked_Z);
			return cb_onTorchButtonClicked_Z;
		}

		/// <summary>
		/// The requested torch state arrives from Java as a bool and is passed on unchanged.
		/// </summary>
		static void n_OnTorchButtonClicked_Z (IntPtr jnienv, IntPtr native__this, bool shouldTurnOn)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTorchButtonClicked (shouldTurnOn);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onTorchButtonClicked' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onTorchButtonClicked", "(Z)V", "GetOnTorchButtonClicked_ZHandler")]
		public virtual unsafe void OnTorchButtonClicked (bool shouldTurnOn)
		{
			const string __id = "onTorchButtonClicked.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// true asks for the torch to be on and false for it to be off, passed to Java as a
				// JNI boolean.
				__args [0] = new JniArgumentValue (shouldTurnOn);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onVideoHelpAbortMiSnap; it pairs with the video-help restart handler
		/// below, mirroring the manual-help pair.
		/// </summary>
		static Delegate cb_onVideoHelpAbortMiSnap;
#pragma warning disable 0169
		static Delegate GetOnVideoHelpAbortMiSnapHandler ()
		{
			if (cb_onVideoHelpAbortMiSnap == null)
				cb_onVideoHelpAbortMiSnap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoHelpAbortMiSnap);
			return cb_onVideoHelpAbortMiSnap;
		}

		/// <summary>
		/// Forwards the abort request from video help into the managed method.
		/// </summary>
		static void n_OnVideoHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoHelpAbortMiSnap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onVideoHelpAbortMiSnap' and count(parameter)=0]"
		[Register ("onVideoHelpAbortMiSnap", "()V", "GetOnVideoHelpAbortMiSnapHandler")]
		public virtual unsafe void OnVideoHelpAbortMiSnap ()
		{
			const string __id = "onVideoHelpAbortMiSnap.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onVideoHelpRestartMiSnapSession.
		/// </summary>
		static Delegate cb_onVideoHelpRestartMiSnapSession;
#pragma warning disable 0169
		static Delegate GetOnVideoHelpRestartMiSnapSessionHandler ()
		{
			if (cb_onVideoHelpRestartMiSnapSession == null)
				cb_onVideoHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoHelpRestartMiSnapSession);
			return cb_onVideoHelpRestartMiSnapSession;
		}

		/// <summary>
		/// Forwards the restart request from video help into the managed method.
		/// </summary>
		static void n_OnVideoHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoHelpRestartMiSnapSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onVideoHelpRestartMiSnapSession' and count(parameter)=0]"
		[Register ("onVideoHelpRestartMiSnapSession", "()V", "GetOnVideoHelpRestartMiSnapSessionHandler")]
		public virtual unsafe void OnVideoHelpRestartMiSnapSession ()
		{
			const string __id = "onVideoHelpRestartMiSnapSession.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for pause.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Forwards a Java call to pause into the managed Pause.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			// Pauses the Java state machine; Resume below takes the state to return to, which a
			// caller may read from CurrentState before pausing.
			const string __id = "pause.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for resume(int).
		/// </summary>
		static Delegate cb_resume_I;
#pragma warning disable 0169
		static Delegate GetResume_IHandler ()
		{
			if (cb_resume_I == null)
				cb_resume_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Resume_I);
			return cb_resume_I;
		}

		/// <summary>
		/// The state to resume from arrives as a plain int and is forwarded unchanged.
		/// </summary>
		static void n_Resume_I (IntPtr jnienv, IntPtr native__this, int resumedState)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume (resumedState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("resume", "(I)V", "GetResume_IHandler")]
		public virtual unsafe void Resume (int resumedState)
		{
			const string __id = "resume.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the resume state as the single int argument in "resume.(I)V"; any value
				// is forwarded without checks.
				__args [0] = new JniArgumentValue (resumedState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/constructor[@name='UxStateMachine' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
		[Register (".ctor", "(Landroidx/fragment/app/FragmentActivity;)V", "")]
		public unsafe UxStateMachine (global::AndroidX.Fragment.App.FragmentActivity miWorkflowActivity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An empty method name here marks the Java constructor that takes one
			// FragmentActivity.
			const string __id = "(Landroidx/fragment/app/FragmentActivity;)V";

			// A non-zero handle means the runtime is building this wrapper for a Java object that
			// already exists, so creating a second Java instance must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity reaches the Java constructor as a null reference; otherwise the
				// activity's JNI handle is passed.
				__args [0] = new JniArgumentValue ((miWorkflowActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) miWorkflowActivity).Handle);
				// Allocates the Java object using this instance's runtime type, so a managed
				// subclass gets its own Java class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper and takes over the local reference;
				// this must happen before FinishCreateInstance so that callbacks made during Java
				// construction find the managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the activity argument on the object allocated
				// above, completing the two-step creation.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the activity wrapper alive until the Java constructor has finished using
				// its handle.
				global::System.GC.KeepAlive (miWorkflowActivity);
			}
		}
	}
}
#pragma warning restore 1591
