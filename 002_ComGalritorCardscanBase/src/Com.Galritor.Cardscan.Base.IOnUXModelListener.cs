using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galritor.Cardscan.Base {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnUXModelListener']"
	[Register ("com/galritor/cardscan/base/OnUXModelListener", DoNotGenerateAcw=true)]
	[global::Java.Interop.JniTypeSignature ("com/galritor/cardscan/base/OnUXModelListener", IsInterface=true)]
	interface IOnUXModelListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnUXModelListener']/method[@name='onObjectFatalError' and count(parameter)=0]"
		[Register ("onObjectFatalError", "()V", "GetOnObjectFatalErrorHandler:Com.Galritor.Cardscan.Base.IOnUXModelListenerInvoker, CardscanBase")]
		void OnObjectFatalError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='OnUXModelListener']/method[@name='onUXModelPrediction' and count(parameter)=12]"
		[Register ("onUXModelPrediction", "(Landroid/graphics/Bitmap;Ljava/util/List;Ljava/lang/String;ZLcom/galritor/cardscan/base/Expiry;Ljava/util/List;Lcom/galritor/cardscan/base/DetectedBox;Lcom/galritor/cardscan/base/UXModelResult;IILandroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetOnUXModelPrediction_Landroid_graphics_Bitmap_Ljava_util_List_Ljava_lang_String_ZLcom_galritor_cardscan_base_Expiry_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Lcom_galritor_cardscan_base_UXModelResult_IILandroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler:Com.Galritor.Cardscan.Base.IOnUXModelListenerInvoker, CardscanBase")]
		void OnUXModelPrediction (global::Android.Graphics.Bitmap? p0, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? p1, string? p2, bool p3, global::Com.Galritor.Cardscan.Base.Expiry? p4, global::System.Collections.Generic.IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? p5, global::Com.Galritor.Cardscan.Base.DetectedBox? p6, global::Com.Galritor.Cardscan.Base.UXModelResult? p7, int p8, int p9, global::Android.Graphics.Bitmap? p10, global::Android.Graphics.Bitmap? p11);
	}
}
