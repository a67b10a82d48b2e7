using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Common {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.imaging.common']/interface[@name='ImageMetadata']"
	[Register ("org/apache/commons/imaging/common/ImageMetadata", "", "Org.Apache.Commons.Imaging.Common.IImageMetadataInvoker")]
	public partial interface IImageMetadata : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/interface[@name='ImageMetadata']/method[@name='getItems' and count(parameter)=0]"
		System.Collections.Generic.IList<IImageMetadataImageMetadataItem> Items {
			// The Java getItems() returns a java.util.List, which reaches .NET as an IList of item
			// wrappers. The handler string must match a method on IImageMetadataInvoker in
			// CommonsImaging, or managed implementations cannot be bound. The JNI signature
			// "()Ljava/util/List;" must stay in step with the Java method.
			[Register ("getItems", "()Ljava/util/List;", "GetGetItemsHandler:Org.Apache.Commons.Imaging.Common.IImageMetadataInvoker, CommonsImaging")] get;
		}

		/// <summary>
		/// Returns a string representation of the metadata.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/interface[@name='ImageMetadata']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler:Org.Apache.Commons.Imaging.Common.IImageMetadataInvoker, CommonsImaging")]
		string ToString (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.imaging.common']/interface[@name='ImageMetadata.ImageMetadataItem']"
	[Register ("org/apache/commons/imaging/common/ImageMetadata$ImageMetadataItem", "", "Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItemInvoker")]
	public partial interface IImageMetadataImageMetadataItem : IJavaObject {

		/// <summary>
		/// Returns a string representation of the item.
		/// </summary>
		/// <returns>
		/// A string representation of the item.
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/interface[@name='ImageMetadata.ImageMetadataItem']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItemInvoker, CommonsImaging")]
		string ToString ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/interface[@name='ImageMetadata.ImageMetadataItem']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler:Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItemInvoker, CommonsImaging")]
		string ToString (string p0);

	}

}
