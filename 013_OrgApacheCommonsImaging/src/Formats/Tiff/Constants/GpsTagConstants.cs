/*
 * Makes a Java class's GPS tag definitions and their allowed reference values available to .NET
 * code through a JNI binding. The numeric and one-letter reference values are C# constants, which
 * are compiled into each caller, so reading them never crosses into Java. The tag-definition
 * properties, the tag list and GpsVersion all go through the shared static _members. _members
 * resolves the bound Java class, then reads a static field or calls a static method by name and
 * JNI signature each time one is accessed. Each result arrives as a local reference that a managed
 * wrapper takes over, so callers get ordinary managed objects.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants
{

    /// <summary>
    /// Register ties this managed type to the Java class at the given JNI path. DoNotGenerateAcw
    /// stops the build from generating a Java callable wrapper, because the binding targets an
    /// existing Java class. The class is sealed, so no managed subclass can change which Java type
    /// it binds.
    /// </summary>
    [global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/constants/GpsTagConstants", DoNotGenerateAcw = true)]
    public sealed class GpsTagConstants : global::Java.Lang.Object
    {
        /// <summary>
        /// The altitude reference values are plain ints: 0 pairs with the above-sea-level case and
        /// 1 with below. They are the values expected for the byte tag exposed as
        /// GpsTagGpsAltitudeRef. Because they are const, callers only see a changed value after
        /// they are recompiled.
        /// </summary>
        [Register("GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL")]
        public const int GpsTagGpsAltitudeRefValueAboveSeaLevel = 0;

        [Register("GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL")]
        public const int GpsTagGpsAltitudeRefValueBelowSeaLevel = 1;

        /// <summary>
        /// Bearing, distance, direction and speed references are one-letter strings, and the same
        /// letter is reused across tags. "M" is magnetic north here, miles under the distance
        /// reference and mph under the speed reference. A letter can therefore only be read
        /// correctly together with the tag it came from.
        /// </summary>
        [Register("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH")]
        public const string GpsTagGpsDestBearingRefValueMagneticNorth = "M";

        [Register("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH")]
        public const string GpsTagGpsDestBearingRefValueTrueNorth = "T";

        /// <summary>
        /// The distance units use "K", "M" and "N". "M" collides with magnetic north, and "N"
        /// collides with north and with knots, so compare a letter only after checking which tag it
        /// belongs to.
        /// </summary>
        [Register("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS")]
        public const string GpsTagGpsDestDistanceRefValueKilometers = "K";

        [Register("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES")]
        public const string GpsTagGpsDestDistanceRefValueMiles = "M";

        [Register("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES")]
        public const string GpsTagGpsDestDistanceRefValueNauticalMiles = "N";

        /// <summary>
        /// The destination latitude and longitude letters repeat the values of the plain latitude
        /// and longitude constants further down. They are separate constants, so each can change
        /// without affecting the other tag.
        /// </summary>
        [Register("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH")]
        public const string GpsTagGpsDestLatitudeRefValueNorth = "N";

        [Register("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH")]
        public const string GpsTagGpsDestLatitudeRefValueSouth = "S";

        [Register("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST")]
        public const string GpsTagGpsDestLongitudeRefValueEast = "E";

        [Register("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST")]
        public const string GpsTagGpsDestLongitudeRefValueWest = "W";

        /// <summary>
        /// The differential values are ints: 1 for corrected and 0 for no correction. They go with
        /// the short tag exposed as GpsTagGpsDifferential.
        /// </summary>
        [Register("GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED")]
        public const int GpsTagGpsDifferentialValueDifferentialCorrected = 1;

        [Register("GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION")]
        public const int GpsTagGpsDifferentialValueNoCorrection = 0;

        /// <summary>
        /// The image-direction reference uses the same "M"/"T" pair as the destination bearing and
        /// track references, kept as separate constants per tag.
        /// </summary>
        [Register("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH")]
        public const string GpsTagGpsImgDirectionRefValueMagneticNorth = "M";

        [Register("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH")]
        public const string GpsTagGpsImgDirectionRefValueTrueNorth = "T";

        /// <summary>
        /// These north/south letters are the values expected for the tag behind
        /// GpsTagGpsLatitudeRef. That tag is paired with the latitude rationals.
        /// </summary>
        [Register("GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH")]
        public const string GpsTagGpsLatitudeRefValueNorth = "N";

        [Register("GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH")]
        public const string GpsTagGpsLatitudeRefValueSouth = "S";

        /// <summary>
        /// These east/west letters are the values expected for the tag behind
        /// GpsTagGpsLongitudeRef. That tag is paired with the longitude rationals.
        /// </summary>
        [Register("GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST")]
        public const string GpsTagGpsLongitudeRefValueEast = "E";

        [Register("GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST")]
        public const string GpsTagGpsLongitudeRefValueWest = "W";

        /// <summary>
        /// The measure-mode values carry the dimension count in the number itself: 2 for the
        /// two-dimensional case and 3 for the three-dimensional one.
        /// </summary>
        [Register("GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT")]
        public const int GpsTagGpsMeasureModeValue2DimensionalMeasurement = 2;

        [Register("GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT")]
        public const int GpsTagGpsMeasureModeValue3DimensionalMeasurement = 3;

        /// <summary>
        /// The speed units are "K", "N" and "M". "N" here is knots and "M" is mph, which shows
        /// again that the letter alone does not identify the unit.
        /// </summary>
        [Register("GPS_TAG_GPS_SPEED_REF_VALUE_KMPH")]
        public const string GpsTagGpsSpeedRefValueKmph = "K";

        [Register("GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS")]
        public const string GpsTagGpsSpeedRefValueKnots = "N";

        [Register("GPS_TAG_GPS_SPEED_REF_VALUE_MPH")]
        public const string GpsTagGpsSpeedRefValueMph = "M";

        /// <summary>
        /// The status letters, as the names stand, pair "V" with interoperability and "A" with
        /// measurement in progress.
        /// </summary>
        [Register("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY")]
        public const string GpsTagGpsStatusValueMeasurementInteroperability = "V";

        [Register("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS")]
        public const string GpsTagGpsStatusValueMeasurementInProgress = "A";

        /// <summary>
        /// The track reference repeats the "M"/"T" north letters used by the bearing and
        /// image-direction references.
        /// </summary>
        [Register("GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH")]
        public const string GpsTagGpsTrackRefValueMagneticNorth = "M";

        [Register("GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH")]
        public const string GpsTagGpsTrackRefValueTrueNorth = "T";

        /// <summary>
        /// Wraps the Java static list of GPS tag definitions as a non-generic IList. Each get
        /// repeats the JNI field read, so a caller that iterates repeatedly should keep the
        /// returned list instead of reading the property each time.
        /// </summary>
        [Register("ALL_GPS_TAGS")]
        public static global::System.Collections.IList AllGpsTags
        {
            get
            {
                // The lookup key is the Java field name, a dot, then the field's JNI type
                // signature, here java.util.List. If the signature does not match the Java
                // declaration, the field lookup fails. TransferLocalRef hands the local reference
                // to the wrapper, which then owns it, so this code must not release it.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.StaticFields.GetObjectValue("ALL_GPS_TAGS.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Altitude is a single rational, and the side of sea level it refers to comes separately
        /// from GpsTagGpsAltitudeRef and the int constants at the top.
        /// </summary>
        [Register("GPS_TAG_GPS_ALTITUDE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational GpsTagGpsAltitude
        {
            get
            {
                // GetObject<T> wraps the returned handle as a managed TagInfoRational. Like every
                // tag property below, it caches nothing, so each read performs the static field
                // access again.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_ALTITUDE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A single-byte tag whose expected values are GpsTagGpsAltitudeRefValueAboveSeaLevel (0)
        /// and GpsTagGpsAltitudeRefValueBelowSeaLevel (1).
        /// </summary>
        [Register("GPS_TAG_GPS_ALTITUDE_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte GpsTagGpsAltitudeRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_ALTITUDE_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Area information, like processing method further down, is typed TagInfoGpsText rather
        /// than TagInfoAscii. A different tag-info type therefore handles its text from the one
        /// used for the ASCII tags.
        /// </summary>
        [Register("GPS_TAG_GPS_AREA_INFORMATION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText GpsTagGpsAreaInformation
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_AREA_INFORMATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The date stamp is an ASCII tag, unlike the time stamp further down, which is a rationals
        /// tag.
        /// </summary>
        [Register("GPS_TAG_GPS_DATE_STAMP")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsDateStamp
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DATE_STAMP.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The destination bearing is a single rational, and its north reference comes from
        /// GpsTagGpsDestBearingRef with the "M"/"T" constants.
        /// </summary>
        [Register("GPS_TAG_GPS_DEST_BEARING")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational GpsTagGpsDestBearing
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DEST_BEARING.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// An ASCII tag whose expected values are the two destination-bearing letters near the top.
        /// </summary>
        [Register("GPS_TAG_GPS_DEST_BEARING_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsDestBearingRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DEST_BEARING_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The destination distance is a single rational, and the unit it is measured in is given
        /// separately by GpsTagGpsDestDistanceRef.
        /// </summary>
        [Register("GPS_TAG_GPS_DEST_DISTANCE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational GpsTagGpsDestDistance
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DEST_DISTANCE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GPS_TAG_GPS_DEST_DISTANCE_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsDestDistanceRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DEST_DISTANCE_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The destination latitude and longitude are TagInfoRationals, typed for several rationals
        /// per value, unlike the single-rational bearing and distance tags above.
        /// </summary>
        [Register("GPS_TAG_GPS_DEST_LATITUDE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals GpsTagGpsDestLatitude
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DEST_LATITUDE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The hemisphere for the destination latitude comes from this ASCII tag, using the
        /// destination latitude letters.
        /// </summary>
        [Register("GPS_TAG_GPS_DEST_LATITUDE_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsDestLatitudeRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DEST_LATITUDE_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GPS_TAG_GPS_DEST_LONGITUDE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals GpsTagGpsDestLongitude
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DEST_LONGITUDE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GPS_TAG_GPS_DEST_LONGITUDE_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsDestLongitudeRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DEST_LONGITUDE_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A short tag whose expected values are the two differential ints, 0 and 1.
        /// </summary>
        [Register("GPS_TAG_GPS_DIFFERENTIAL")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort GpsTagGpsDifferential
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DIFFERENTIAL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Dilution of precision is a single rational, with no companion reference tag in this
        /// class.
        /// </summary>
        [Register("GPS_TAG_GPS_DOP")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational GpsTagGpsDop
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_DOP.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The image direction is a single rational, and the north it is measured from comes from
        /// GpsTagGpsImgDirectionRef.
        /// </summary>
        [Register("GPS_TAG_GPS_IMG_DIRECTION")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational GpsTagGpsImgDirection
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_IMG_DIRECTION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GPS_TAG_GPS_IMG_DIRECTION_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsImgDirectionRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_IMG_DIRECTION_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The latitude is typed as several rationals, and its hemisphere comes separately from
        /// GpsTagGpsLatitudeRef.
        /// </summary>
        [Register("GPS_TAG_GPS_LATITUDE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals GpsTagGpsLatitude
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_LATITUDE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GPS_TAG_GPS_LATITUDE_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsLatitudeRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_LATITUDE_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The longitude is typed as several rationals, and its east/west side comes separately
        /// from GpsTagGpsLongitudeRef.
        /// </summary>
        [Register("GPS_TAG_GPS_LONGITUDE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals GpsTagGpsLongitude
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_LONGITUDE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GPS_TAG_GPS_LONGITUDE_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsLongitudeRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_LONGITUDE_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The map datum is a plain ASCII tag with no predefined values in this class.
        /// </summary>
        [Register("GPS_TAG_GPS_MAP_DATUM")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsMapDatum
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_MAP_DATUM.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GPS_TAG_GPS_MEASURE_MODE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsMeasureMode
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_MEASURE_MODE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Processing method shares the TagInfoGpsText type with area information, not the
        /// TagInfoAscii type of the other text tags.
        /// </summary>
        [Register("GPS_TAG_GPS_PROCESSING_METHOD")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText GpsTagGpsProcessingMethod
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_PROCESSING_METHOD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The satellites tag is plain ASCII, with no predefined values in this class.
        /// </summary>
        [Register("GPS_TAG_GPS_SATELLITES")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsSatellites
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_SATELLITES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Speed is a single rational, and its unit comes from GpsTagGpsSpeedRef with the
        /// "K"/"N"/"M" constants.
        /// </summary>
        [Register("GPS_TAG_GPS_SPEED")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational GpsTagGpsSpeed
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_SPEED.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GPS_TAG_GPS_SPEED_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsSpeedRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_SPEED_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// An ASCII tag whose expected values are the two status letters, "V" and "A".
        /// </summary>
        [Register("GPS_TAG_GPS_STATUS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsStatus
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_STATUS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The time stamp is typed as several rationals, unlike the ASCII date stamp above.
        /// </summary>
        [Register("GPS_TAG_GPS_TIME_STAMP")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals GpsTagGpsTimeStamp
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_TIME_STAMP.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The track is a single rational, and its north reference comes from GpsTagGpsTrackRef.
        /// </summary>
        [Register("GPS_TAG_GPS_TRACK")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational GpsTagGpsTrack
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_TRACK.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GPS_TAG_GPS_TRACK_REF")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii GpsTagGpsTrackRef
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_TRACK_REF.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The version ID is a TagInfoBytes field read from Java. It is a different member from the
        /// GpsVersion method below, which calls a Java static method instead of reading a field.
        /// </summary>
        [Register("GPS_TAG_GPS_VERSION_ID")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes GpsTagGpsVersionId
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes>(_members.StaticFields.GetObjectValue("GPS_TAG_GPS_VERSION_ID.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The JNI handle of the bound Java class, taken from _members. The handle stays owned by
        /// _members, so callers must not release it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this class's member table, so any member
        /// access made through the base resolves against the same Java class as the statics here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base class which Java class and managed type this
        /// binding level stands for. Both values are read from the same _members, so they describe
        /// the same pairing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type recorded in _members, which is typeof(GpsTagConstants) as passed at
        /// construction.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Created once when the type is initialized, from the JNI class path and this managed
        /// type. Every static field read and method call above resolves through it, and the path
        /// names the same Java class as the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/constants/GpsTagConstants", typeof(GpsTagConstants));

        /// <summary>
        /// Lets the runtime wrap an existing Java instance, with transfer saying how the wrapper
        /// treats javaReference. The constructor is internal, so managed callers outside this
        /// assembly cannot create instances and use the class through its statics.
        /// </summary>
        internal GpsTagConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java static method gpsVersion, whose signature ()[B means it takes no
        /// arguments and returns a byte array. Its key joins the name and signature with a dot, as
        /// the field keys above do.
        /// </summary>
        [global::Android.Runtime.Register("gpsVersion", "()[B", "")]
        public static unsafe byte[] GpsVersion()
        {
            // Passing null supplies no arguments. The returned local reference to the Java array
            // goes to GetArray with byte as the element type and TransferLocalRef for ownership.
            // The cast is needed because GetArray returns a System.Array, not byte[].
            return (byte[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("gpsVersion.()[B", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }
    }
}
