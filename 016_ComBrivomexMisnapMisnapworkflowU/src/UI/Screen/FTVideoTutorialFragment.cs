/*
 * Gives managed code access to a Java fragment class and its nested listener interface through
 * JNI, in both directions. A managed call to OnCheckedChanged is marshalled into a two-slot JNI
 * argument array and sent to the Java virtual method through _members. A call from Java enters
 * through a lazily created native delegate, which locates the managed peer and calls the same
 * virtual method. For the listener, the invoker calls a Java implementation by a cached method ID.
 * The implementor relays the Java done callback to a managed EventHandler.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using AndroidX.Fragment.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using String = System.String;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen
{
	[Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTVideoTutorialFragment", DoNotGenerateAcw=true)]
	public class FTVideoTutorialFragment : AndroidX.Fragment.App.Fragment, Android.Widget.CompoundButton.IOnCheckedChangeListener
	{
		/// <summary>
		/// Hides the inherited class_ref so that code using it gets this Java class's handle
		/// instead of the base fragment's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime binds an existing Java object; transfer says who owns the incoming
		/// JNI reference.
		/// </summary>
		protected FTVideoTutorialFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe FTVideoTutorialFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already exists for this peer, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Creating the Java object from GetType() gives a managed subclass its own Java class.
			// The handle is stored before FinishCreateInstance runs the Java constructor, so
			// callbacks made from that constructor resolve to this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java callback; it lives in a static field so the native pointer
		/// handed to Java stays valid.
		/// </summary>
		static Delegate cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on OnCheckedChanged; the first call creates
		/// the delegate and later calls reuse it.
		/// </summary>
		static Delegate GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler ()
		{
			if (cb_onCheckedChanged_Landroid_widget_CompoundButton_Z == null)
				cb_onCheckedChanged_Landroid_widget_CompoundButton_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnCheckedChanged_Landroid_widget_CompoundButton_Z);
			return cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
		}

		/// <summary>
		/// Runs when Java calls onCheckedChanged. It wraps both handles without taking ownership
		/// and calls the virtual method, so a managed override is reached.
		/// </summary>
		static void n_OnCheckedChanged_Landroid_widget_CompoundButton_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_buttonView, bool dontShowAgain)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTVideoTutorialFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var buttonView = global::Java.Lang.Object.GetObject<Android.Widget.CompoundButton> (native_buttonView, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckedChanged (buttonView, dontShowAgain);
		}
#pragma warning restore 0169

		[Register ("onCheckedChanged", "(Landroid/widget/CompoundButton;Z)V", "GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler")]
		public virtual unsafe void OnCheckedChanged (Android.Widget.CompoundButton buttonView, bool dontShowAgain)
		{
			try {
				// Slot 0 holds the button reference, or null when buttonView is null, and slot 1
				// holds the boolean, matching the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((buttonView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonView).Handle);
				__args [1] = new JniArgumentValue (dontShowAgain);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCheckedChanged.(Landroid/widget/CompoundButton;Z)V", this, __args);
			} finally {
				// Prevents buttonView from being collected, and its handle released, before the
				// Java call finishes.
				global::System.GC.KeepAlive (buttonView);
			}
		}

		/// <summary>
		/// Maps the Java class name to this managed type for all peer lookups in the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTVideoTutorialFragment", typeof (FTVideoTutorialFragment));

		/// <summary>
		/// Lets managed code call a Java object that implements the listener.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTVideoTutorialFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
		internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener {

			/// <summary>
			/// Global reference to the wrapped object's own class; it backs method ID lookup and
			/// ThresholdClass and is freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnFragmentInteractionListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (handle, transfer);
			}

			/// <summary>
			/// Evaluated before the base constructor runs, so an object of the wrong Java class
			/// raises InvalidCastException and is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.misnapworkflow_UX2.ui.screen.FTVideoTutorialFragment.OnFragmentInteractionListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference at most once, because it is zeroed afterwards.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFragmentInteractionListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference would be invalid after the current JNI frame, so a
				// global reference is kept and the local one is deleted.
				IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (__class_ref);
				JNIEnv.DeleteLocalRef (__class_ref);
			}

			static Delegate cb_onFTVideoTutorialDone;
#pragma warning disable 0169
			static Delegate GetOnFTVideoTutorialDoneHandler ()
			{
				if (cb_onFTVideoTutorialDone == null)
					cb_onFTVideoTutorialDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFTVideoTutorialDone);
				return cb_onFTVideoTutorialDone;
			}

			/// <summary>
			/// Entry for the Java done callback; it finds the managed implementation without taking
			/// ownership and calls it.
			/// </summary>
			static void n_OnFTVideoTutorialDone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTVideoTutorialFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTVideoTutorialFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnFTVideoTutorialDone ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Filled from the runtime class on the first call, then reused by every later call on
			/// this invoker.
			/// </summary>
			IntPtr id_onFTVideoTutorialDone;
			public void OnFTVideoTutorialDone ()
			{
				if (id_onFTVideoTutorialDone == IntPtr.Zero)
					id_onFTVideoTutorialDone = JNIEnv.GetMethodID (class_ref, "onFTVideoTutorialDone", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onFTVideoTutorialDone);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTVideoTutorialFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));
		}

		[global::Android.Runtime.Register ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTVideoTutorialFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, IOnFragmentInteractionListener {
			/// <summary>
			/// Sent as the first argument of Handler on every callback.
			/// </summary>
			object sender;

			public IOnFragmentInteractionListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTVideoTutorialFragment_OnFragmentInteractionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public
			EventHandler Handler;
			public void OnFTVideoTutorialDone ()
			{
				// The local copy keeps a concurrent unsubscribe from nulling Handler between the
				// check and the call; when nothing is attached, nothing happens.
				var __h = Handler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
			{
				// True when Handler has no delegate attached.
				return value.Handler == null;
			}
		}
/// <summary>
/// Tells the runtime which invoker type wraps Java objects of this interface.
/// </summary>
[Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTVideoTutorialFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTVideoTutorialFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : IJavaObject {

			/// <summary>
			/// Gives the handler factory and assembly the runtime uses to route the Java call into
			/// a managed implementation.
			/// </summary>
			[Register ("onFTVideoTutorialDone", "()V", "GetOnFTVideoTutorialDoneHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTVideoTutorialFragment/IOnFragmentInteractionListenerInvoker, MiSnapWorkflow")]
			void OnFTVideoTutorialDone ();
		}
	}
}
