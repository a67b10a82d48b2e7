/*
 * Binds the Java IptcType interface so C# code can read a string name and an integer type from a
 * Java peer object, with each get accessor mapped to a Java getter by its Register attribute.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc;

/// <summary>Java interface: org.apache.commons.imaging.formats.jpeg.iptc.IptcType</summary>
[Register("org/apache/commons/imaging/formats/jpeg/iptc/IptcType", "", "Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcTypeInvoker")]
public interface IIptcType : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    string Name
    {
        [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcTypeInvoker, CommonsImaging")]
        get;
    }

    int Type
    {
        [Register("getType", "()I", "GetGetTypeHandler:Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcTypeInvoker, CommonsImaging")]
        get;
    }

    [Register("toString", "()Ljava/lang/String;", "GetToStringHandler:Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcTypeInvoker, CommonsImaging")]
    string ToString();
}
