/*
 * Binds the Java ScanlineFilter interface, whose one method takes three byte arrays and returns
 * nothing.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters;

/// <summary>Java interface: org.apache.commons.imaging.formats.png.scanlinefilters.ScanlineFilter</summary>
[Register("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilter", "", "Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.IScanlineFilterInvoker")]
public partial interface IScanlineFilter : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Signature ([B[B[B)V means three Java byte arrays and a void return; the parameters are
    /// nullable and unnamed, so only their order tells them apart.
    /// </summary>
    [Register("unfilter", "([B[B[B)V", "GetUnfilter_arrayBarrayBarrayBHandler:Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.IScanlineFilterInvoker, CommonsImaging")]
    void Unfilter(byte[]? p0, byte[]? p1, byte[]? p2);
}
