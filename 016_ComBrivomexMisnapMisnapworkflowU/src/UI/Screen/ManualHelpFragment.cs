/*
 * Makes a Java Android fragment class and its listener interface usable from .NET, and carries
 * calls across the Java/.NET boundary in both directions. The fragment wrapper holds no state of
 * its own: its JNI class handle, member table and threshold values all come from one static
 * peer-members object. When .NET calls a listener that lives in Java, the call goes through the
 * invoker. The invoker finds each Java method ID on its first use and then calls that method on
 * the wrapped handle. When Java calls a listener that lives in .NET, a static callback finds the
 * managed peer and calls its method. The implementor then turns those calls into event-handler
 * invocations.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen
{
	// Help fragment for the manual capture mode
	[Register("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment", DoNotGenerateAcw = true)]
	public class ManualHelpFragment : Fragment
	{
		// This interface must be implemented by activities that intend to interact with this fragment. This interface provides for
		// communication between this fragment and its activity and potentially other fragments contained in the same activity.
		[Register("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : IJavaObject, IDisposable, IJavaPeerable
		{
			// Aborts the capture
			[Register("onManualHelpAbortMiSnap", "()V", "GetOnManualHelpAbortMiSnapHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
			void OnManualHelpAbortMiSnap();

			// Prepares to start a new capture
			[Register("onManualHelpRestartMiSnapSession", "()V", "GetOnManualHelpRestartMiSnapSessionHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
			void OnManualHelpRestartMiSnapSession();
		}

		/// <summary>
		/// One static peer table is shared by every instance. It ties the Java class name to this
		/// managed type and serves class_ref, JniPeerMembers, ThresholdClass and ThresholdType
		/// below.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment", typeof(ManualHelpFragment));

		/// <summary>
		/// The Java class handle is read from the shared peer table on each access rather than
		/// stored per instance.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides report this binding's own Java class and managed type, taken
		/// from the same peer table.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value decides whether this wrapper
		/// takes over the reference it is given.
		/// </summary>
		protected ManualHelpFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call starts with no handle. If a handle is already attached by the time it
		/// returns, the Java object exists and nothing more is created.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe ManualHelpFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is built in two steps around SetHandle. StartCreateInstance
			// allocates it for the runtime type, so a subclass gets its own Java class. SetHandle
			// takes ownership of the local reference it returns. FinishCreateInstance then runs
			// the no-argument constructor on the handle that is now attached.
			JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		// Forwards calls on the listener to a Java object
		[Register("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment$OnFragmentInteractionListener", DoNotGenerateAcw = true)]
		internal class IOnFragmentInteractionListenerInvoker : Java.Lang.Object, IOnFragmentInteractionListener
		{
			/// <summary>
			/// This is the peer table for the Java listener interface. The java_class_ref value
			/// read from it is what Validate checks handles against.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment$OnFragmentInteractionListener", typeof(IOnFragmentInteractionListenerInvoker));

			/// <summary>
			/// This instance field hides the outer static class_ref. It holds a global reference to
			/// the concrete Java class of the wrapped object, which is where method IDs are looked
			/// up.
			/// </summary>
			private IntPtr class_ref;
			/// <summary>
			/// The callback delegates are static, so one of each is shared by every invoker.
			/// </summary>
			private static Delegate cb_onManualHelpAbortMiSnap;
			/// <summary>
			/// Method IDs are cached per instance. They start at zero and are filled in on first
			/// call.
			/// </summary>
			private IntPtr id_onManualHelpAbortMiSnap;
			private static Delegate cb_onManualHelpRestartMiSnapSession;
			private IntPtr id_onManualHelpRestartMiSnapSession;

			private static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			public static IOnFragmentInteractionListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, so no wrapper is built around an object
			/// that does not implement the listener. The thrown message names the object's actual
			/// Java class.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.brivomex.misnap.misnapworkflow_UX2.ui.screen.ManualHelpFragment.OnFragmentInteractionListener'.");
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and then zeroes the field, so a second
			/// Dispose skips the delete. The base then releases the object handle.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global reference for
			/// the field, and the local one is deleted so it does not stay in the local frame.
			/// </summary>
			public IOnFragmentInteractionListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr localClass = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localClass);
				JNIEnv.DeleteLocalRef(localClass);
			}

			/// <summary>
			/// The delegate that Java calls for the abort callback is created on first request and
			/// reused afterwards.
			/// </summary>
			private static Delegate GetOnManualHelpAbortMiSnapHandler()
			{
				if (cb_onManualHelpAbortMiSnap == null)
					cb_onManualHelpAbortMiSnap = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnManualHelpAbortMiSnap));
				return cb_onManualHelpAbortMiSnap;
			}

			/// <summary>
			/// Java enters here. The native this pointer is mapped back to its managed listener
			/// without taking ownership of the reference, and that listener's method is then
			/// called.
			/// </summary>
			private static void n_OnManualHelpAbortMiSnap(IntPtr jnienv, IntPtr native__this)
			{
				var listener = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnManualHelpAbortMiSnap();
			}

			/// <summary>
			/// Looks up the Java method ID only while the cached value is zero, then calls the
			/// void, no-argument Java method on the wrapped object.
			/// </summary>
			public void OnManualHelpAbortMiSnap()
			{
				if (id_onManualHelpAbortMiSnap == IntPtr.Zero)
					id_onManualHelpAbortMiSnap = JNIEnv.GetMethodID(class_ref, "onManualHelpAbortMiSnap", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onManualHelpAbortMiSnap);
			}

			/// <summary>
			/// Uses the same lazy delegate cache as the abort handler, here for the restart
			/// callback.
			/// </summary>
			private static Delegate GetOnManualHelpRestartMiSnapSessionHandler()
			{
				if (cb_onManualHelpRestartMiSnapSession == null)
					cb_onManualHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnManualHelpRestartMiSnapSession));
				return cb_onManualHelpRestartMiSnapSession;
			}

			private static void n_OnManualHelpRestartMiSnapSession(IntPtr jnienv, IntPtr native__this)
			{
				var listener = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnManualHelpRestartMiSnapSession();
			}

			/// <summary>
			/// On the first call the method ID is looked up on the concrete class; every call after
			/// that reuses it.
			/// </summary>
			public void OnManualHelpRestartMiSnapSession()
			{
				if (id_onManualHelpRestartMiSnapSession == IntPtr.Zero)
					id_onManualHelpRestartMiSnapSession = JNIEnv.GetMethodID(class_ref, "onManualHelpRestartMiSnapSession", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onManualHelpRestartMiSnapSession);
			}
		}

		// Raises .NET events for calls on the listener
		[Register("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : Java.Lang.Object, IOnFragmentInteractionListener
		{
			/// <summary>
			/// This object is passed as the sender to every handler. It is fixed at construction.
			/// </summary>
			private object sender;
			/// <summary>
			/// The handlers are plain public delegate fields. A callback that arrives while its
			/// handler is null does nothing.
			/// </summary>
			public EventHandler OnManualHelpAbortMiSnapHandler;
			public EventHandler OnManualHelpRestartMiSnapSessionHandler;

			/// <summary>
			/// The Java implementor object is created and its local reference taken over, then its
			/// constructor is finished, before the sender is stored.
			/// </summary>
			public IOnFragmentInteractionListenerImplementor(object sender)
				: base(JNIEnv.StartCreateInstance("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment_OnFragmentInteractionListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V");
				this.sender = sender;
			}

			public void OnManualHelpAbortMiSnap()
			{
				// A new EventArgs is created on each call, and the callback returns only after the
				// handlers have run.
				OnManualHelpAbortMiSnapHandler?.Invoke(sender, new EventArgs());
			}

			public void OnManualHelpRestartMiSnapSession()
			{
				OnManualHelpRestartMiSnapSessionHandler?.Invoke(sender, new EventArgs());
			}

			/// <summary>
			/// Returns true only when both handlers are null, which tells the caller that this
			/// implementor no longer forwards anything.
			/// </summary>
			internal static bool __IsEmpty(IOnFragmentInteractionListenerImplementor value)
			{
				return value.OnManualHelpAbortMiSnapHandler == null && value.OnManualHelpRestartMiSnapSessionHandler == null;
			}
		}
	}
}
