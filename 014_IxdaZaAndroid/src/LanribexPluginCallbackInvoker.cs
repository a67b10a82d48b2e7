/*
 * Wraps a Java object of type com/lanribex/android/sdk/LanribexPluginCallback, known only by its
 * JNI handle, as a managed LanribexPluginCallback so managed code can hold and pass it. Every
 * member lookup goes through one static _members table bound to that Java type name.
 */
#pragma warning disable 1591

using System;

namespace IxdaZa.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk']/interface[@name='LanribexPluginCallback']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/LanribexPluginCallback", DoNotGenerateAcw=true)]
	internal class LanribexPluginCallbackInvoker : global::IxdaZa.Android.LanribexPluginCallback {

		/// <summary>
		/// Adopts an existing Java reference, and transfer tells the base whether this peer takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		public LanribexPluginCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/LanribexPluginCallback", typeof (LanribexPluginCallbackInvoker));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
