/*
 * Makes a Java Android fragment class available to .NET, along with its three-callback listener
 * interface, and routes listener calls between Java and .NET. The fragment wrapper gets its class
 * handle, member table and threshold values from a single static peer table and keeps nothing
 * else. For a listener implemented in Java, the invoker calls through JNI and caches each method
 * ID per instance the first time that method is used. For a listener implemented in .NET, Java
 * calls static callbacks. These resolve the managed peer and call it, and the implementor turns
 * the calls into .NET event-handler invocations. Each of the three callbacks takes no arguments
 * and returns nothing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen
{
	// This fragment is shown when the user has failed to capture a good image with automatic capture.
	// The user can retry automatic capture, switch to manual capture, or abort.
	[Register("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment", DoNotGenerateAcw = true)]
	public class VideoDetailedFailoverFragment : Fragment
	{
		[Register("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : IJavaObject, IDisposable, IJavaPeerable
		{
			// Aborts capture
			[Register("onAbortAfterDetailedFailover", "()V", "GetOnAbortAfterDetailedFailoverHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
			void OnAbortAfterDetailedFailover();

			// Switches to manual capture
			[Register("onManualCaptureAfterDetailedFailover", "()V", "GetOnManualCaptureAfterDetailedFailoverHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
			void OnManualCaptureAfterDetailedFailover();

			// Retries automatic capture
			[Register("onRetryAfterDetailedFailover", "()V", "GetOnRetryAfterDetailedFailoverHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
			void OnRetryAfterDetailedFailover();
		}

		/// <summary>
		/// This static peer table is shared by all instances. It maps the Java class name to this
		/// managed type and serves every JNI-related property below.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment", typeof(VideoDetailedFailoverFragment));

		/// <summary>
		/// Reads the Java class handle from the shared peer table each time it is accessed.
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
		/// from the peer table.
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
		/// Wraps a Java object that already exists. The transfer value controls whether the
		/// reference passes to this wrapper.
		/// </summary>
		protected VideoDetailedFailoverFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call passes no handle. If a handle is present once it returns, the Java object
		/// already exists and is not created again.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe VideoDetailedFailoverFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type, so subclasses
			// map to their own Java class. SetHandle takes ownership of the local reference it
			// returns. The handle has to be attached before FinishCreateInstance runs the
			// no-argument constructor on it.
			JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		// Forwards calls on the listener to a Java object
		[Register("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment$OnFragmentInteractionListener", DoNotGenerateAcw = true)]
		internal class IOnFragmentInteractionListenerInvoker : Java.Lang.Object, IOnFragmentInteractionListener
		{
			/// <summary>
			/// This peer table describes the Java listener interface. Validate tests handles
			/// against the class reference read from it.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment$OnFragmentInteractionListener", typeof(IOnFragmentInteractionListenerInvoker));

			/// <summary>
			/// This field hides the outer static class_ref. It holds a global reference to the
			/// wrapped object's concrete Java class, which is used for the method-ID lookups.
			/// </summary>
			private IntPtr class_ref;
			/// <summary>
			/// The three cb_ delegate fields are static, so every invoker shares them.
			/// </summary>
			private static Delegate cb_onAbortAfterDetailedFailover;
			/// <summary>
			/// The three id_ fields are per-instance method-ID caches. Each is zero until its
			/// method is first called.
			/// </summary>
			private IntPtr id_onAbortAfterDetailedFailover;
			private static Delegate cb_onManualCaptureAfterDetailedFailover;
			private IntPtr id_onManualCaptureAfterDetailedFailover;
			private static Delegate cb_onRetryAfterDetailedFailover;
			private IntPtr id_onRetryAfterDetailedFailover;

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
			/// Runs before the base constructor, so a handle whose Java object lacks the listener
			/// interface throws InvalidCastException. The message names the object's real class,
			/// and no wrapper is created.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.brivomex.misnap.misnapworkflow_UX2.ui.screen.VideoDetailedFailoverFragment.OnFragmentInteractionListener'.");
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only if one is held, then zeroes the field so a
			/// repeated Dispose does not delete it twice. The base then releases the object handle.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// The local class reference from GetObjectClass is turned into a global reference for
			/// the field and then deleted. This keeps the local reference table from growing.
			/// </summary>
			public IOnFragmentInteractionListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr localClass = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localClass);
				JNIEnv.DeleteLocalRef(localClass);
			}

			/// <summary>
			/// The abort delegate is created on the first request and the same one is returned
			/// afterwards.
			/// </summary>
			private static Delegate GetOnAbortAfterDetailedFailoverHandler()
			{
				if (cb_onAbortAfterDetailedFailover == null)
					cb_onAbortAfterDetailedFailover = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAbortAfterDetailedFailover));
				return cb_onAbortAfterDetailedFailover;
			}

			/// <summary>
			/// Called from Java. The native this pointer is resolved to its managed listener,
			/// without taking ownership of the reference, and the abort method is called on it.
			/// </summary>
			private static void n_OnAbortAfterDetailedFailover(IntPtr jnienv, IntPtr native__this)
			{
				var listener = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnAbortAfterDetailedFailover();
			}

			/// <summary>
			/// The method ID is fetched from the concrete class only while the cache is zero. The
			/// void Java method is then called on the wrapped object.
			/// </summary>
			public void OnAbortAfterDetailedFailover()
			{
				if (id_onAbortAfterDetailedFailover == IntPtr.Zero)
					id_onAbortAfterDetailedFailover = JNIEnv.GetMethodID(class_ref, "onAbortAfterDetailedFailover", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onAbortAfterDetailedFailover);
			}

			/// <summary>
			/// Uses the same lazy delegate cache as the abort handler, here for the manual-capture
			/// callback.
			/// </summary>
			private static Delegate GetOnManualCaptureAfterDetailedFailoverHandler()
			{
				if (cb_onManualCaptureAfterDetailedFailover == null)
					cb_onManualCaptureAfterDetailedFailover = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnManualCaptureAfterDetailedFailover));
				return cb_onManualCaptureAfterDetailedFailover;
			}

			/// <summary>
			/// Resolves the managed listener from the native this pointer without owning the
			/// reference, then forwards the manual-capture call to it.
			/// </summary>
			private static void n_OnManualCaptureAfterDetailedFailover(IntPtr jnienv, IntPtr native__this)
			{
				var listener = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnManualCaptureAfterDetailedFailover();
			}

			/// <summary>
			/// On the first call the method ID is looked up and stored; later calls go straight to
			/// CallVoidMethod.
			/// </summary>
			public void OnManualCaptureAfterDetailedFailover()
			{
				if (id_onManualCaptureAfterDetailedFailover == IntPtr.Zero)
					id_onManualCaptureAfterDetailedFailover = JNIEnv.GetMethodID(class_ref, "onManualCaptureAfterDetailedFailover", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onManualCaptureAfterDetailedFailover);
			}

			/// <summary>
			/// Uses the same lazy delegate cache, here for the retry callback.
			/// </summary>
			private static Delegate GetOnRetryAfterDetailedFailoverHandler()
			{
				if (cb_onRetryAfterDetailedFailover == null)
					cb_onRetryAfterDetailedFailover = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnRetryAfterDetailedFailover));
				return cb_onRetryAfterDetailedFailover;
			}

			/// <summary>
			/// Maps the Java this pointer to the managed listener and forwards the retry call to
			/// it.
			/// </summary>
			private static void n_OnRetryAfterDetailedFailover(IntPtr jnienv, IntPtr native__this)
			{
				var listener = Java.Lang.Object.GetObject<IOnFragmentInteractionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnRetryAfterDetailedFailover();
			}

			/// <summary>
			/// Looks up the retry method ID once per invoker and then calls it on the wrapped
			/// handle.
			/// </summary>
			public void OnRetryAfterDetailedFailover()
			{
				if (id_onRetryAfterDetailedFailover == IntPtr.Zero)
					id_onRetryAfterDetailedFailover = JNIEnv.GetMethodID(class_ref, "onRetryAfterDetailedFailover", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onRetryAfterDetailedFailover);
			}
		}

		// Raises .NET events for calls on the listener
		[Register("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : Java.Lang.Object, IOnFragmentInteractionListener
		{
			/// <summary>
			/// This is the sender given to every handler. It is set once in the constructor.
			/// </summary>
			private object sender;
			/// <summary>
			/// The three handler fields are plain public delegates. Each one can be null, and a
			/// callback arriving while its handler is null does nothing.
			/// </summary>
			public EventHandler OnAbortAfterDetailedFailoverHandler;
			public EventHandler OnManualCaptureAfterDetailedFailoverHandler;
			public EventHandler OnRetryAfterDetailedFailoverHandler;

			/// <summary>
			/// The Java implementor object is created and its local reference taken over, then its
			/// constructor is completed, before the sender is stored.
			/// </summary>
			public IOnFragmentInteractionListenerImplementor(object sender)
				: base(JNIEnv.StartCreateInstance("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment_OnFragmentInteractionListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V");
				this.sender = sender;
			}

			public void OnAbortAfterDetailedFailover()
			{
				// Each callback passes a new EventArgs and returns only once its handlers have
				// finished.
				OnAbortAfterDetailedFailoverHandler?.Invoke(sender, new EventArgs());
			}

			public void OnManualCaptureAfterDetailedFailover()
			{
				OnManualCaptureAfterDetailedFailoverHandler?.Invoke(sender, new EventArgs());
			}

			public void OnRetryAfterDetailedFailover()
			{
				OnRetryAfterDetailedFailoverHandler?.Invoke(sender, new EventArgs());
			}

			/// <summary>
			/// Returns true only when all three handlers are null, meaning this implementor no
			/// longer forwards any callback.
			/// </summary>
			internal static bool __IsEmpty(IOnFragmentInteractionListenerImplementor value)
			{
				return value.OnAbortAfterDetailedFailoverHandler == null && value.OnManualCaptureAfterDetailedFailoverHandler == null && value.OnRetryAfterDetailedFailoverHandler == null;
			}
		}
	}
}
