/*
 * Declares the managed form of a Java scan-listener interface with a fatal-error callback and a
 * seven-argument prediction callback, and the parts that turn those callbacks into .NET events.
 * When Java calls a listener backed by IOnScanListenerImplementor, each callback raises the
 * matching EventHandler with the stored sender. OnPrediction first packs its arguments into a
 * ScanPredictionEventArgs. Calls from managed code into a Java implementation go through
 * IOnScanListenerInvoker, which the Register attributes name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galritor.Cardscan.Base {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnScanListener']"
	[Register ("com/galritor/cardscan/base/OnScanListener", DoNotGenerateAcw=true)]
	[global::Java.Interop.JniTypeSignature ("com/galritor/cardscan/base/OnScanListener", IsInterface=true)]
	interface IOnScanListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnScanListener']/method[@name='onFatalError' and count(parameter)=0]"
		[Register ("onFatalError", "()V", "GetOnFatalErrorHandler:Com.Galritor.Cardscan.Base.IOnScanListenerInvoker, CardscanBase")]
		void OnFatalError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnScanListener']/method[@name='onPrediction' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galritor.cardscan.base.Expiry'] and parameter[3][@type='android.graphics.Bitmap'] and parameter[4][@type='java.util.List&lt;com.galritor.cardscan.base.DetectedBox&gt;'] and parameter[5][@type='com.galritor.cardscan.base.DetectedBox'] and parameter[6][@type='android.graphics.Bitmap'] and parameter[7][@type='android.graphics.Bitmap']]"
		[Register ("onPrediction", "(Ljava/lang/String;Lcom/galritor/cardscan/base/Expiry;Landroid/graphics/Bitmap;Ljava/util/List;Lcom/galritor/cardscan/base/DetectedBox;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetOnPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler:Com.Galritor.Cardscan.Base.IOnScanListenerInvoker, CardscanBase")]
		void OnPrediction (string? p0, global::Com.Galritor.Cardscan.Base.Expiry? p1, global::Android.Graphics.Bitmap? p2, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p3, global::Com.Galritor.Cardscan.Base.DetectedBox? p4, global::Android.Graphics.Bitmap? p5, global::Android.Graphics.Bitmap? p6);
	}

	/// <summary>
	/// Immutable record of one OnPrediction call. Each of the seven arguments is stored exactly as
	/// received, including nulls, and nothing is copied or checked.
	/// </summary>
	public class ScanPredictionEventArgs : global::System.EventArgs
	{
		private readonly string? p0;
		private readonly global::Com.Galritor.Cardscan.Base.Expiry? p1;
		private readonly global::Android.Graphics.Bitmap? p2;
		private readonly global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p3;
		private readonly global::Com.Galritor.Cardscan.Base.DetectedBox? p4;
		private readonly global::Android.Graphics.Bitmap? p5;
		private readonly global::Android.Graphics.Bitmap? p6;
		public ScanPredictionEventArgs (string? p0, global::Com.Galritor.Cardscan.Base.Expiry? p1, global::Android.Graphics.Bitmap? p2, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p3, global::Com.Galritor.Cardscan.Base.DetectedBox? p4, global::Android.Graphics.Bitmap? p5, global::Android.Graphics.Bitmap? p6)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
			this.p6 = p6;
		}
		/// <summary>
		/// P0 to P6 return the arguments in call order: string, Expiry, Bitmap, list of
		/// DetectedBox, a single DetectedBox, then two more Bitmaps.
		/// </summary>
		public string? P0 { get { return p0; } }

		public global::Com.Galritor.Cardscan.Base.Expiry? P1 { get { return p1; } }

		public global::Android.Graphics.Bitmap? P2 { get { return p2; } }

		public global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? P3 { get { return p3; } }

		public global::Com.Galritor.Cardscan.Base.DetectedBox? P4 { get { return p4; } }

		public global::Android.Graphics.Bitmap? P5 { get { return p5; } }

		public global::Android.Graphics.Bitmap? P6 { get { return p6; } }
	}
	/// <summary>
	/// Java-visible listener object that turns the two OnScanListener callbacks into managed event
	/// raises. It has its own registered Java name so Java can hold and call it.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/galritor/cardscan/base/OnScanListenerImplementor")]
	internal sealed class IOnScanListenerImplementor : global::Java.Lang.Object, IOnScanListener {
		/// <summary>
		/// Given to every handler as the sender in place of this listener object.
		/// </summary>
		object sender;
		public EventHandler OnFatalErrorHandler;
		public EventHandler<ScanPredictionEventArgs> OnPredictionHandler;

		public IOnScanListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galritor/cardscan/base/OnScanListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Finishes the Java instance whose local reference the base constructor took over.
			// Only after that is the sender stored.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		public void OnFatalError ()
		{
			// If no handler is attached, the call has no effect. Otherwise a new EventArgs is
			// built for each raise.
			if (OnFatalErrorHandler != null)
				OnFatalErrorHandler (this.sender, new EventArgs ());
		}

		public void OnPrediction (string? p0, global::Com.Galritor.Cardscan.Base.Expiry? p1, global::Android.Graphics.Bitmap? p2, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p3, global::Com.Galritor.Cardscan.Base.DetectedBox? p4, global::Android.Graphics.Bitmap? p5, global::Android.Graphics.Bitmap? p6)
		{
			// All seven arguments are packed without change, so a subscriber reading P3 gets the
			// same list object passed to this method.
			if (OnPredictionHandler != null)
				OnPredictionHandler (this.sender, new ScanPredictionEventArgs (p0, p1, p2, p3, p4, p5, p6));
		}

		/// <summary>
		/// True only when neither handler is attached, meaning the listener forwards nothing.
		/// </summary>
		internal static bool __IsEmpty (IOnScanListenerImplementor value)
		{
			return value.OnFatalErrorHandler == null && value.OnPredictionHandler == null;
		}
	}
}
