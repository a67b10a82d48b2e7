/*
 * Exposes the TIFF tag definitions and the numeric codes those tags may hold to C# code running on
 * Android, by binding a Java constants class through JNI. Enumerated tag values are compile-time
 * C# constants, while each tag definition is a static property that on every read asks the Java
 * class for a static field through the shared _members peer table and wraps the returned reference
 * as a managed object of the matching TagInfo class. The static _members field is initialized with
 * the type, so it exists before any property runs, and every property, class_ref and the peer
 * overrides read it. The class is sealed and has only an internal wrapping constructor, so callers
 * use its static members and never instantiate it themselves.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants {
    /// <summary>
    /// Links this managed type to the Java class by its JNI name. DoNotGenerateAcw=true stops an
    /// Android callable wrapper from being generated, because the Java class already exists and is
    /// only being bound. The same JNI name string is passed to _members at the end of the class,
    /// and the two must stay identical for every field lookup to reach the right Java class.
    /// </summary>
    [global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/constants/TiffTagConstants", DoNotGenerateAcw=true)]
    public sealed class TiffTagConstants : global::Java.Lang.Object {

        /// <summary>
        /// Each Register attribute on a constant records the Java field name it mirrors. These are
        /// C# const fields, so their values are copied into calling assemblies at compile time and
        /// are never read from Java at run time; changing a value here reaches a caller only after
        /// that caller is rebuilt. Every compression code in this list fits in an unsigned 16-bit
        /// value, matching the short-typed TiffTagCompression property below. Code 8 and the code
        /// 0x80b2 (32946) are both named deflate, so a deflate test against only one of them misses
        /// data tagged with the other.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_ADOBE_DEFLATE")]
        public const int CompressionValueAdobeDeflate = (int) 8;

        /// <summary>
        /// Hex and decimal literals are mixed through this list; 0x8003 is 32771. Codes at or above
        /// 0x8000 (32768) turn negative if the raw field is read into a signed C# short: 32771
        /// becomes 32771 - 65536 = -32765. Comparisons against these constants therefore need the
        /// stored value widened as unsigned first, for example (value &amp; 0xFFFF), or they
        /// silently never match.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_CCIRLEW")]
        public const int CompressionValueCcirlew = (int) 0x8003;

        /// <summary>
        /// Codes 1 through 10 form a contiguous run, from uncompressed (1) up to JBIG color (10),
        /// but the members are listed alphabetically, so that run is spread across the whole block
        /// rather than kept in numeric order.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_CCITT_1D")]
        public const int CompressionValueCcitt1d = (int) 2;

        /// <summary>
        /// 0x80b3 is 32947, one above the 0x80b2 (32946) deflate code that follows it.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_DCS")]
        public const int CompressionValueDcs = (int) 0x80b3;

        /// <summary>
        /// 0x80b2 is 32946. This is the second deflate-named code alongside
        /// CompressionValueAdobeDeflate (8); both denote deflate-compressed data, so code that
        /// dispatches on compression must list both values.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_DEFLATE")]
        public const int CompressionValueDeflate = (int) 0x80b2;

        /// <summary>
        /// 0x8001 is 32769, one above the 0x8000 boundary where a signed 16-bit read turns negative
        /// (here to -32767).
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_EPSON_ERF_COMPRESSED")]
        public const int CompressionValueEpsonErfCompressed = (int) 0x8001;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_IT8BL")]
        public const int CompressionValueIt8bl = (int) 0x8082;

        /// <summary>
        /// The four IT8 codes are consecutive, 0x807f through 0x8082 (32895 to 32898). Alphabetical
        /// listing puts BL (32898) before CTPAD (32895), so their order in this file says nothing
        /// about their numeric order.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_IT8CTPAD")]
        public const int CompressionValueIt8ctpad = (int) 0x807f;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_IT8LW")]
        public const int CompressionValueIt8lw = (int) 0x8080;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_IT8MP")]
        public const int CompressionValueIt8mp = (int) 0x8081;

        /// <summary>
        /// 0x8765 is 34661. Three different codes carry JBIG in their names: this one and the small
        /// codes 9 and 10 below, so a JBIG check must decide which of them it accepts.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_JBIG")]
        public const int CompressionValueJbig = (int) 0x8765;

        /// <summary>
        /// 9 and 10 sit directly after Adobe deflate (8) in the low contiguous run of codes.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_JBIG_B_AND_W")]
        public const int CompressionValueJbigBAndW = (int) 9;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_JBIG_COLOR")]
        public const int CompressionValueJbigColor = (int) 10;

        /// <summary>
        /// JPEG (7) and old-style JPEG (6) are distinct codes; a test for 7 alone does not match
        /// data tagged 6.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_JPEG")]
        public const int CompressionValueJpeg = (int) 7;

        /// <summary>
        /// 0x8798 is 34712, immediately followed by the Nikon code 0x8799 (34713).
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_JPEG_2000")]
        public const int CompressionValueJpeg2000 = (int) 0x8798;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_JPEG_OLD_STYLE")]
        public const int CompressionValueJpegOldStyle = (int) 6;

        /// <summary>
        /// 0xfde8 is 65000 in decimal, near the top of the unsigned 16-bit range.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_KODAK_DCR_COMPRESSED")]
        public const int CompressionValueKodakDcrCompressed = (int) 0xfde8;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_LZW")]
        public const int CompressionValueLzw = (int) 5;

        /// <summary>
        /// 0x7ffe is 32766, the only code in this list above 10 that still stays positive when read
        /// into a signed 16-bit short.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_NEXT")]
        public const int CompressionValueNext = (int) 0x7ffe;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_NIKON_NEF_COMPRESSED")]
        public const int CompressionValueNikonNefCompressed = (int) 0x8799;

        /// <summary>
        /// 0x8005 is 32773; read into a signed short it becomes 32773 - 65536 = -32763.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_PACK_BITS")]
        public const int CompressionValuePackBits = (int) 0x8005;

        /// <summary>
        /// Written in decimal, 65535 is the largest value an unsigned 16-bit field can hold. Read
        /// into a signed short it becomes -1, so -1 cannot serve as a no-value marker wherever this
        /// code can occur.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED")]
        public const int CompressionValuePentaxPefCompressed = (int) 65535;

        /// <summary>
        /// The two Pixar codes are adjacent: 0x808c (32908) and 0x808d (32909).
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_PIXAR_FILM")]
        public const int CompressionValuePixarFilm = (int) 0x808c;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_PIXAR_LOG")]
        public const int CompressionValuePixarLog = (int) 0x808d;

        /// <summary>
        /// The two SGILOG codes are adjacent: 0x8774 (34676) and 0x8775 (34677).
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_SGILOG")]
        public const int CompressionValueSgilog = (int) 0x8774;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_SGILOG_24")]
        public const int CompressionValueSgilog24 = (int) 0x8775;

        /// <summary>
        /// Group 3 fax is 3 and group 4 fax is 4; their coding options are carried separately by
        /// TiffTagT4Options and TiffTagT6Options further down.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_T4_GROUP_3_FAX")]
        public const int CompressionValueT4Group3Fax = (int) 3;

        [global::Android.Runtime.Register("COMPRESSION_VALUE_T6_GROUP_4_FAX")]
        public const int CompressionValueT6Group4Fax = (int) 4;

        /// <summary>
        /// 0x8029 is 32809.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_THUNDERSCAN")]
        public const int CompressionValueThunderscan = (int) 0x8029;

        /// <summary>
        /// 1 marks uncompressed data and is the lowest compression code defined here; no
        /// compression constant is 0.
        /// </summary>
        [global::Android.Runtime.Register("COMPRESSION_VALUE_UNCOMPRESSED")]
        public const int CompressionValueUncompressed = (int) 1;

        /// <summary>
        /// Fill order describes the bit order inside each byte and has only these two codes. Under
        /// reversed order, a byte that means 0x01 in normal order is stored as 0x80, so a reader
        /// must mirror the bits of every byte before decoding.
        /// </summary>
        [global::Android.Runtime.Register("FILL_ORDER_VALUE_NORMAL")]
        public const int FillOrderValueNormal = (int) 1;

        [global::Android.Runtime.Register("FILL_ORDER_VALUE_REVERSED")]
        public const int FillOrderValueReversed = (int) 2;

        /// <summary>
        /// The digits in each gray response unit name give the unit as 10 to the power of minus the
        /// value: 5 means 0.00001, 4 means 0.0001, down to 1 meaning 0.1. Worked example: a curve
        /// entry of 500 with unit 3 is 500 x 0.001 = 0.5, while the same entry with unit 5 is
        /// 0.005. The members are listed from the smallest unit (5) to the largest (1).
        /// </summary>
        [global::Android.Runtime.Register("GRAY_RESPONSE_UNIT_VALUE_0_00001")]
        public const int GrayResponseUnitValue000001 = (int) 5;

        [global::Android.Runtime.Register("GRAY_RESPONSE_UNIT_VALUE_0_0001")]
        public const int GrayResponseUnitValue00001 = (int) 4;

        [global::Android.Runtime.Register("GRAY_RESPONSE_UNIT_VALUE_0_001")]
        public const int GrayResponseUnitValue0001 = (int) 3;

        [global::Android.Runtime.Register("GRAY_RESPONSE_UNIT_VALUE_0_01")]
        public const int GrayResponseUnitValue001 = (int) 2;

        [global::Android.Runtime.Register("GRAY_RESPONSE_UNIT_VALUE_0_1")]
        public const int GrayResponseUnitValue01 = (int) 1;

        /// <summary>
        /// Ink set has two codes, 1 for CMYK and 2 for anything else; no constant here lists the
        /// inks themselves, which are carried by TiffTagInkNames and TiffTagNumberOfInks.
        /// </summary>
        [global::Android.Runtime.Register("INK_SET_VALUE_CMYK")]
        public const int InkSetValueCmyk = (int) 1;

        [global::Android.Runtime.Register("INK_SET_VALUE_NOT_CMYK")]
        public const int InkSetValueNotCmyk = (int) 2;

        /// <summary>
        /// Returns the Java list held in the static field ALL_TIFF_TAGS, read anew through JNI on
        /// each access and wrapped as a non-generic IList. The return type is nullable, and every
        /// get yields a fresh wrapper over whatever the field references at that moment.
        /// </summary>
        [Register ("ALL_TIFF_TAGS")]
        public static global::System.Collections.IList? AllTiffTags {
            get {
                // The field id is the Java field name, a dot, and its JNI type descriptor. The
                // descriptor must match the field's declared Java type exactly, here
                // java.util.List, or the field lookup fails.
                const string __id = "ALL_TIFF_TAGS.Ljava/util/List;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local JNI reference from GetObjectValue to the
                // wrapper, which takes over releasing it; the reference must not be used or
                // released again after this call.
                return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Only two JPEG process codes are defined, 1 for baseline and 14 for lossless, leaving 2
        /// through 13 unnamed in this class.
        /// </summary>
        [global::Android.Runtime.Register("JPEGPROC_VALUE_BASELINE")]
        public const int JpegprocValueBaseline = (int) 1;

        [global::Android.Runtime.Register("JPEGPROC_VALUE_LOSSLESS")]
        public const int JpegprocValueLossless = (int) 14;

        /// <summary>
        /// Old subfile type codes run 1, 2, 3 as plain sequential values and are not bit flags.
        /// This set starts at 1, while the SUBFILE_TYPE_VALUE set below gives full resolution the
        /// value 0, so a value must be compared with the set belonging to the tag it was read from.
        /// </summary>
        [global::Android.Runtime.Register("OLD_SUBFILE_TYPE_VALUE_FULL_RESOLUTION_IMAGE")]
        public const int OldSubfileTypeValueFullResolutionImage = (int) 1;

        [global::Android.Runtime.Register("OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
        public const int OldSubfileTypeValueReducedResolutionImage = (int) 2;

        [global::Android.Runtime.Register("OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
        public const int OldSubfileTypeValueSinglePageOfMultiPageImage = (int) 3;

        /// <summary>
        /// Orientation codes 1 to 8 are listed alphabetically, not numerically. Codes 1 to 4 keep
        /// the stored width and height, while 5 to 8 each include a quarter turn, so an image
        /// displayed under any of them has width and height swapped. For example, a 400x300 image
        /// tagged 6 (rotate 90 clockwise) is shown as 300x400.
        /// </summary>
        [global::Android.Runtime.Register("ORIENTATION_VALUE_HORIZONTAL_NORMAL")]
        public const int OrientationValueHorizontalNormal = (int) 1;

        /// <summary>
        /// Mirror horizontal (2) followed by a 180 degree turn gives the same picture as mirror
        /// vertical (4), which is why only one combined mirror-with-180 case is needed in this set.
        /// </summary>
        [global::Android.Runtime.Register("ORIENTATION_VALUE_MIRROR_HORIZONTAL")]
        public const int OrientationValueMirrorHorizontal = (int) 2;

        /// <summary>
        /// 5 and 7 pair a horizontal mirror with a 270 or 90 degree clockwise turn; the two differ
        /// only in the direction of the quarter turn.
        /// </summary>
        [global::Android.Runtime.Register("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
        public const int OrientationValueMirrorHorizontalAndRotate270Cw = (int) 5;

        [global::Android.Runtime.Register("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
        public const int OrientationValueMirrorHorizontalAndRotate90Cw = (int) 7;

        [global::Android.Runtime.Register("ORIENTATION_VALUE_MIRROR_VERTICAL")]
        public const int OrientationValueMirrorVertical = (int) 4;

        [global::Android.Runtime.Register("ORIENTATION_VALUE_ROTATE_180")]
        public const int OrientationValueRotate180 = (int) 3;

        /// <summary>
        /// Rotate 270 clockwise (8) equals a 90 degree counter-clockwise turn, the inverse of code
        /// 6.
        /// </summary>
        [global::Android.Runtime.Register("ORIENTATION_VALUE_ROTATE_270_CW")]
        public const int OrientationValueRotate270Cw = (int) 8;

        [global::Android.Runtime.Register("ORIENTATION_VALUE_ROTATE_90_CW")]
        public const int OrientationValueRotate90Cw = (int) 6;

        /// <summary>
        /// Photometric interpretation codes say how sample values map to color. BlackIsZero (1) and
        /// WhiteIsZero (0) differ only in polarity: in an 8-bit image a sample of 0 is black under
        /// 1 and white under 0, so one is converted to the other by 255 - value.
        /// </summary>
        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO")]
        public const int PhotometricInterpretationValueBlackIsZero = (int) 1;

        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB")]
        public const int PhotometricInterpretationValueCielab = (int) 8;

        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_CMYK")]
        public const int PhotometricInterpretationValueCmyk = (int) 5;

        /// <summary>
        /// 0x8023 is 32803.
        /// </summary>
        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY")]
        public const int PhotometricInterpretationValueColorFilterArray = (int) 0x8023;

        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB")]
        public const int PhotometricInterpretationValueIcclab = (int) 9;

        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB")]
        public const int PhotometricInterpretationValueItulab = (int) 10;

        /// <summary>
        /// Written in decimal, 34892 equals 0x884C in hex.
        /// </summary>
        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW")]
        public const int PhotometricInterpretationValueLinearRaw = (int) 34892;

        /// <summary>
        /// The two Pixar log codes are adjacent: 0x804c (32844) and 0x804d (32845).
        /// </summary>
        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L")]
        public const int PhotometricInterpretationValuePixarLogL = (int) 0x804c;

        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV")]
        public const int PhotometricInterpretationValuePixarLogLuv = (int) 0x804d;

        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_RGB")]
        public const int PhotometricInterpretationValueRgb = (int) 2;

        /// <summary>
        /// RGB palette (3) means samples are indexes into the table carried by TiffTagColorMap
        /// rather than color values themselves.
        /// </summary>
        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE")]
        public const int PhotometricInterpretationValueRgbPalette = (int) 3;

        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK")]
        public const int PhotometricInterpretationValueTransparencyMask = (int) 4;

        /// <summary>
        /// WhiteIsZero is the only photometric code equal to 0, so a zero-initialized int reads as
        /// WhiteIsZero; whether the tag was actually present has to be tracked separately.
        /// </summary>
        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_WHITE_IS_ZERO")]
        public const int PhotometricInterpretationValueWhiteIsZero = (int) 0;

        [global::Android.Runtime.Register("PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR")]
        public const int PhotometricInterpretationValueYcbCr = (int) 6;

        /// <summary>
        /// Chunky (1) stores all samples of a pixel together, for example R,G,B,R,G,B; planar (2)
        /// stores each sample kind in its own plane, for example all R values, then all G, then all
        /// B.
        /// </summary>
        [global::Android.Runtime.Register("PLANAR_CONFIGURATION_VALUE_CHUNKY")]
        public const int PlanarConfigurationValueChunky = (int) 1;

        [global::Android.Runtime.Register("PLANAR_CONFIGURATION_VALUE_PLANAR")]
        public const int PlanarConfigurationValuePlanar = (int) 2;

        /// <summary>
        /// Predictor codes say how samples were transformed before compression. With horizontal
        /// differencing (2) a row 10, 12, 15 is stored as 10, 2, 3, and decoding restores it by a
        /// running sum along the row; 1 means no transform.
        /// </summary>
        [global::Android.Runtime.Register("PREDICTOR_VALUE_FLOATING_POINT_DIFFERENCING")]
        public const int PredictorValueFloatingPointDifferencing = (int) 3;

        [global::Android.Runtime.Register("PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING")]
        public const int PredictorValueHorizontalDifferencing = (int) 2;

        [global::Android.Runtime.Register("PREDICTOR_VALUE_NONE")]
        public const int PredictorValueNone = (int) 1;

        /// <summary>
        /// Resolution units: 1 means no absolute unit, 2 inches, 3 centimetres. Converting between
        /// the last two uses 2.54 cm per inch: 118 pixels per centimetre is about 118 x 2.54 = 300
        /// pixels per inch.
        /// </summary>
        [global::Android.Runtime.Register("RESOLUTION_UNIT_VALUE_CM")]
        public const int ResolutionUnitValueCm = (int) 3;

        [global::Android.Runtime.Register("RESOLUTION_UNIT_VALUE_INCHES")]
        public const int ResolutionUnitValueInches = (int) 2;

        [global::Android.Runtime.Register("RESOLUTION_UNIT_VALUE_NONE")]
        public const int ResolutionUnitValueNone = (int) 1;

        /// <summary>
        /// Sample format codes describe how each sample is interpreted: 1 unsigned integer, 2
        /// two's-complement signed integer, 3 IEEE floating point, 4 undefined, 5 complex integer,
        /// 6 as its name states. TiffTagSampleFormat is typed TagInfoShorts, so a format value is
        /// stored per sample.
        /// </summary>
        [global::Android.Runtime.Register("SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER")]
        public const int SampleFormatValueComplexInteger = (int) 5;

        [global::Android.Runtime.Register("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT")]
        public const int SampleFormatValueIeeeFloatingPoint = (int) 3;

        [global::Android.Runtime.Register("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1")]
        public const int SampleFormatValueIeeeFloatingPoint1 = (int) 6;

        [global::Android.Runtime.Register("SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER")]
        public const int SampleFormatValueTwosComplementSignedInteger = (int) 2;

        [global::Android.Runtime.Register("SAMPLE_FORMAT_VALUE_UNDEFINED")]
        public const int SampleFormatValueUndefined = (int) 4;

        [global::Android.Runtime.Register("SAMPLE_FORMAT_VALUE_UNSIGNED_INTEGER")]
        public const int SampleFormatValueUnsignedInteger = (int) 1;

        /// <summary>
        /// The values 0 to 7 in this set combine as bits: 1 for reduced resolution, 2 for a page of
        /// a multi-page image, 4 for a transparency mask, and 0 for a plain full-resolution image.
        /// Worked example: 5 = 4 + 1 is the transparency mask of a reduced-resolution image, and 7
        /// = 4 + 2 + 1 adds the multi-page bit. Because of this, a single bit should be tested with
        /// a mask, as in (value &amp; 4) != 0, rather than compared for equality.
        /// </summary>
        [global::Android.Runtime.Register("SUBFILE_TYPE_VALUE_FULL_RESOLUTION_IMAGE")]
        public const int SubfileTypeValueFullResolutionImage = (int) 0;

        [global::Android.Runtime.Register("SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
        public const int SubfileTypeValueReducedResolutionImage = (int) 1;

        [global::Android.Runtime.Register("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
        public const int SubfileTypeValueSinglePageOfMultiPageImage = (int) 2;

        /// <summary>
        /// 3 = 2 + 1, a single page that is also reduced resolution.
        /// </summary>
        [global::Android.Runtime.Register("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE")]
        public const int SubfileTypeValueSinglePageOfMultiPageReducedResolutionImage = (int) 3;

        [global::Android.Runtime.Register("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK")]
        public const int SubfileTypeValueTransparencyMask = (int) 4;

        /// <summary>
        /// 6 = 4 + 2, a transparency mask on a page of a multi-page image.
        /// </summary>
        [global::Android.Runtime.Register("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE")]
        public const int SubfileTypeValueTransparencyMaskOfMultiPageImage = (int) 6;

        [global::Android.Runtime.Register("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE")]
        public const int SubfileTypeValueTransparencyMaskOfReducedResolutionImage = (int) 5;

        [global::Android.Runtime.Register("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE")]
        public const int SubfileTypeValueTransparencyMaskOfReducedResolutionMultiPageImage = (int) 7;

        /// <summary>
        /// Thresholding codes run 1 to 3: none, ordered dither or halftone, randomized dither. They
        /// pair with the property spelled TiffTagThreshholding below.
        /// </summary>
        [global::Android.Runtime.Register("THRESHOLDING_VALUE_NO_DITHERING_OR_HALFTONING")]
        public const int ThresholdingValueNoDitheringOrHalftoning = (int) 1;

        [global::Android.Runtime.Register("THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE")]
        public const int ThresholdingValueOrderedDitherOrHalftone = (int) 2;

        [global::Android.Runtime.Register("THRESHOLDING_VALUE_RANDOMIZED_DITHER")]
        public const int ThresholdingValueRandomizedDither = (int) 3;

        /// <summary>
        /// YCbCr positioning has two codes, 1 for centered and 2 for co-sited, describing where
        /// subsampled chroma samples sit relative to luma samples.
        /// </summary>
        [global::Android.Runtime.Register("YCB_CR_POSITIONING_VALUE_CENTERED")]
        public const int YcbCrPositioningValueCentered = (int) 1;

        [global::Android.Runtime.Register("YCB_CR_POSITIONING_VALUE_CO_SITED")]
        public const int YcbCrPositioningValueCoSited = (int) 2;

        /// <summary>
        /// Every TIFF_TAG_ property follows this pattern: on each read it looks up a static field
        /// of the Java class by name and JNI descriptor, then wraps the returned reference as the
        /// managed TagInfo subclass named in the descriptor. Nothing is cached on the C# side, so
        /// each call crosses into JNI once.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_ARTIST")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagArtist {
            get {
                // The descriptor after the dot must name the field's declared Java class exactly,
                // here TagInfoAscii; if the generic argument to GetObject and the descriptor
                // disagree with the Java field, the lookup or the cast fails at run time.
                // TransferLocalRef gives the local reference to GetObject, which takes over
                // releasing it.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_ARTIST.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Declared as a multi-value short tag: it holds one bit count per sample, so its count
        /// should match TiffTagSamplesPerPixel, for example 8, 8, 8 for a three-sample RGB image.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_BITS_PER_SAMPLE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagBitsPerSample {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_BITS_PER_SAMPLE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cell length and width are single short values, read through the same pattern with a
        /// TagInfoShort descriptor.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_CELL_LENGTH")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagCellLength {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_CELL_LENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_CELL_WIDTH")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagCellWidth {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_CELL_WIDTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The color map is a flat list of shorts holding 3 x 2^BitsPerSample entries, one block
        /// each for red, green and blue. Worked example: an 8-bit palette image has 3 x 256 = 768
        /// values.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_COLOR_MAP")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagColorMap {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_COLOR_MAP.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A single short whose value is one of the CompressionValue constants above. Because it is
        /// a 16-bit field, codes above 32767 appear negative if read as a signed short and must be
        /// widened before comparison.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_COMPRESSION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagCompression {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_COMPRESSION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_COPYRIGHT")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagCopyright {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_COPYRIGHT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Date and time are exposed as ASCII text through TagInfoAscii; this class does no date
        /// parsing.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_DATE_TIME")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagDateTime {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_DATE_TIME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_DOCUMENT_NAME")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagDocumentName {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_DOCUMENT_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Typed TagInfoByteOrShort, so the stored values may use either an 8-bit or a 16-bit field
        /// type and a reader must accept both.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_DOT_RANGE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByteOrShort TiffTagDotRange {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByteOrShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_DOT_RANGE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByteOrShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Extra samples is a multi-value short tag, one entry per additional sample beyond the
        /// color samples.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_EXTRA_SAMPLES")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagExtraSamples {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_EXTRA_SAMPLES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Single short whose value is FillOrderValueNormal (1) or FillOrderValueReversed (2).
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_FILL_ORDER")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagFillOrder {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_FILL_ORDER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Free byte counts and free offsets are parallel 32-bit lists: entry i of each describes
        /// the same unused region, so the two must have equal length.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_FREE_BYTE_COUNTS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs TiffTagFreeByteCounts {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (_members.StaticFields.GetObjectValue ("TIFF_TAG_FREE_BYTE_COUNTS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_FREE_OFFSETS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs TiffTagFreeOffsets {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (_members.StaticFields.GetObjectValue ("TIFF_TAG_FREE_OFFSETS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Curve entries are scaled by the unit from TiffTagGrayResponseUnit, using the 10 to the
        /// minus n rule of the GrayResponseUnitValue constants.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_GRAY_RESPONSE_CURVE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagGrayResponseCurve {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_GRAY_RESPONSE_CURVE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_GRAY_RESPONSE_UNIT")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagGrayResponseUnit {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_GRAY_RESPONSE_UNIT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_HALFTONE_HINTS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagHalftoneHints {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_HALFTONE_HINTS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Host computer, image description and the other ASCII tags in this class share the
        /// TagInfoAscii descriptor and differ only in the Java field name.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_HOST_COMPUTER")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagHostComputer {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_HOST_COMPUTER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_IMAGE_DESCRIPTION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagImageDescription {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_IMAGE_DESCRIPTION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Image length and width are typed TagInfoShortOrLong, so each may be stored as 16 or 32
        /// bits; a dimension above 65535, for example 70000 pixels, can only be held in the 32-bit
        /// form.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_IMAGE_LENGTH")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagImageLength {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_IMAGE_LENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_IMAGE_WIDTH")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagImageWidth {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_IMAGE_WIDTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Ink names are exposed as a TagInfoAscii; this property does no splitting into separate
        /// names.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_INK_NAMES")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagInkNames {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_INK_NAMES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Single short holding InkSetValueCmyk (1) or InkSetValueNotCmyk (2).
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_INK_SET")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagInkSet {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_INK_SET.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The JPEG AC, DC and quantization table tags are typed TagInfoLongs, multi-value 32-bit
        /// fields.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_JPEG_ACTABLES")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs TiffTagJpegActables {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_ACTABLES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_JPEG_DCTABLES")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs TiffTagJpegDctables {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_DCTABLES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Interchange format and interchange format length form an offset and byte-length pair:
        /// the data spans from the first value up to, but not including, first plus second. Worked
        /// example: offset 1200 and length 5000 cover bytes 1200 through 6199.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_JPEG_INTERCHANGE_FORMAT")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong TiffTagJpegInterchangeFormat {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong TiffTagJpegInterchangeFormatLength {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lossless predictors and point transforms are multi-value shorts, each listed next to
        /// TiffTagJpegProc, whose value is JpegprocValueBaseline (1) or JpegprocValueLossless (14).
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagJpegLosslessPredictors {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_JPEG_POINT_TRANSFORMS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagJpegPointTransforms {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_POINT_TRANSFORMS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_JPEG_PROC")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagJpegProc {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_PROC.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_JPEG_QTABLES")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs TiffTagJpegQtables {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_QTABLES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Restart interval is a single short value.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_JPEG_RESTART_INTERVAL")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagJpegRestartInterval {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_JPEG_RESTART_INTERVAL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_MAKE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagMake {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MAKE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Max and min sample value are multi-value shorts, one per sample, unlike the SMax and
        /// SMin variants below, which are typed TagInfoAny.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_MAX_SAMPLE_VALUE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagMaxSampleValue {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MAX_SAMPLE_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_MIN_SAMPLE_VALUE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagMinSampleValue {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MIN_SAMPLE_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_MODEL")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagModel {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_MODEL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Typed as a single 32-bit value, matching the bit-combinable SUBFILE_TYPE_VALUE set (0 to
        /// 7), whereas TiffTagSubfileType below is a 16-bit short alongside the sequential
        /// OLD_SUBFILE_TYPE_VALUE set (1 to 3). Keeping each value with its own set avoids
        /// misreading 1, which means reduced resolution in one set and full resolution in the
        /// other.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_NEW_SUBFILE_TYPE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong TiffTagNewSubfileType {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_NEW_SUBFILE_TYPE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Number of inks is a single short value.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_NUMBER_OF_INKS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagNumberOfInks {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_NUMBER_OF_INKS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Single short holding one of the OrientationValue constants; values 5 to 8 swap the
        /// displayed width and height.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_ORIENTATION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagOrientation {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_ORIENTATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_PAGE_NAME")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagPageName {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PAGE_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Page number is a multi-value short tag holding two values, the page index counted from 0
        /// and the total page count; for example, the third page of five carries 2, 5.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_PAGE_NUMBER")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagPageNumber {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PAGE_NUMBER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Single short holding one of the PhotometricInterpretationValue constants; 0 is a valid
        /// value (WhiteIsZero), not an absent one.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagPhotometricInterpretation {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Single short holding PlanarConfigurationValueChunky (1) or
        /// PlanarConfigurationValuePlanar (2).
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_PLANAR_CONFIGURATION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagPlanarConfiguration {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PLANAR_CONFIGURATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Single short holding one of the PredictorValue constants (1 to 3).
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_PREDICTOR")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagPredictor {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PREDICTOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Primary chromaticities is a multi-value rational tag holding six values, an x, y
        /// chromaticity pair for each of the red, green and blue primaries.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_PRIMARY_CHROMATICITIES")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals TiffTagPrimaryChromaticities {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (_members.StaticFields.GetObjectValue ("TIFF_TAG_PRIMARY_CHROMATICITIES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reference black and white is exposed here as a multi-value TagInfoLongs; whatever reads
        /// it works with the type this descriptor names.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_REFERENCE_BLACK_WHITE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs TiffTagReferenceBlackWhite {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (_members.StaticFields.GetObjectValue ("TIFF_TAG_REFERENCE_BLACK_WHITE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Single short holding one of the ResolutionUnitValue constants; it applies to both
        /// TiffTagXresolution and TiffTagYresolution.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_RESOLUTION_UNIT")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagResolutionUnit {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_RESOLUTION_UNIT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Rows per strip fixes the number of strips as the ceiling of image length divided by this
        /// value. Worked example: 1000 rows at 64 rows per strip gives 1000 / 64 = 15.625, so 16
        /// strips, the last holding 1000 - 15 x 64 = 40 rows.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_ROWS_PER_STRIP")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagRowsPerStrip {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_ROWS_PER_STRIP.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Samples per pixel is a single short, and it sets the expected count of per-sample tags
        /// such as BitsPerSample and SampleFormat.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_SAMPLES_PER_PIXEL")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagSamplesPerPixel {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SAMPLES_PER_PIXEL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// One SampleFormatValue code per sample, so an RGB image carries three entries.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_SAMPLE_FORMAT")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagSampleFormat {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SAMPLE_FORMAT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// SMax and SMin sample values are typed TagInfoAny because their field type follows the
        /// sample format, so they may be integers or floating point.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_SMAX_SAMPLE_VALUE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAny TiffTagSmaxSampleValue {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAny> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SMAX_SAMPLE_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAny;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_SMIN_SAMPLE_VALUE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAny TiffTagSminSampleValue {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAny> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SMIN_SAMPLE_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAny;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Software is an ASCII tag fetched through the same pattern.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_SOFTWARE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagSoftware {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SOFTWARE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Strip byte counts and strip offsets are parallel lists with one entry per strip: strip i
        /// starts at offset i and is byte count i long. Both are typed TagInfoShortOrLong, so
        /// either may be stored as 16 or 32 bits.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_STRIP_BYTE_COUNTS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagStripByteCounts {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_STRIP_BYTE_COUNTS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_STRIP_OFFSETS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagStripOffsets {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_STRIP_OFFSETS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Single 16-bit short whose values follow the OLD_SUBFILE_TYPE_VALUE set (1 to 3).
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_SUBFILE_TYPE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagSubfileType {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_SUBFILE_TYPE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// T4 and T6 options are single 32-bit values paired with compression codes 3 and 4.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_T4_OPTIONS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong TiffTagT4Options {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_T4_OPTIONS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_T6_OPTIONS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong TiffTagT6Options {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_T6_OPTIONS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Target printer is an ASCII tag fetched through the same pattern.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_TARGET_PRINTER")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii TiffTagTargetPrinter {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TARGET_PRINTER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The property is spelled Threshholding to match its Java field name, while its value
        /// constants are spelled THRESHOLDING_VALUE; both names must stay as written to keep
        /// resolving against Java.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_THRESHHOLDING")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagThreshholding {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_THRESHHOLDING.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Tile byte counts pair with tile offsets, one entry per tile. Offsets are typed
        /// TagInfoLongs here while byte counts are TagInfoShortOrLong, so the two lists may use
        /// different field widths.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_TILE_BYTE_COUNTS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagTileByteCounts {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_BYTE_COUNTS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Tile length and width fix the tile grid as the ceiling of each image dimension over the
        /// tile dimension. Worked example: a 1000 x 600 image with 256 x 256 tiles has 4 tiles
        /// across (1000 / 256 = 3.9) and 3 down (600 / 256 = 2.3), so 12 tiles in total.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_TILE_LENGTH")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagTileLength {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_LENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_TILE_OFFSETS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs TiffTagTileOffsets {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_OFFSETS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_TILE_WIDTH")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagTileWidth {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TILE_WIDTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Transfer function and transfer range are multi-value shorts; the number of transfer
        /// function entries grows with the bit depth of the samples.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_TRANSFER_FUNCTION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagTransferFunction {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TRANSFER_FUNCTION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_TRANSFER_RANGE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagTransferRange {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_TRANSFER_RANGE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Fetched like the others, but its descriptor names TagInfoUnknowns, so the generic
        /// argument and the descriptor must both change together if that class changes.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_UNKNOWN")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns TiffTagUnknown {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (_members.StaticFields.GetObjectValue ("TIFF_TAG_UNKNOWN.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// White point is a multi-value rational tag holding an x, y chromaticity pair.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_WHITE_POINT")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals TiffTagWhitePoint {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (_members.StaticFields.GetObjectValue ("TIFF_TAG_WHITE_POINT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// XMP data is exposed as raw bytes through TagInfoBytes; this property does no text
        /// decoding.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_XMP")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes TiffTagXmp {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XMP.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// X and Y position are typed TagInfoRationals, multi-value rational tags.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_XPOSITION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals TiffTagXposition {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XPOSITION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Resolution is a single rational, a numerator over a denominator, read together with
        /// TiffTagResolutionUnit. Worked example: 600/2 with unit 2 (inches) is 300 pixels per
        /// inch; the same rational with unit 1 has no absolute scale and fixes only the aspect
        /// ratio.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_XRESOLUTION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational TiffTagXresolution {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (_members.StaticFields.GetObjectValue ("TIFF_TAG_XRESOLUTION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// YCbCr coefficients are a multi-value rational tag holding three weights, one each for
        /// red, green and blue when forming luma.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_YCBCR_COEFFICIENTS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals TiffTagYcbcrCoefficients {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_COEFFICIENTS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Single short holding YcbCrPositioningValueCentered (1) or YcbCrPositioningValueCoSited
        /// (2).
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_YCBCR_POSITIONING")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagYcbcrPositioning {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_POSITIONING.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// YCbCr subsampling holds two shorts, horizontal then vertical. Worked example: 2, 2 means
        /// one chroma sample per 2 x 2 block of luma samples, so a 640 x 480 image has 320 x 240
        /// chroma samples.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_YCBCR_SUB_SAMPLING")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagYcbcrSubSampling {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YCBCR_SUB_SAMPLING.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TIFF_TAG_YPOSITION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals TiffTagYposition {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YPOSITION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Vertical resolution follows the same rational-and-unit rule as TiffTagXresolution; the
        /// two may differ, giving non-square pixels.
        /// </summary>
        [global::Android.Runtime.Register("TIFF_TAG_YRESOLUTION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational TiffTagYresolution {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (_members.StaticFields.GetObjectValue ("TIFF_TAG_YRESOLUTION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the raw JNI handle of the bound Java class, taken from _members; the new
        /// modifier hides the inherited member of the same name so this type reports its own class.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's own peer table, so base-class JNI lookups made on behalf of this
        /// type resolve fields and methods against the TiffTagConstants Java class rather than a
        /// base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The Java class handle the binding runtime uses as this type's threshold class, taken
        /// from the same _members table as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type recorded in _members, typeof(TiffTagConstants), given to the binding
        /// runtime as this type's threshold type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object reference; transfer tells the base constructor whether to
        /// take over, copy or leave ownership of javaReference. It is internal, so only the binding
        /// runtime and this assembly create instances.
        /// </summary>
        internal TiffTagConstants (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The shared peer table for every JNI lookup in this class, built from the JNI class name
        /// and the managed type. As a static readonly field it is set during type initialization,
        /// before any static property or constant wrapper reads it, and its class name must match
        /// the Register attribute on the class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/commons/imaging/formats/tiff/constants/TiffTagConstants", typeof (TiffTagConstants));
    }
}
