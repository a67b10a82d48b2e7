/*
 * Declares the managed form of a Java listener interface with a fatal-error callback and a
 * five-argument prediction callback, plus the pieces that turn those callbacks into .NET events.
 * When Java calls a listener backed by IOnObjectListenerImplementor, each callback raises the
 * matching EventHandler with the stored sender. OnPrediction first packs its arguments into an
 * ObjectPredictionEventArgs. Calls in the other direction, into a Java object, go through
 * IOnObjectListenerInvoker, which the Register attributes on the interface methods name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galritor.Cardscan.Base {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnObjectListener']"
	[Register ("com/galritor/cardscan/base/OnObjectListener", DoNotGenerateAcw=true)]
	[global::Java.Interop.JniTypeSignature ("com/galritor/cardscan/base/OnObjectListener", IsInterface=true)]
	interface IOnObjectListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnObjectListener']/method[@name='onObjectFatalError' and count(parameter)=0]"
		[Register ("onObjectFatalError", "()V", "GetOnObjectFatalErrorHandler:Com.Galritor.Cardscan.Base.IOnObjectListenerInvoker, CardscanBase")]
		void OnObjectFatalError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnObjectListener']/method[@name='onPrediction' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.util.List&lt;com.galritor.cardscan.base.ssd.DetectedSSDBox&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap']]"
		[Register ("onPrediction", "(Landroid/graphics/Bitmap;Ljava/util/List;IILandroid/graphics/Bitmap;)V", "GetOnPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_Handler:Com.Galritor.Cardscan.Base.IOnObjectListenerInvoker, CardscanBase")]
		void OnPrediction (global::Android.Graphics.Bitmap? p0, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1, int p2, int p3, global::Android.Graphics.Bitmap? p4);
	}

	/// <summary>
	/// Immutable carrier for one OnPrediction call. The constructor stores each argument as given,
	/// with no copying or null checks, so a null Bitmap or list reaches the subscriber as null.
	/// </summary>
	public class ObjectPredictionEventArgs : global::System.EventArgs
	{
		private readonly global::Android.Graphics.Bitmap? p0;
		private readonly global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1;
		private readonly int p2;
		private readonly int p3;
		private readonly global::Android.Graphics.Bitmap? p4;
		public ObjectPredictionEventArgs (global::Android.Graphics.Bitmap? p0, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1, int p2, int p3, global::Android.Graphics.Bitmap? p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}
		/// <summary>
		/// P0 to P4 return the constructor arguments in call order: Bitmap, list of DetectedSSDBox,
		/// two ints, then a second Bitmap.
		/// </summary>
		public global::Android.Graphics.Bitmap? P0 { get { return p0; } }

		public global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? P1 { get { return p1; } }

		public int P2 { get { return p2; } }

		public int P3 { get { return p3; } }

		public global::Android.Graphics.Bitmap? P4 { get { return p4; } }
	}
	/// <summary>
	/// Java-visible object whose two callbacks are forwarded to managed event handlers. It is
	/// registered under its own Java name, so Java code can hold it as an OnObjectListener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/galritor/cardscan/base/OnObjectListenerImplementor")]
	internal sealed class IOnObjectListenerImplementor : global::Java.Lang.Object, IOnObjectListener {
		/// <summary>
		/// Passed as the sender to every handler, so subscribers see the value given to the
		/// constructor rather than this listener object.
		/// </summary>
		object sender;
		public EventHandler OnObjectFatalErrorHandler;
		public EventHandler<ObjectPredictionEventArgs> OnPredictionHandler;

		public IOnObjectListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galritor/cardscan/base/OnObjectListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java instance whose local reference the base constructor took over.
			// The sender is stored only after the Java peer exists.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		public void OnObjectFatalError ()
		{
			// With no subscriber the callback is dropped silently. Each raise gets a fresh
			// EventArgs instance.
			if (OnObjectFatalErrorHandler != null)
				OnObjectFatalErrorHandler (this.sender, new EventArgs ());
		}

		public void OnPrediction (global::Android.Graphics.Bitmap? p0, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1, int p2, int p3, global::Android.Graphics.Bitmap? p4)
		{
			// The five arguments are wrapped unchanged, so a subscriber reading P1 gets the same
			// list object this call received.
			if (OnPredictionHandler != null)
				OnPredictionHandler (this.sender, new ObjectPredictionEventArgs (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// True only when both handlers are null, meaning the listener would forward nothing.
		/// </summary>
		internal static bool __IsEmpty (IOnObjectListenerImplementor value)
		{
			return value.OnObjectFatalErrorHandler == null && value.OnPredictionHandler == null;
		}
	}
}
