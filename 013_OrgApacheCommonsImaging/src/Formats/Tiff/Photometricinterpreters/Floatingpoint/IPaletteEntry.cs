/*
 * Binds the Java PaletteEntry interface: two float bounds are read through get-only properties,
 * and three queries take no value or one float and return a boolean or an int.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint;

/// <summary>Java interface: org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint.PaletteEntry</summary>
[Register("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PaletteEntry", "", "Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker")]
public interface IPaletteEntry : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// This is a get-only property over the Java getLowerBound method; JNI code F is a 32-bit
    /// float.
    /// </summary>
    float LowerBound
    {
        [Register("getLowerBound", "()F", "GetGetLowerBoundHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
        get;
    }

    float UpperBound
    {
        [Register("getUpperBound", "()F", "GetGetUpperBoundHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
        get;
    }

    /// <summary>
    /// JNI return code Z is a Java boolean; unlike IsCovered, this query takes no argument.
    /// </summary>
    [Register("coversSingleEntry", "()Z", "GetCoversSingleEntryHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
    bool CoversSingleEntry();

    /// <summary>
    /// Takes one float (F) and returns the Java int (I) that the Java implementation computes.
    /// </summary>
    [Register("getARGB", "(F)I", "GetGetARGB_FHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
    int GetARGB(float p0);

    /// <summary>
    /// This boolean query takes one float value; its signature has the same shape as GetARGB except
    /// for the Z return.
    /// </summary>
    [Register("isCovered", "(F)Z", "GetIsCovered_FHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
    bool IsCovered(float p0);
}
