/*
 * Binds an abstract Java dialog fragment class whose one abstract method, parseArguments, can be
 * implemented in a managed subclass. It also wraps Java objects of the class's nested lifecycle
 * callback interface. When Java calls parseArguments, the runtime obtains a cached delegate from
 * GetParseArgumentsHandler, and n_ParseArguments finds the managed peer and dispatches to the
 * subclass override. The nested invoker only maps callback handles to managed objects and holds a
 * global class reference until disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI
{
	/// <summary>
	/// Abstract base of the SDK's web fragments (ProviderFragment). Java objects of it without a
	/// managed subclass are wrapped by WebViewFragmentInvoker.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='WebViewFragment']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/WebViewFragment", DoNotGenerateAcw=true)]
	public abstract class WebViewFragment : global::AndroidX.Fragment.App.DialogFragment
	{
		/// <summary>
		/// Native-callable delegate for parseArguments. It is created on first request and kept in
		/// this static field, so the same delegate is reused every time.
		/// </summary>
		static Delegate cb_parseArguments;

		/// <summary>
		/// Class reference of the abstract Java class. ThresholdClass returns the same value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Constructor for wrapping an existing Java fragment. Managed subclasses can chain to it
		/// because it is protected.
		/// </summary>
		protected WebViewFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Handler named in the Register attribute on ParseArguments. _JniMarshal_PP_V matches a
		/// Java method with no arguments and a void return, so the delegate takes only the JNI
		/// environment and this.
		/// </summary>
		static Delegate GetParseArgumentsHandler ()
		{
			if (cb_parseArguments == null)
				cb_parseArguments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ParseArguments);
			return cb_parseArguments;
		}

		/// <summary>
		/// Looks up the managed peer for the Java fragment without taking ownership of the
		/// reference, then calls the abstract method. Virtual dispatch picks the most derived
		/// managed override.
		/// </summary>
		static void n_ParseArguments (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::IxdaZa.Android.UI.WebViewFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ParseArguments ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='WebViewFragment']/method[@name='parseArguments' and count(parameter)=0]"
		[global::Android.Runtime.Register ("parseArguments", "()V", "GetParseArgumentsHandler")]
		protected abstract void ParseArguments ();

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/interface[@name='WebViewFragment.WebViewFragmentLifecycleCallbacks']"
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/WebViewFragment$WebViewFragmentLifecycleCallbacks", "", "IxdaZa.Android.UI.WebViewFragment/IWebViewFragmentLifecycleCallbacksInvoker")]
		public interface IWebViewFragmentLifecycleCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
		}

		/// <summary>
		/// Wraps a Java object that implements WebViewFragment.WebViewFragmentLifecycleCallbacks; ProviderFragment.Present takes it as its result callback.
		/// </summary>
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/WebViewFragment$WebViewFragmentLifecycleCallbacks", DoNotGenerateAcw=true)]
		internal class IWebViewFragmentLifecycleCallbacksInvoker : global::Java.Lang.Object, IWebViewFragmentLifecycleCallbacks {
			/// <summary>
			/// Class of the lifecycle callback interface, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the callback object's runtime class, held from construction
			/// until Dispose.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IWebViewFragmentLifecycleCallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IWebViewFragmentLifecycleCallbacks> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. On a mismatch it throws
			/// InvalidCastException with the actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.WebViewFragment.WebViewFragmentLifecycleCallbacks"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once and zeroes it, so a repeated Dispose skips
			/// the deletion.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IWebViewFragmentLifecycleCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference from GetObjectClass is local to the current JNI frame, so it
				// is made global before being stored and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/WebViewFragment$WebViewFragmentLifecycleCallbacks", typeof (IWebViewFragmentLifecycleCallbacksInvoker));
		}

		/// <summary>
		/// Binding data for the abstract class. Every class-reference and threshold property of
		/// WebViewFragment reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/WebViewFragment", typeof (WebViewFragment));
	}
}
