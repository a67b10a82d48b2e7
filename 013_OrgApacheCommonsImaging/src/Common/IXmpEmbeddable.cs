/*
 * Binds the Java XmpEmbeddable interface to C#, offering one method that takes a ByteSource and a
 * string-keyed map and returns a string.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Common;

/// <summary>Java interface: org.apache.commons.imaging.common.XmpEmbeddable</summary>
[Register("org/apache/commons/imaging/common/XmpEmbeddable", "", "Org.Apache.Commons.Imaging.Common.IXmpEmbeddableInvoker")]
public interface IXmpEmbeddable : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Register gives the Java method name, its JNI signature and the handler on the Invoker class
    /// used when Java calls a managed implementation.
    /// </summary>
    [Register("getXmpXml", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler:Org.Apache.Commons.Imaging.Common.IXmpEmbeddableInvoker, CommonsImaging")]
    string GetXmpXml(global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> p1);
}
