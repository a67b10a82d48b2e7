/*
 * Binds an existing Java activity class so managed code can hold and pass its instances, and wraps
 * Java objects of its nested callback interface. Neither type exposes a member to call. Each one
 * only maps a Java reference to a managed peer, and the callback invoker keeps a global reference
 * to the callback object's runtime class until it is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/class[@name='WebLoginActivity']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/WebLoginActivity", DoNotGenerateAcw=true)]
	public class WebLoginActivity : global::AndroidX.AppCompat.App.AppCompatActivity
	{
		/// <summary>
		/// Class reference of the bound activity class, taken from the shared static _members. It
		/// is internal so other bindings in the assembly can reach it.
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
			// Unlike the invoker below, the activity reports the fixed bound class here, not the
			// runtime class of each instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java activity that already exists. The transfer value says whether the
		/// new peer owns the passed reference. No managed constructor here creates a new Java
		/// instance.
		/// </summary>
		protected WebLoginActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui']/interface[@name='WebLoginActivity.WebLoginActivityCallback']"
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback", "", "IxdaZa.Android.UI.WebLoginActivity/IWebLoginActivityCallbackInvoker")]
		public interface IWebLoginActivityCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
		}

		/// <summary>
		/// Wraps a Java object that implements WebLoginActivity.WebLoginActivityCallback; Presenter.AddWebLoginLifecycleCallback takes it and GetWebLoginCallback returns it.
		/// </summary>
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback", DoNotGenerateAcw=true)]
		internal class IWebLoginActivityCallbackInvoker : global::Java.Lang.Object, IWebLoginActivityCallback {
			/// <summary>
			/// Class of the callback interface itself, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the callback object's concrete class. It is created in the
			/// constructor and deleted and zeroed in Dispose.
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

			public static IWebLoginActivityCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IWebLoginActivityCallback> (handle, transfer);
			}

			/// <summary>
			/// Called in the base constructor's argument, so a handle that does not implement the
			/// callback interface throws InvalidCastException before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.ui.WebLoginActivity.WebLoginActivityCallback"));
				return handle;
			}

			/// <summary>
			/// Zeroing the field after deletion keeps a repeated Dispose from deleting the same
			/// global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IWebLoginActivityCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and freed straight away,
				// since a local reference is only valid in the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/WebLoginActivity$WebLoginActivityCallback", typeof (IWebLoginActivityCallbackInvoker));
		}

		/// <summary>
		/// Shared binding data for the activity class. class_ref, JniPeerMembers, ThresholdClass
		/// and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/WebLoginActivity", typeof (WebLoginActivity));
	}
}
