/*
 * Exposes a Java class of DNG tag constants to .NET code. Enumeration values are kept as C#
 * constants, while the tag descriptor objects and the list of all DNG tags are read from the Java
 * static fields each time a property is read. Each descriptor getter builds a JNI field id from
 * the Java field name and the field's type signature. It asks the shared _members table for that
 * field's current value and wraps the returned reference as a managed object of the matching
 * Taginfos type. _members is the only state, and every getter, class_ref and the threshold
 * overrides read through it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/constants/DngTagConstants", DoNotGenerateAcw=true)]
	public sealed class DngTagConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='ALL_DNG_TAGS']"
		[Register ("ALL_DNG_TAGS")]
		public static global::System.Collections.IList AllDngTags {
			// Each read goes back to Java for the field's current value, and no managed field
			// keeps it between calls. A caller that walks the list several times should hold the
			// returned IList in a local rather than reading the property inside a loop, because
			// every read costs a JNI round trip.
			get {
				// The id is the Java field name, a dot, then the JNI descriptor of the declared
				// field type: java.util.List written with slashes, between a leading L and a
				// closing semicolon. Both halves must match the Java declaration character for
				// character. A typo still compiles and only shows up when the lookup runs.
				const string __id = "ALL_DNG_TAGS.Ljava/util/List;";
			
				// GetObjectValue returns a JNI reference to whatever object the field holds at
				// this moment, not a managed object. Its Handle is the raw reference that the next
				// line wraps.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands ownership of the local reference to the wrapper, which
				// then deletes it, so __v must not be disposed or deleted here as well. The result
				// is the non-generic IList, so its elements come out typed as object and need a
				// cast or pattern match before they can be used as tag descriptors.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike the properties further down, these const values are stored in C# and never read
		/// from Java; the Register attribute only records the Java field name. C# copies a const
		/// value into every caller when that caller is compiled. An edit here therefore reaches
		/// other assemblies only after they are rebuilt, and the numbers must be kept equal to the
		/// Java side by hand.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY")]
		public const int CalibrationIlluminant1ValueCloudy = (int) 10;

		/// <summary>
		/// The illuminant codes are not a dense range. This group uses 1 to 4, 9 to 15, 17 to 24
		/// and 255, so 5 to 8 and 16 match no constant. Code that indexes an array by these values,
		/// or checks only a minimum and maximum, will accept codes that have no name here.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueCoolWhiteFluorescent = (int) 14;

		/// <summary>
		/// Numeric order does not follow the digits in the names. D50 is 23, while D55, D65 and D75
		/// are 20, 21 and 22. Sorting these codes or comparing them with less-than therefore says
		/// nothing about the order of the names; match them by equality.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D50")]
		public const int CalibrationIlluminant1ValueD50 = (int) 23;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D55")]
		public const int CalibrationIlluminant1ValueD55 = (int) 20;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D65")]
		public const int CalibrationIlluminant1ValueD65 = (int) 21;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D75")]
		public const int CalibrationIlluminant1ValueD75 = (int) 22;

		/// <summary>
		/// Daylight is 1, the smallest code in this group. No constant here is 0, so a zero read
		/// from an illuminant tag, or an int left at its default, matches none of these names.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT")]
		public const int CalibrationIlluminant1ValueDaylight = (int) 1;

		/// <summary>
		/// The fluorescent codes are split. Plain Fluorescent is 2, while DaylightFluorescent,
		/// DayWhiteFluorescent, CoolWhiteFluorescent and WhiteFluorescent are 12, 13, 14 and 15. A
		/// test meant to catch every fluorescent name must list all five codes, not a single range.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueDaylightFluorescent = (int) 12;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueDayWhiteFluorescent = (int) 13;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER")]
		public const int CalibrationIlluminant1ValueFineWeather = (int) 9;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLASH")]
		public const int CalibrationIlluminant1ValueFlash = (int) 4;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueFluorescent = (int) 2;

		/// <summary>
		/// IsoStudioTungsten is 24, far from plain Tungsten at 3. The two tungsten codes are not
		/// neighbours and need separate cases in a switch.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN")]
		public const int CalibrationIlluminant1ValueIsoStudioTungsten = (int) 24;

		/// <summary>
		/// Other is 255, the largest value an unsigned byte can hold and the only code in this
		/// group above 24. A range check written as 1 to 24 would reject it even though it has a
		/// name.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_OTHER")]
		public const int CalibrationIlluminant1ValueOther = (int) 255;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_SHADE")]
		public const int CalibrationIlluminant1ValueShade = (int) 11;

		/// <summary>
		/// StandardLightA, StandardLightB and StandardLightC are 17, 18 and 19, in letter order,
		/// directly after the unused 16.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A")]
		public const int CalibrationIlluminant1ValueStandardLightA = (int) 17;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B")]
		public const int CalibrationIlluminant1ValueStandardLightB = (int) 18;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C")]
		public const int CalibrationIlluminant1ValueStandardLightC = (int) 19;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN")]
		public const int CalibrationIlluminant1ValueTungsten = (int) 3;

		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueWhiteFluorescent = (int) 15;

		/// <summary>
		/// The illuminant 2 group repeats the illuminant 1 numbers one for one; for example, Cloudy
		/// is 10 and Other is 255 in both. A code read from either illuminant tag can be matched
		/// against either group. When a code is added or changed, both groups need the same edit or
		/// they drift apart.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY")]
		public const int CalibrationIlluminant2ValueCloudy = (int) 10;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueCoolWhiteFluorescent = (int) 14;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D50")]
		public const int CalibrationIlluminant2ValueD50 = (int) 23;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D55")]
		public const int CalibrationIlluminant2ValueD55 = (int) 20;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D65")]
		public const int CalibrationIlluminant2ValueD65 = (int) 21;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D75")]
		public const int CalibrationIlluminant2ValueD75 = (int) 22;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT")]
		public const int CalibrationIlluminant2ValueDaylight = (int) 1;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueDaylightFluorescent = (int) 12;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueDayWhiteFluorescent = (int) 13;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER")]
		public const int CalibrationIlluminant2ValueFineWeather = (int) 9;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLASH")]
		public const int CalibrationIlluminant2ValueFlash = (int) 4;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueFluorescent = (int) 2;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN")]
		public const int CalibrationIlluminant2ValueIsoStudioTungsten = (int) 24;

		/// <summary>
		/// Other is 255 here just as in the first group. A switch over illuminant 2 codes needs
		/// this case as well as cases inside 1 to 24.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_OTHER")]
		public const int CalibrationIlluminant2ValueOther = (int) 255;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_SHADE")]
		public const int CalibrationIlluminant2ValueShade = (int) 11;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A")]
		public const int CalibrationIlluminant2ValueStandardLightA = (int) 17;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B")]
		public const int CalibrationIlluminant2ValueStandardLightB = (int) 18;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C")]
		public const int CalibrationIlluminant2ValueStandardLightC = (int) 19;

		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN")]
		public const int CalibrationIlluminant2ValueTungsten = (int) 3;

		/// <summary>
		/// With this constant, each of the twenty illuminant 2 names has a twin in the illuminant 1
		/// group carrying the same number. Keeping that pairing intact is what lets code written
		/// against one group serve the other.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueWhiteFluorescent = (int) 15;

		/// <summary>
		/// The CFA layout codes cover 1 to 9 with no gaps, so a check for 1 to 9 accepts exactly
		/// the named codes. They are declared in name order, not value order, so the value of each
		/// must be read from its number rather than from its position in the list.
		/// </summary>
		[Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW")]
		public const int CfalayoutValueEvenColumnsOffsetDown12Row = (int) 2;

		[Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW")]
		public const int CfalayoutValueEvenColumnsOffsetUp12Row = (int) 3;

		/// <summary>
		/// The layouts that offset both rows and columns pair up as 6 and 7 for the Up cases and 8
		/// and 9 for the Down cases, with Left before Right in each pair.
		/// </summary>
		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_DOWN_1_2_ROW_EVEN_COLUMNS_OFFSET_LEFT_1_2_COLUMN")]
		public const int CfalayoutValueEvenRowsOffsetDown12RowEvenColumnsOffsetLeft12Column = (int) 8;

		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_DOWN_1_2_ROW_EVEN_COLUMNS_OFFSET_RIGHT_1_2_COLUMN")]
		public const int CfalayoutValueEvenRowsOffsetDown12RowEvenColumnsOffsetRight12Column = (int) 9;

		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN")]
		public const int CfalayoutValueEvenRowsOffsetLeft12Column = (int) 5;

		/// <summary>
		/// EvenRowsOffsetRight is 4 and EvenRowsOffsetLeft is 5, so in this pair Right comes first
		/// numerically. Declaration order, which follows the names, places it after Left.
		/// </summary>
		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN")]
		public const int CfalayoutValueEvenRowsOffsetRight12Column = (int) 4;

		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_UP_1_2_ROW_EVEN_COLUMNS_OFFSET_LEFT_1_2_COLUMN")]
		public const int CfalayoutValueEvenRowsOffsetUp12RowEvenColumnsOffsetLeft12Column = (int) 6;

		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_UP_1_2_ROW_EVEN_COLUMNS_OFFSET_RIGHT_1_2_COLUMN")]
		public const int CfalayoutValueEvenRowsOffsetUp12RowEvenColumnsOffsetRight12Column = (int) 7;

		/// <summary>
		/// Rectangular is 1, the lowest layout code. 0 is unnamed, so a tag value of 0, or an int
		/// never assigned, falls outside the named set.
		/// </summary>
		[Register ("CFALAYOUT_VALUE_RECTANGULAR")]
		public const int CfalayoutValueRectangular = (int) 1;

		/// <summary>
		/// The colorimetric reference constants are declared as short, while every other value
		/// constant in the class is int. A short compares with an int through implicit widening,
		/// but storing an int result into a short variable needs an explicit cast.
		/// </summary>
		[Register ("COLORIMETRIC_REFERENCE_VALUE_OUTPUT_REFERRED")]
		public const short ColorimetricReferenceValueOutputReferred = (short) 1;

		/// <summary>
		/// SceneReferred is 0, which is also the default value of a short. A variable that was
		/// never assigned therefore already reads as scene referred, and code that must tell an
		/// absent value from this one has to track presence separately.
		/// </summary>
		[Register ("COLORIMETRIC_REFERENCE_VALUE_SCENE_REFERRED")]
		public const short ColorimetricReferenceValueSceneReferred = (short) 0;

		/// <summary>
		/// The two maker note values are 1 and 0, with MakerNoteSafetyValueUnsafe at 0. As with the
		/// other zero codes, an int left at its default already equals that constant, so missing
		/// data and an explicit 0 look the same.
		/// </summary>
		[Register ("MAKER_NOTE_SAFETY_VALUE_SAFE")]
		public const int MakerNoteSafetyValueSafe = (int) 1;

		[Register ("MAKER_NOTE_SAFETY_VALUE_UNSAFE")]
		public const int MakerNoteSafetyValueUnsafe = (int) 0;

		/// <summary>
		/// The preview colour space codes run from 0 to 4 with no gaps, so 0 to 4 is exactly the
		/// named set. Unknown sits at 0, so an int never assigned reads as Unknown.
		/// </summary>
		[Register ("PREVIEW_COLORSPACE_VALUE_ADOBE_RGB")]
		public const int PreviewColorspaceValueAdobeRgb = (int) 3;

		[Register ("PREVIEW_COLORSPACE_VALUE_GRAY_GAMMA_2_2")]
		public const int PreviewColorspaceValueGrayGamma22 = (int) 1;

		[Register ("PREVIEW_COLORSPACE_VALUE_PROPHOTO_RGB")]
		public const int PreviewColorspaceValueProphotoRgb = (int) 4;

		[Register ("PREVIEW_COLORSPACE_VALUE_UNKNOWN")]
		public const int PreviewColorspaceValueUnknown = (int) 0;

		/// <summary>
		/// The member name PREVIEWCOLORSPACEVALUESRGB differs in style from its neighbours, but its
		/// Register attribute still links it to PREVIEW_COLORSPACE_VALUE_sRGB. Renaming the C#
		/// member would break callers that use it by name while leaving that link unchanged. Its
		/// value, 2, sits between GrayGamma22 at 1 and AdobeRgb at 3.
		/// </summary>
		[Register ("PREVIEW_COLORSPACE_VALUE_sRGB")]
		public const int PREVIEWCOLORSPACEVALUESRGB = (int) 2;

		/// <summary>
		/// The profile embed policy codes run from 0 to 3 with no gaps. AllowCopying is 0, so an
		/// int never assigned reads as that policy rather than as an invalid value.
		/// </summary>
		[Register ("PROFILE_EMBED_POLICY_VALUE_ALLOW_COPYING")]
		public const int ProfileEmbedPolicyValueAllowCopying = (int) 0;

		[Register ("PROFILE_EMBED_POLICY_VALUE_EMBED_IF_USED")]
		public const int ProfileEmbedPolicyValueEmbedIfUsed = (int) 1;

		[Register ("PROFILE_EMBED_POLICY_VALUE_EMBED_NEVER")]
		public const int ProfileEmbedPolicyValueEmbedNever = (int) 2;

		/// <summary>
		/// NoRestrictions is 3, the top of the range. Any larger number read for this policy has no
		/// name here and should be treated as unknown by callers.
		/// </summary>
		[Register ("PROFILE_EMBED_POLICY_VALUE_NO_RESTRICTIONS")]
		public const int ProfileEmbedPolicyValueNoRestrictions = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_ACTIVE_AREA']"
		[Register ("EXIF_TAG_ACTIVE_AREA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong ExifTagActiveArea {
			// Every descriptor getter below repeats the three steps of AllDngTags: build the field
			// id, fetch the value through _members, then wrap the reference. Only three things
			// change between getters: the field name, the JNI type descriptor and the generic
			// argument of GetObject.
			get {
				// The Java type named in the descriptor must match the Java declaration, or the
				// lookup fails at run time. It should name the same class as the property type and
				// the generic argument below, here TagInfoShortOrLong, so that what the property
				// promises agrees with what the field holds.
				const string __id = "EXIF_TAG_ACTIVE_AREA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;";
			
				// The name-plus-signature string is the only key linking this property to its Java
				// field. The Register attribute above is metadata and does not take part in this
				// lookup.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject with TransferLocalRef takes over the local reference held in __v, so
				// the wrapping step releases it. The generic argument decides which managed type
				// the caller gets back.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_ANALOG_BALANCE']"
		[Register ("EXIF_TAG_ANALOG_BALANCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagAnalogBalance {
			get {
				// AnalogBalance uses TagInfoRationals while AntiAliasStrength just below uses
				// TagInfoRational. The trailing s is part of the class name and so of the JNI
				// signature. Copying a neighbouring getter without adjusting it produces a
				// signature that no longer matches the field.
				const string __id = "EXIF_TAG_ANALOG_BALANCE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_ANTI_ALIAS_STRENGTH']"
		[Register ("EXIF_TAG_ANTI_ALIAS_STRENGTH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagAntiAliasStrength {
			// The property has only a getter, so managed code cannot assign the Java field through
			// it. Replacing this descriptor means changing the field on the Java side.
			get {
				const string __id = "EXIF_TAG_ANTI_ALIAS_STRENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_AS_SHOT_ICCPROFILE']"
		[Register ("EXIF_TAG_AS_SHOT_ICCPROFILE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagAsShotIccprofile {
			// The property is ExifTagAsShotIccprofile while the Java field is
			// EXIF_TAG_AS_SHOT_ICCPROFILE. The Register attribute and the id string each carry the
			// Java spelling separately. Renaming the Java field requires editing both, while
			// renaming the C# property requires neither.
			get {
				const string __id = "EXIF_TAG_AS_SHOT_ICCPROFILE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_AS_SHOT_NEUTRAL']"
		[Register ("EXIF_TAG_AS_SHOT_NEUTRAL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrRational ExifTagAsShotNeutral {
			// AsShotNeutral is the only getter typed TagInfoShortOrRational. Each combined name,
			// such as ShortOrLong or ShortOrLongOrRational, is its own Java class, so these
			// descriptors are not interchangeable even where their names overlap.
			get {
				const string __id = "EXIF_TAG_AS_SHOT_NEUTRAL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX']"
		[Register ("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagAsShotPreProfileMatrix {
			// TagInfoSRationals differs from TagInfoRationals by one letter, and that letter is
			// part of the JNI descriptor. Getters of the two types therefore cannot share an id
			// pattern, even when the field names look alike.
			get {
				const string __id = "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_AS_SHOT_PROFILE_NAME']"
		[Register ("EXIF_TAG_AS_SHOT_PROFILE_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte ExifTagAsShotProfileName {
			// The as-shot profile name is typed TagInfoAsciiOrByte, whereas ExifTagProfileName
			// further down is TagInfoAscii. Code that treats both profile names together cannot
			// assume one descriptor type for them.
			get {
				const string __id = "EXIF_TAG_AS_SHOT_PROFILE_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_AS_SHOT_WHITE_XY']"
		[Register ("EXIF_TAG_AS_SHOT_WHITE_XY")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagAsShotWhiteXy {
			get {
				const string __id = "EXIF_TAG_AS_SHOT_WHITE_XY.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_BASELINE_EXPOSURE']"
		[Register ("EXIF_TAG_BASELINE_EXPOSURE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational ExifTagBaselineExposure {
			// BaselineExposure is the only getter typed TagInfoSRational. Every other S-prefixed
			// descriptor in the class is the plural TagInfoSRationals.
			get {
				const string __id = "EXIF_TAG_BASELINE_EXPOSURE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_BASELINE_NOISE']"
		[Register ("EXIF_TAG_BASELINE_NOISE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagBaselineNoise {
			get {
				const string __id = "EXIF_TAG_BASELINE_NOISE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_BASELINE_SHARPNESS']"
		[Register ("EXIF_TAG_BASELINE_SHARPNESS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagBaselineSharpness {
			// BaselineNoise and BaselineSharpness share the TagInfoRational type and differ only
			// in the field name. Their ids must still differ, because two getters with the same id
			// would both return the same Java field.
			get {
				const string __id = "EXIF_TAG_BASELINE_SHARPNESS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_BAYER_GREEN_SPLIT']"
		[Register ("EXIF_TAG_BAYER_GREEN_SPLIT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagBayerGreenSplit {
			// BayerGreenSplit is typed TagInfoLong, the same class as PreviewColorspace and
			// ProfileEmbedPolicy. The singular TagInfoLong is a different class from the plural
			// TagInfoLongs used by the dims and extra profile getters.
			get {
				const string __id = "EXIF_TAG_BAYER_GREEN_SPLIT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_BEST_QUALITY_SCALE']"
		[Register ("EXIF_TAG_BEST_QUALITY_SCALE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagBestQualityScale {
			get {
				const string __id = "EXIF_TAG_BEST_QUALITY_SCALE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_BLACK_LEVEL']"
		[Register ("EXIF_TAG_BLACK_LEVEL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational ExifTagBlackLevel {
			get {
				// BlackLevel, DefaultCropOrigin and DefaultCropSize are the getters typed
				// TagInfoShortOrLongOrRational. The class name appears three times in each: in the
				// return type, inside the id and as the generic argument. All three must change
				// together.
				const string __id = "EXIF_TAG_BLACK_LEVEL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_BLACK_LEVEL_DELTA_H']"
		[Register ("EXIF_TAG_BLACK_LEVEL_DELTA_H")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagBlackLevelDeltaH {
			get {
				const string __id = "EXIF_TAG_BLACK_LEVEL_DELTA_H.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_BLACK_LEVEL_DELTA_V']"
		[Register ("EXIF_TAG_BLACK_LEVEL_DELTA_V")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagBlackLevelDeltaV {
			get {
				// The V getter is identical to the H getter above except for the last letter of
				// the Java field name. That single letter in the id is what selects the field.
				const string __id = "EXIF_TAG_BLACK_LEVEL_DELTA_V.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_BLACK_LEVEL_REPEAT_DIM']"
		[Register ("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts ExifTagBlackLevelRepeatDim {
			// The plural TagInfoShorts also types LinearizationTable. It is a different class from
			// the singular TagInfoShort used by the illuminant, layout, colorimetric and maker
			// note getters.
			get {
				const string __id = "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CALIBRATION_ILLUMINANT_1']"
		[Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagCalibrationIlluminant1 {
			// The constants whose names start with CalibrationIlluminant1Value sit near the top of
			// the class. They live in C#, while this descriptor is read from Java, so nothing
			// keeps the two consistent except editing both sides together.
			get {
				const string __id = "EXIF_TAG_CALIBRATION_ILLUMINANT_1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CALIBRATION_ILLUMINANT_2']"
		[Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagCalibrationIlluminant2 {
			// Illuminant 2 has its own descriptor field even though its value constants repeat the
			// illuminant 1 numbers. The id differs from the one above only in its final digit,
			// which is what selects the Java field.
			get {
				const string __id = "EXIF_TAG_CALIBRATION_ILLUMINANT_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_1']"
		[Register ("EXIF_TAG_CAMERA_CALIBRATION_1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagCameraCalibration1 {
			get {
				const string __id = "EXIF_TAG_CAMERA_CALIBRATION_1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_2']"
		[Register ("EXIF_TAG_CAMERA_CALIBRATION_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagCameraCalibration2 {
			get {
				const string __id = "EXIF_TAG_CAMERA_CALIBRATION_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_SIGNATURE']"
		[Register ("EXIF_TAG_CAMERA_CALIBRATION_SIGNATURE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte ExifTagCameraCalibrationSignature {
			get {
				const string __id = "EXIF_TAG_CAMERA_CALIBRATION_SIGNATURE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CAMERA_SERIAL_NUMBER']"
		[Register ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagCameraSerialNumber {
			// CameraSerialNumber is one of the TagInfoAscii getters, along with PreviewDateTime,
			// ProfileName and UniqueCameraModel. The remaining text-like getters, including
			// CameraCalibrationSignature just above, use TagInfoAsciiOrByte instead.
			get {
				const string __id = "EXIF_TAG_CAMERA_SERIAL_NUMBER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CFALAYOUT']"
		[Register ("EXIF_TAG_CFALAYOUT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagCfalayout {
			// The C# name Cfalayout corresponds to CFALAYOUT in Java, with no underscore inside
			// it. The id and the Register attribute use that Java spelling, and the CfalayoutValue
			// constants, 1 to 9, are its named codes.
			get {
				const string __id = "EXIF_TAG_CFALAYOUT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CFAPLANE_COLOR']"
		[Register ("EXIF_TAG_CFAPLANE_COLOR")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagCfaplaneColor {
			// CfaplaneColor is one of the TagInfoBytes getters, with the DNG version, backward
			// version, private data, unique id and digest getters. TagInfoBytes and
			// TagInfoUndefineds are separate classes, so those two groups do not share a
			// descriptor type.
			get {
				const string __id = "EXIF_TAG_CFAPLANE_COLOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CHROMA_BLUR_RADIUS']"
		[Register ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagChromaBlurRadius {
			get {
				const string __id = "EXIF_TAG_CHROMA_BLUR_RADIUS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_COLORIMETRIC_REFERENCE']"
		[Register ("EXIF_TAG_COLORIMETRIC_REFERENCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagColorimetricReference {
			// ColorimetricReference is typed TagInfoShort. Its named codes are the two short
			// constants near the top, the only value group in the class declared as short rather
			// than int.
			get {
				const string __id = "EXIF_TAG_COLORIMETRIC_REFERENCE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_COLOR_MATRIX_1']"
		[Register ("EXIF_TAG_COLOR_MATRIX_1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagColorMatrix1 {
			// ColorMatrix1 and ColorMatrix2 are separate fields with separate getters. Nothing
			// here derives one from the other, so each read is an independent JNI call and either
			// may be present without the other on the Java side.
			get {
				const string __id = "EXIF_TAG_COLOR_MATRIX_1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_COLOR_MATRIX_2']"
		[Register ("EXIF_TAG_COLOR_MATRIX_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagColorMatrix2 {
			get {
				const string __id = "EXIF_TAG_COLOR_MATRIX_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CURRENT_ICCPROFILE']"
		[Register ("EXIF_TAG_CURRENT_ICCPROFILE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagCurrentIccprofile {
			// CurrentIccprofile and AsShotIccprofile both use TagInfoUndefineds but read different
			// fields. Reading one never yields the other's descriptor.
			get {
				const string __id = "EXIF_TAG_CURRENT_ICCPROFILE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX']"
		[Register ("EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagCurrentPreProfileMatrix {
			get {
				const string __id = "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_DEFAULT_CROP_ORIGIN']"
		[Register ("EXIF_TAG_DEFAULT_CROP_ORIGIN")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational ExifTagDefaultCropOrigin {
			// DefaultCropOrigin and DefaultCropSize share both their type and the DEFAULT_CROP_
			// prefix. Their ids differ only after that prefix, which is enough for the lookup to
			// tell them apart.
			get {
				const string __id = "EXIF_TAG_DEFAULT_CROP_ORIGIN.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_DEFAULT_CROP_SIZE']"
		[Register ("EXIF_TAG_DEFAULT_CROP_SIZE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational ExifTagDefaultCropSize {
			get {
				const string __id = "EXIF_TAG_DEFAULT_CROP_SIZE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_DEFAULT_SCALE']"
		[Register ("EXIF_TAG_DEFAULT_SCALE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagDefaultScale {
			get {
				const string __id = "EXIF_TAG_DEFAULT_SCALE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_DNG_BACKWARD_VERSION']"
		[Register ("EXIF_TAG_DNG_BACKWARD_VERSION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagDngBackwardVersion {
			// DngBackwardVersion and DngVersion share TagInfoBytes but are distinct fields, each
			// fetched by its own id. Reading one says nothing about the other.
			get {
				const string __id = "EXIF_TAG_DNG_BACKWARD_VERSION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_DNG_LENS_INFO']"
		[Register ("EXIF_TAG_DNG_LENS_INFO")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagDngLensInfo {
			get {
				const string __id = "EXIF_TAG_DNG_LENS_INFO.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_DNG_PRIVATE_DATA']"
		[Register ("EXIF_TAG_DNG_PRIVATE_DATA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagDngPrivateData {
			get {
				const string __id = "EXIF_TAG_DNG_PRIVATE_DATA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_DNG_VERSION']"
		[Register ("EXIF_TAG_DNG_VERSION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagDngVersion {
			get {
				const string __id = "EXIF_TAG_DNG_VERSION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_EXTRA_CAMERA_PROFILES']"
		[Register ("EXIF_TAG_EXTRA_CAMERA_PROFILES")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs ExifTagExtraCameraProfiles {
			// ExtraCameraProfiles, ProfileHueSatMapDims and ProfileLookTableDims are the getters
			// typed with the plural TagInfoLongs.
			get {
				const string __id = "EXIF_TAG_EXTRA_CAMERA_PROFILES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_FORWARD_MATRIX1']"
		[Register ("EXIF_TAG_FORWARD_MATRIX1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagForwardMatrix1 {
			get {
				// The Java name here is FORWARD_MATRIX1, with no underscore before the digit,
				// unlike COLOR_MATRIX_1 or CAMERA_CALIBRATION_1. The id and the Register attribute
				// follow this spelling, and adding an underscore would make the lookup miss.
				const string __id = "EXIF_TAG_FORWARD_MATRIX1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_FORWARD_MATRIX2']"
		[Register ("EXIF_TAG_FORWARD_MATRIX2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagForwardMatrix2 {
			get {
				const string __id = "EXIF_TAG_FORWARD_MATRIX2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_LINEARIZATION_TABLE']"
		[Register ("EXIF_TAG_LINEARIZATION_TABLE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts ExifTagLinearizationTable {
			get {
				const string __id = "EXIF_TAG_LINEARIZATION_TABLE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_LINEAR_RESPONSE_LIMIT']"
		[Register ("EXIF_TAG_LINEAR_RESPONSE_LIMIT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagLinearResponseLimit {
			get {
				const string __id = "EXIF_TAG_LINEAR_RESPONSE_LIMIT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_LOCALIZED_CAMERA_MODEL']"
		[Register ("EXIF_TAG_LOCALIZED_CAMERA_MODEL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte ExifTagLocalizedCameraModel {
			// LocalizedCameraModel is TagInfoAsciiOrByte while UniqueCameraModel is TagInfoAscii.
			// The two camera model getters therefore return different descriptor types.
			get {
				const string __id = "EXIF_TAG_LOCALIZED_CAMERA_MODEL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The named codes for this tag are MakerNoteSafetyValueSafe at 1 and
		/// MakerNoteSafetyValueUnsafe at 0, held as C# int constants near the top. The descriptor
		/// itself is the TagInfoShort read here from Java.
		/// </summary>
		[Register ("EXIF_TAG_MAKER_NOTE_SAFETY")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagMakerNoteSafety {
			get {
				const string __id = "EXIF_TAG_MAKER_NOTE_SAFETY.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_MASKED_AREAS']"
		[Register ("EXIF_TAG_MASKED_AREAS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong ExifTagMaskedAreas {
			get {
				const string __id = "EXIF_TAG_MASKED_AREAS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_NOISE_PROFILE']"
		[Register ("EXIF_TAG_NOISE_PROFILE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles ExifTagNoiseProfile {
			// NoiseProfile is the only getter typed TagInfoDoubles, so no other getter here can
			// serve as a template for its descriptor string.
			get {
				const string __id = "EXIF_TAG_NOISE_PROFILE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDoubles;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_NOISE_REDUCTION_APPLIED']"
		[Register ("EXIF_TAG_NOISE_REDUCTION_APPLIED")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagNoiseReductionApplied {
			get {
				const string __id = "EXIF_TAG_NOISE_REDUCTION_APPLIED.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_OPCODE_LIST_1']"
		[Register ("EXIF_TAG_OPCODE_LIST_1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagOpcodeList1 {
			get {
				// The three opcode list getters differ only in the final digit of the Java field
				// name. Each id selects a different field of the same TagInfoUndefineds type.
				const string __id = "EXIF_TAG_OPCODE_LIST_1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_OPCODE_LIST_2']"
		[Register ("EXIF_TAG_OPCODE_LIST_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagOpcodeList2 {
			get {
				const string __id = "EXIF_TAG_OPCODE_LIST_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_OPCODE_LIST_3']"
		[Register ("EXIF_TAG_OPCODE_LIST_3")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagOpcodeList3 {
			get {
				const string __id = "EXIF_TAG_OPCODE_LIST_3.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_ORIGINAL_RAW_FILE_DATA']"
		[Register ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagOriginalRawFileData {
			get {
				// The three original raw file getters each use a different descriptor type:
				// TagInfoUndefineds for the data, TagInfoBytes for the digest and
				// TagInfoAsciiOrByte for the name. One typed helper cannot cover all three.
				const string __id = "EXIF_TAG_ORIGINAL_RAW_FILE_DATA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_ORIGINAL_RAW_FILE_DIGEST']"
		[Register ("EXIF_TAG_ORIGINAL_RAW_FILE_DIGEST")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagOriginalRawFileDigest {
			get {
				const string __id = "EXIF_TAG_ORIGINAL_RAW_FILE_DIGEST.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_ORIGINAL_RAW_FILE_NAME']"
		[Register ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte ExifTagOriginalRawFileName {
			get {
				const string __id = "EXIF_TAG_ORIGINAL_RAW_FILE_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PREVIEW_APPLICATION_NAME']"
		[Register ("EXIF_TAG_PREVIEW_APPLICATION_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte ExifTagPreviewApplicationName {
			get {
				const string __id = "EXIF_TAG_PREVIEW_APPLICATION_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PREVIEW_APPLICATION_VERSION']"
		[Register ("EXIF_TAG_PREVIEW_APPLICATION_VERSION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte ExifTagPreviewApplicationVersion {
			get {
				const string __id = "EXIF_TAG_PREVIEW_APPLICATION_VERSION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PREVIEW_COLORSPACE']"
		[Register ("EXIF_TAG_PREVIEW_COLORSPACE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagPreviewColorspace {
			// The PreviewColorspaceValue constants and PREVIEWCOLORSPACEVALUESRGB together give
			// names to 0 through 4 for this tag. The descriptor is TagInfoLong, while those
			// constants are int.
			get {
				const string __id = "EXIF_TAG_PREVIEW_COLORSPACE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PREVIEW_DATE_TIME']"
		[Register ("EXIF_TAG_PREVIEW_DATE_TIME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagPreviewDateTime {
			get {
				const string __id = "EXIF_TAG_PREVIEW_DATE_TIME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PREVIEW_SETTINGS_DIGEST']"
		[Register ("EXIF_TAG_PREVIEW_SETTINGS_DIGEST")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagPreviewSettingsDigest {
			get {
				const string __id = "EXIF_TAG_PREVIEW_SETTINGS_DIGEST.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PREVIEW_SETTINGS_NAME']"
		[Register ("EXIF_TAG_PREVIEW_SETTINGS_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte ExifTagPreviewSettingsName {
			get {
				const string __id = "EXIF_TAG_PREVIEW_SETTINGS_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_CALIBRATION_SIGNATURE']"
		[Register ("EXIF_TAG_PROFILE_CALIBRATION_SIGNATURE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte ExifTagProfileCalibrationSignature {
			get {
				const string __id = "EXIF_TAG_PROFILE_CALIBRATION_SIGNATURE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_COPYRIGHT']"
		[Register ("EXIF_TAG_PROFILE_COPYRIGHT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte ExifTagProfileCopyright {
			get {
				const string __id = "EXIF_TAG_PROFILE_COPYRIGHT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_EMBED_POLICY']"
		[Register ("EXIF_TAG_PROFILE_EMBED_POLICY")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagProfileEmbedPolicy {
			// The ProfileEmbedPolicyValue constants, 0 to 3, are the named codes for this tag.
			// Like the preview colour space getter, its descriptor is TagInfoLong.
			get {
				const string __id = "EXIF_TAG_PROFILE_EMBED_POLICY.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_HUE_SAT_MAP_DATA1']"
		[Register ("EXIF_TAG_PROFILE_HUE_SAT_MAP_DATA1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats ExifTagProfileHueSatMapData1 {
			get {
				// ProfileHueSatMapData1 and Data2, ProfileLookTableData and ProfileToneCurve are
				// the TagInfoFloats getters. The Java names end in DATA1 and DATA2, with no
				// underscore before the digit.
				const string __id = "EXIF_TAG_PROFILE_HUE_SAT_MAP_DATA1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_HUE_SAT_MAP_DATA2']"
		[Register ("EXIF_TAG_PROFILE_HUE_SAT_MAP_DATA2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats ExifTagProfileHueSatMapData2 {
			get {
				const string __id = "EXIF_TAG_PROFILE_HUE_SAT_MAP_DATA2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_HUE_SAT_MAP_DIMS']"
		[Register ("EXIF_TAG_PROFILE_HUE_SAT_MAP_DIMS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs ExifTagProfileHueSatMapDims {
			// The dims getters are TagInfoLongs while the data getters beside them are
			// TagInfoFloats. A dims descriptor and the matching data descriptor therefore have
			// different types.
			get {
				const string __id = "EXIF_TAG_PROFILE_HUE_SAT_MAP_DIMS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_LOOK_TABLE_DATA']"
		[Register ("EXIF_TAG_PROFILE_LOOK_TABLE_DATA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats ExifTagProfileLookTableData {
			get {
				const string __id = "EXIF_TAG_PROFILE_LOOK_TABLE_DATA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_LOOK_TABLE_DIMS']"
		[Register ("EXIF_TAG_PROFILE_LOOK_TABLE_DIMS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs ExifTagProfileLookTableDims {
			get {
				const string __id = "EXIF_TAG_PROFILE_LOOK_TABLE_DIMS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_NAME']"
		[Register ("EXIF_TAG_PROFILE_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagProfileName {
			get {
				const string __id = "EXIF_TAG_PROFILE_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_PROFILE_TONE_CURVE']"
		[Register ("EXIF_TAG_PROFILE_TONE_CURVE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats ExifTagProfileToneCurve {
			get {
				const string __id = "EXIF_TAG_PROFILE_TONE_CURVE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_RAW_DATA_UNIQUE_ID']"
		[Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagRawDataUniqueId {
			get {
				const string __id = "EXIF_TAG_RAW_DATA_UNIQUE_ID.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_RAW_IMAGE_DIGEST']"
		[Register ("EXIF_TAG_RAW_IMAGE_DIGEST")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagRawImageDigest {
			get {
				const string __id = "EXIF_TAG_RAW_IMAGE_DIGEST.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_REDUCTION_MATRIX_1']"
		[Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagReductionMatrix1 {
			get {
				// ReductionMatrix1 and ReductionMatrix2 follow the underscore spelling
				// REDUCTION_MATRIX_1 in Java, unlike FORWARD_MATRIX1. Each id copies its own
				// field's spelling.
				const string __id = "EXIF_TAG_REDUCTION_MATRIX_1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_REDUCTION_MATRIX_2']"
		[Register ("EXIF_TAG_REDUCTION_MATRIX_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals ExifTagReductionMatrix2 {
			get {
				const string __id = "EXIF_TAG_REDUCTION_MATRIX_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_ROW_INTERLEAVE_FACTOR']"
		[Register ("EXIF_TAG_ROW_INTERLEAVE_FACTOR")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong ExifTagRowInterleaveFactor {
			// RowInterleaveFactor shares TagInfoShortOrLong with ActiveArea, MaskedAreas,
			// SubTileBlockSize and WhiteLevel. A getter for a new field of that type can follow
			// any of these five.
			get {
				const string __id = "EXIF_TAG_ROW_INTERLEAVE_FACTOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_SHADOW_SCALE']"
		[Register ("EXIF_TAG_SHADOW_SCALE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagShadowScale {
			get {
				const string __id = "EXIF_TAG_SHADOW_SCALE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_SUB_TILE_BLOCK_SIZE']"
		[Register ("EXIF_TAG_SUB_TILE_BLOCK_SIZE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong ExifTagSubTileBlockSize {
			get {
				const string __id = "EXIF_TAG_SUB_TILE_BLOCK_SIZE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_UNIQUE_CAMERA_MODEL']"
		[Register ("EXIF_TAG_UNIQUE_CAMERA_MODEL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagUniqueCameraModel {
			get {
				const string __id = "EXIF_TAG_UNIQUE_CAMERA_MODEL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='DngTagConstants']/field[@name='EXIF_TAG_WHITE_LEVEL']"
		[Register ("EXIF_TAG_WHITE_LEVEL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong ExifTagWhiteLevel {
			// This is the last descriptor getter. Like all of them, it depends on _members being
			// usable, so a wrong class name in the _members initialiser breaks it together with
			// every getter above.
			get {
				const string __id = "EXIF_TAG_WHITE_LEVEL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with new and returns the JNI class handle that _members
		/// holds for this Java class. The handle belongs to _members, so callers use it without
		/// deleting it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members ties every instance to the same class-wide member table.
		/// The two attributes keep this member out of the debugger's variable view and out of
		/// editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same handle as class_ref, so both report one Java class for this type. The
		/// base Java.Lang.Object reads it through this override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that was given to _members when it was built,
		/// typeof(DngTagConstants). Together with ThresholdClass, it gives the base type both the
		/// managed and the Java class of this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is internal and takes an existing Java reference plus an ownership
		/// mode, which the base constructor applies. Because the class is sealed, instances exist
		/// only as wrappers around references that already came from Java.
		/// </summary>
		internal DngTagConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The string is the JNI class name with slashes and must match the name in the Register
		/// attribute on the class; the second argument binds it to this managed type.
		/// DoNotGenerateAcw on that attribute means no Java wrapper class is produced, so the named
		/// Java class must already exist. Being static readonly, this table is set before first use
		/// and shared by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/constants/DngTagConstants", typeof (DngTagConstants));
	}
}
