/*
 * Turns Java camera-open callbacks into a .NET event. The constructor creates a matching Java
 * object for this instance and keeps the sender. Each OnCameraOpen call then forwards to the
 * current Handler with that sender and the camera wrapped in CameraOpenEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Galritor.Cardscan.Base
{
	[Register ("mono/com/galritor/cardscan/base/OnCameraOpenListenerImplementor")]
	internal sealed class IOnCameraOpenListenerImplementor : global::Java.Lang.Object, global::Com.Galritor.Cardscan.Base.IOnCameraOpenListener {

		object sender;
		public IOnCameraOpenListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galritor/cardscan/base/OnCameraOpenListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Com.Galritor.Cardscan.Base.CameraOpenEventArgs>? Handler;
		public void OnCameraOpen (global::Android.Hardware.Camera? p0)
		{
			// Handler is read into a local once, so the null check and the call see the same
			// delegate even if Handler is cleared in between.
			global::System.EventHandler<global::Com.Galritor.Cardscan.Base.CameraOpenEventArgs>? handler = this.Handler;
			if (handler != null)
				handler (this.sender, new global::Com.Galritor.Cardscan.Base.CameraOpenEventArgs (p0));
		}
		internal static bool __IsEmpty (IOnCameraOpenListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
