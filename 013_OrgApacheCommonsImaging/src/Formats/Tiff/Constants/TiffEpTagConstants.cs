/*
 * Makes a Java holder of TIFF/EP tag definitions and their numeric code values available to .NET.
 * The integer codes are plain C# constants. Each tag property and the list of all tags read a Java
 * static field through one shared JniPeerMembers instance on every access. Tag properties go
 * through GetTag, which builds the field's JNI signature from the field name and a tag-info class
 * name. It then wraps the returned reference in a managed peer of the requested type.
 */
namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants;

using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;
using Java.Interop;

[Register("org/apache/commons/imaging/formats/tiff/constants/TiffEpTagConstants", DoNotGenerateAcw = true)]
public sealed class TiffEpTagConstants : Java.Lang.Object
{
    /// <summary>
    /// JNI package prefix shared by the tag-info classes; GetTag appends a class's simple name and
    /// the closing semicolon to complete the descriptor.
    /// </summary>
    private const string TagInfoPackage = "Lorg/apache/commons/imaging/formats/tiff/taginfos/";

    /// <summary>
    /// Lookup table for the Java class used by every property below, so the class path must match
    /// the Java class exactly.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/constants/TiffEpTagConstants", typeof(TiffEpTagConstants));

    /// <summary>
    /// Being C# const values, these are copied into calling code at compile time and are not read
    /// from Java, so a change on the Java side is not seen here; resolution unit codes run 1 to 5.
    /// </summary>
    [Register("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_NONE")]
    public const int FocalPlaneResolutionUnitValueNone = 1;
    [Register("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES")]
    public const int FocalPlaneResolutionUnitValueInches = 2;
    [Register("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM")]
    public const int FocalPlaneResolutionUnitValueCm = 3;
    [Register("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM")]
    public const int FocalPlaneResolutionUnitValueMm = 4;
    [Register("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM")]
    public const int FocalPlaneResolutionUnitValueUm = 5;

    /// <summary>
    /// Sensing method codes run 1 to 8 with no gaps; like the values above, they are fixed at
    /// compile time.
    /// </summary>
    [Register("SENSING_METHOD_VALUE_MONOCHROME_AREA")]
    public const int SensingMethodValueMonochromeArea = 1;
    [Register("SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA")]
    public const int SensingMethodValueOneChipColorArea = 2;
    [Register("SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA")]
    public const int SensingMethodValueTwoChipColorArea = 3;
    [Register("SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA")]
    public const int SensingMethodValueThreeChipColorArea = 4;
    [Register("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA")]
    public const int SensingMethodValueColorSequentialArea = 5;
    [Register("SENSING_METHOD_VALUE_MONOCHROME_LINEAR")]
    public const int SensingMethodValueMonochromeLinear = 6;
    [Register("SENSING_METHOD_VALUE_TRILINEAR")]
    public const int SensingMethodValueTrilinear = 7;
    [Register("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
    public const int SensingMethodValueColorSequentialLinear = 8;

    /// <summary>
    /// Each tag property reads its Java static field anew. The type argument and the class-name
    /// string must name the same tag-info class: the string decides the JNI signature that is
    /// looked up, while the type decides the managed wrapper created.
    /// </summary>
    [Register("EXIF_TAG_BATTERY_LEVEL")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrRational ExifTagBatteryLevel
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrRational>("EXIF_TAG_BATTERY_LEVEL", "TagInfoAsciiOrRational");

    [Register("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts ExifTagCfarepeatPatternDim
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts>("EXIF_TAG_CFAREPEAT_PATTERN_DIM", "TagInfoShorts");

    [Register("EXIF_TAG_CFAPATTERN_2")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagCfapattern2
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes>("EXIF_TAG_CFAPATTERN_2", "TagInfoBytes");

    [Register("EXIF_TAG_EXPOSURE_INDEX")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagExposureIndex
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals>("EXIF_TAG_EXPOSURE_INDEX", "TagInfoRationals");

    [Register("EXIF_TAG_FLASH_ENERGY")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagFlashEnergy
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals>("EXIF_TAG_FLASH_ENERGY", "TagInfoRationals");

    [Register("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagFocalPlaneResolutionUnit
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort>("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "TagInfoShort");

    /// <summary>
    /// TagInfoRational and TagInfoRationals differ only by the trailing s, so the string passed
    /// must match the Java field's class exactly or the field lookup fails.
    /// </summary>
    [Register("EXIF_TAG_FOCAL_PLANE_XRESOLUTION")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagFocalPlaneXresolution
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational>("EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "TagInfoRational");

    [Register("EXIF_TAG_FOCAL_PLANE_YRESOLUTION")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagFocalPlaneYresolution
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational>("EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "TagInfoRational");

    [Register("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagImageHistoryExifIfd
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "TagInfoAscii");

    [Register("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagImageNumberExifIfd
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong>("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "TagInfoLong");

    [Register("EXIF_TAG_INTERLACE")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagInterlace
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort>("EXIF_TAG_INTERLACE", "TagInfoShort");

    [Register("EXIF_TAG_INTER_COLOR_PROFILE")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagInterColorProfile
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds>("EXIF_TAG_INTER_COLOR_PROFILE", "TagInfoUndefineds");

    [Register("EXIF_TAG_NOISE_1")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagNoise1
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds>("EXIF_TAG_NOISE_1", "TagInfoUndefineds");

    [Register("EXIF_TAG_SELF_TIMER_MODE")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagSelfTimerMode
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort>("EXIF_TAG_SELF_TIMER_MODE", "TagInfoShort");

    [Register("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSecurityClassificationExifIfd
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "TagInfoAscii");

    [Register("EXIF_TAG_SENSING_METHOD")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagSensingMethod
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort>("EXIF_TAG_SENSING_METHOD", "TagInfoShort");

    [Register("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagSpatialFrequencyResponse1
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds>("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "TagInfoUndefineds");

    [Register("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagTiffEpstandardId1
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes>("EXIF_TAG_TIFF_EPSTANDARD_ID_1", "TagInfoBytes");

    /// <summary>
    /// JNI lookups are case sensitive, so "TagInfoSShorts" has to keep both capital S letters
    /// exactly as the Java class spells them.
    /// </summary>
    [Register("EXIF_TAG_TIME_ZONE_OFFSET")]
    public static Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts ExifTagTimeZoneOffset
        => GetTag<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts>("EXIF_TAG_TIME_ZONE_OFFSET", "TagInfoSShorts");

    /// <summary>
    /// Reads a java.util.List field and wraps it as a non-generic IList; the wrapper takes over the
    /// local reference through TransferLocalRef.
    /// </summary>
    [Register("ALL_TIFF_EP_TAGS")]
    public static IList AllTiffEpTags
        => JavaList.FromJniHandle(_members.StaticFields.GetObjectValue("ALL_TIFF_EP_TAGS.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// Raw handle of the Java class, taken from the shared lookup table.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Tells the base class which Java class and managed type this binding stands for.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps an existing Java object; transfer states how the given reference's ownership passes to
    /// the base class.
    /// </summary>
    internal TiffEpTagConstants(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Builds the static field key from the field name, the package prefix and the class name; for
    /// example, ("EXIF_TAG_INTERLACE", "TagInfoShort") gives
    /// "EXIF_TAG_INTERLACE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;".
    /// GetObject then builds a peer of type T that owns the returned local reference.
    /// </summary>
    private static T GetTag<T>(string fieldName, string tagInfoClass)
        where T : Java.Lang.Object
    {
        JniObjectReference value = _members.StaticFields.GetObjectValue(fieldName + "." + TagInfoPackage + tagInfoClass + ";");
        return GetObject<T>(value.Handle, JniHandleOwnership.TransferLocalRef);
    }
}
