using System;
using Android.Runtime;

namespace Org.Apache.Commons.Imaging {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.imaging']/interface[@name='ImageFormat']"
	[Register ("org/apache/commons/imaging/ImageFormat", "", "Org.Apache.Commons.Imaging.IImageFormatInvoker")]
	public partial interface IImageFormat : IJavaObject {
		/// <summary>
		/// Return the extension to be used for this image format.
		/// </summary>
		///  <returns>
		/// The extension for the format.
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/interface[@name='ImageFormat']/method[@name='getExtension' and count(parameter)=0]"
		string Extension {
			// The handler name and the assembly name CommonsImaging must match the invoker type.
			// Otherwise, calls into a managed implementation cannot be bound.
			[Register ("getExtension", "()Ljava/lang/String;", "GetGetExtensionHandler:Org.Apache.Commons.Imaging.IImageFormatInvoker, CommonsImaging")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/interface[@name='ImageFormat']/method[@name='getName' and count(parameter)=0]"
		string Name {
			// Same handler rule as Extension: name, JNI signature and assembly must agree with
			// IImageFormatInvoker.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.Apache.Commons.Imaging.IImageFormatInvoker, CommonsImaging")] get;
		}

	}
}
