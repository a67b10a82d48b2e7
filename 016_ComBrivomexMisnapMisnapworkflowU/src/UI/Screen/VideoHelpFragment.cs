/*
 * Lets .NET code create a Java Android fragment and exchange calls with the listener interface
 * nested in it, which has two no-argument callbacks: one to abort and one to restart the session.
 * The interface's Register attribute names the Invoker, which wraps any Java object implementing
 * the listener so managed callers reach its Java methods through method IDs cached per instance.
 * The Implementor works in the other direction. It is a Java-visible object whose callbacks raise
 * .NET EventHandler fields with a stored sender. Static n_ methods, handed out through the
 * Get...Handler methods, turn calls from Java into calls on the managed interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/class[@name='VideoHelpFragment']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment", DoNotGenerateAcw=true)]
	public class VideoHelpFragment : global::AndroidX.Fragment.App.Fragment
	{
		
		/// <summary>
		/// JNI handle of the fragment's Java class, read from the static _members.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java fragment; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		protected VideoHelpFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Used by every fragment member; the nested Invoker keeps its own _members for the
		/// listener interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment", typeof (VideoHelpFragment));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/class[@name='VideoHelpFragment']/constructor[@name='VideoHelpFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VideoHelpFragment () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists and this peer is only being
			// attached to it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Uses the runtime type so a managed subclass gets its own Java peer; SetHandle must
			// run before FinishCreateInstance completes construction.
			global::Java.Interop.JniObjectReference native__p0 = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (native__p0.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
		internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));

			/// <summary>
			/// Class of the listener interface itself, used by Validate; it is distinct from the
			/// per-instance class_ref below.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Unlike the fragment, this returns the class of this particular Java object, so
				// it is zero after Dispose.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, owned by this invoker:
			/// created in the constructor and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns an existing managed peer for the handle or a new wrapper, under the given
			/// ownership.
			/// </summary>
			public static IOnFragmentInteractionListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so an object that does not implement the
				// listener is rejected with InvalidCastException before any wrapper holds it.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.misnapworkflow_UX2.ui.screen.VideoHelpFragment.OnFragmentInteractionListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and then zeroes it, so a second Dispose
				// does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFragmentInteractionListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that dies with the current JNI frame;
				// promoting it to a global reference lets class_ref outlive this call, and the
				// local one is then released.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onVideoHelpAbortMiSnap;
#pragma warning disable 0169
			/// <summary>
			/// Handed to the runtime through the connector string on the interface method; the
			/// delegate is created once and cached.
			/// </summary>
			static Delegate GetOnVideoHelpAbortMiSnapHandler ()
			{
				if (cb_onVideoHelpAbortMiSnap == null)
					cb_onVideoHelpAbortMiSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoHelpAbortMiSnap);
				return cb_onVideoHelpAbortMiSnap;
			}

			/// <summary>
			/// Java-to-managed entry point: resolves the listener peer without taking ownership and
			/// calls the interface method, so whatever managed type implements it runs.
			/// </summary>
			static void n_OnVideoHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnVideoHelpAbortMiSnap ();
			}
#pragma warning restore 0169

			IntPtr id_onVideoHelpAbortMiSnap;
			public void OnVideoHelpAbortMiSnap ()
			{
				// Looks up the method ID on the first call against this object's own class and
				// reuses it afterwards; the ID stays valid while class_ref keeps the class from
				// being unloaded.
				if (id_onVideoHelpAbortMiSnap == IntPtr.Zero)
					id_onVideoHelpAbortMiSnap = JNIEnv.GetMethodID (class_ref, "onVideoHelpAbortMiSnap", "()V");
				// Calls the method virtually on the Java object, so the object's own
				// implementation runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onVideoHelpAbortMiSnap);
			}

			/// <summary>
			/// The restart callback follows the same pattern as the abort callback: a lazily cached
			/// delegate, a static entry point that resolves the peer, and a per-instance method ID
			/// looked up on first call.
			/// </summary>
			static Delegate cb_onVideoHelpRestartMiSnapSession;
#pragma warning disable 0169
			static Delegate GetOnVideoHelpRestartMiSnapSessionHandler ()
			{
				if (cb_onVideoHelpRestartMiSnapSession == null)
					cb_onVideoHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoHelpRestartMiSnapSession);
				return cb_onVideoHelpRestartMiSnapSession;
			}

			static void n_OnVideoHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnVideoHelpRestartMiSnapSession ();
			}
#pragma warning restore 0169

			IntPtr id_onVideoHelpRestartMiSnapSession;
			public void OnVideoHelpRestartMiSnapSession ()
			{
				if (id_onVideoHelpRestartMiSnapSession == IntPtr.Zero)
					id_onVideoHelpRestartMiSnapSession = JNIEnv.GetMethodID (class_ref, "onVideoHelpRestartMiSnapSession", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onVideoHelpRestartMiSnapSession);
			}

		}

		[global::Android.Runtime.Register ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, IOnFragmentInteractionListener {
			object sender;

			/// <summary>
			/// Creates the Java peer first and passes its local reference to the base with
			/// TransferLocalRef, then runs the Java constructor once this wrapper holds the handle.
			/// </summary>
			public IOnFragmentInteractionListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment_OnFragmentInteractionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored as given and passed unchanged as the sender of every raised event.
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Stays null unless assigned; while it is null, the abort callback does nothing.
			/// </summary>
			public global::System.EventHandler OnVideoHelpAbortMiSnapHandler;
#pragma warning restore 0649

			public void OnVideoHelpAbortMiSnap ()
			{
				// Copies the field first so a handler cleared between the check and the call
				// cannot cause a null invocation; a fresh EventArgs is passed on each call.
				var __h = OnVideoHelpAbortMiSnapHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs (){ });
			}

#pragma warning disable 0649
			public global::System.EventHandler OnVideoHelpRestartMiSnapSessionHandler;
#pragma warning restore 0649

			public void OnVideoHelpRestartMiSnapSession ()
			{
				// Same copy-then-check pattern as the abort callback, applied to the restart
				// handler.
				var __h = OnVideoHelpRestartMiSnapSessionHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs (){ });
			}

			internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
			{
				// True only when both handlers are null, for example after the last handler is
				// removed from each; a single set handler makes it false.
				return value.OnVideoHelpAbortMiSnapHandler == null && value.OnVideoHelpRestartMiSnapSessionHandler == null;
			}
		}

		/// <summary>
		/// The third argument names the Invoker type that wraps Java objects implementing this
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/class[@name='VideoHelpFragment']/interface[@name='OnFragmentInteractionListener']/method[@name='onVideoHelpAbortMiSnap' and count(parameter)=0]"
			[Register ("onVideoHelpAbortMiSnap", "()V", "GetOnVideoHelpAbortMiSnapHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
			void OnVideoHelpAbortMiSnap ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/class[@name='VideoHelpFragment']/interface[@name='OnFragmentInteractionListener']/method[@name='onVideoHelpRestartMiSnapSession' and count(parameter)=0]"
			[Register ("onVideoHelpRestartMiSnapSession", "()V", "GetOnVideoHelpRestartMiSnapSessionHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
			void OnVideoHelpRestartMiSnapSession ();
		}
	}
}
