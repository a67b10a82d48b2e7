using System;
using Android.Runtime;

namespace Com.Galritor.Cardscan.Base {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='TestingImageReaderInternal']"
	[Register ("com/galritor/cardscan/base/TestingImageReaderInternal", "", "Com.Galritor.Cardscan.Base.ITestingImageReaderInternalInvoker")]
	[global::Java.Interop.JniTypeSignature ("com/galritor/cardscan/base/TestingImageReaderInternal", IsInterface=true)]
	public interface ITestingImageReaderInternal : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/interface[@name='TestingImageReaderInternal']/method[@name='nextImage' and count(parameter)=0]"
		[Register ("nextImage", "()Landroid/graphics/Bitmap;", "GetNextImageHandler:Com.Galritor.Cardscan.Base.ITestingImageReaderInternalInvoker, CardscanBase")]
		global::Android.Graphics.Bitmap? NextImage ();
	}
}
