/*
 * Gives .NET code access to a Java class that describes EXIF tags and their value codes. The
 * integer value codes are held as C# constants, so they need no call into Java. The tag
 * descriptions and the combined tag list are read from the Java class's static fields each time a
 * property is accessed. All of these reads go through the single static _members table, which is
 * bound to the Java class name and also supplies the peer information the base Java.Lang.Object
 * needs. Each getter builds a field id from the field name and its JNI type descriptor, reads the
 * reference, and hands it to a wrapper that takes ownership of it.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants {
	/// <summary>
	/// Binds this managed type to the Java class named here. With DoNotGenerateAcw=true no Java
	/// callable wrapper is produced for it, so the Java class itself must be present at run time,
	/// or every property below fails. The class is sealed and has no public constructor, so it is
	/// used only through its static members.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/constants/ExifTagConstants", DoNotGenerateAcw=true)]
	public sealed class ExifTagConstants : global::Java.Lang.Object {
		/// <summary>
		/// The name in RegisterAttribute must match the Java static field name exactly, because the
		/// getter below looks the field up by that same text.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ALL_EXIF_TAGS")]
		public static global::System.Collections.IList AllExifTags {
			// No value is stored on the managed side: every read of AllExifTags makes a new call
			// into Java and returns a new wrapper around whatever list the field holds at that
			// moment.
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor.
				// Ljava/util/List; declares the field as java.util.List. A wrong name or
				// descriptor is not caught at build time; it only makes the static-field lookup
				// fail when the property is read.
				const string __id = "ALL_EXIF_TAGS.Ljava/util/List;";

				// Reads the static field through the class's shared member table. The result is a
				// JNI local reference, which is valid only on the calling thread and only until it
				// is released.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// FromJniHandle exposes the Java list as a non-generic IList, and TransferLocalRef
				// hands the local reference over to be released rather than leaked. The element
				// types are not fixed by the IList signature, so callers must cast the entries
				// they take out.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Contrast codes named for ExifTagContrast1, a TagInfoShort: Normal is 0, Low 1 and High
		/// 2. The numbers do not rise with the contrast level, so compare a read value for equality
		/// with these constants; an ordering test such as value &gt; Contrast1ValueNormal would
		/// lump Low and High together. Being C# const, the value is copied into calling code when
		/// that code is built.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CONTRAST_1_VALUE_HIGH")]
		public const int Contrast1ValueHigh = (int) 2;

		/// <summary>
		/// Low is 1, one below High, even though Normal, the middle setting, is 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CONTRAST_1_VALUE_LOW")]
		public const int Contrast1ValueLow = (int) 1;

		/// <summary>
		/// Zero is Normal here, and also the default in Saturation1ValueNormal and
		/// Sharpness1ValueNormal, which share this 0/1/2 numbering.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CONTRAST_1_VALUE_NORMAL")]
		public const int Contrast1ValueNormal = (int) 0;

		/// <summary>
		/// Codes named for ExifTagCustomRendered. Only 1 (Custom) and 0 (Normal) are defined, so
		/// any other value read from that tag matches neither constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CUSTOM_RENDERED_VALUE_CUSTOM")]
		public const int CustomRenderedValueCustom = (int) 1;

		/// <summary>
		/// Normal is 0, so a tag holding zero compares equal to this constant and not to
		/// CustomRenderedValueCustom.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CUSTOM_RENDERED_VALUE_NORMAL")]
		public const int CustomRenderedValueNormal = (int) 0;

		/// <summary>
		/// Exposure mode codes named for ExifTagExposureMode: Auto 0, Manual 1, AutoBracket 2.
		/// ExposureProgramValueManual is also 1 but belongs to another tag, so a match is only
		/// meaningful against the tag the value was read from.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_MODE_VALUE_AUTO")]
		public const int ExposureModeValueAuto = (int) 0;

		/// <summary>
		/// AutoBracket is 2, the highest exposure mode code defined here. A value of 3 or more from
		/// the tag therefore has no named constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_MODE_VALUE_AUTO_BRACKET")]
		public const int ExposureModeValueAutoBracket = (int) 2;

		/// <summary>
		/// Manual is 1 in this set, between Auto (0) and AutoBracket (2).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_MODE_VALUE_MANUAL")]
		public const int ExposureModeValueManual = (int) 1;

		/// <summary>
		/// Exposure program codes, named for ExifTagExposureProgram, run from 1 (Manual) to 8
		/// (Landscape), with no constant for 0. ActionHighSpeed is 6.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED")]
		public const int ExposureProgramValueActionHighSpeed = (int) 6;

		/// <summary>
		/// AperturePriorityAe is 3 and ShutterSpeedPriorityAe is 4, so the two priority modes are
		/// neighbours in the numbering.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE")]
		public const int ExposureProgramValueAperturePriorityAe = (int) 3;

		/// <summary>
		/// CreativeSlowSpeed is 5, just below ActionHighSpeed at 6.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED")]
		public const int ExposureProgramValueCreativeSlowSpeed = (int) 5;

		/// <summary>
		/// Landscape is 8 here, but SceneCaptureTypeValueLandscape is 1. With the wrong set, a
		/// value of 1 read from the exposure program tag would be taken for Landscape instead of
		/// Manual.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_LANDSCAPE")]
		public const int ExposureProgramValueLandscape = (int) 8;

		/// <summary>
		/// Manual is 1, the lowest exposure program constant. A program tag read as 0 matches none
		/// of these constants.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_MANUAL")]
		public const int ExposureProgramValueManual = (int) 1;

		/// <summary>
		/// Portrait is 7 in this set, while SceneCaptureTypeValuePortrait is 2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_PORTRAIT")]
		public const int ExposureProgramValuePortrait = (int) 7;

		/// <summary>
		/// ProgramAe is 2, directly after Manual.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_PROGRAM_AE")]
		public const int ExposureProgramValueProgramAe = (int) 2;

		/// <summary>
		/// ShutterSpeedPriorityAe is 4, one above AperturePriorityAe.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE")]
		public const int ExposureProgramValueShutterSpeedPriorityAe = (int) 4;

		/// <summary>
		/// File source codes named for ExifTagFileSource: FilmScanner 1, ReflectionPrintScanner 2,
		/// DigitalCamera 3. That tag is a TagInfoUndefined, not a short, so these int constants say
		/// nothing about how the tag's data is read; they only give the numbers to compare with.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FILE_SOURCE_VALUE_DIGITAL_CAMERA")]
		public const int FileSourceValueDigitalCamera = (int) 3;

		/// <summary>
		/// FilmScanner is 1, the lowest file source code; there is no constant for 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FILE_SOURCE_VALUE_FILM_SCANNER")]
		public const int FileSourceValueFilmScanner = (int) 1;

		/// <summary>
		/// ReflectionPrintScanner is 2, between the film scanner and the digital camera codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER")]
		public const int FileSourceValueReflectionPrintScanner = (int) 2;

		/// <summary>
		/// Flash codes, named for ExifTagFlash, are built from a few steps. AutoDidNotFire is 24;
		/// adding FlashValueFired (1) gives AutoFired 25, and adding 64 to that gives
		/// AutoFiredRedEyeReduction 89.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_DID_NOT_FIRE")]
		public const int FlashValueAutoDidNotFire = (int) 24;

		/// <summary>
		/// 88 = 24 + 64. Every RedEyeReduction constant here is its plain counterpart plus 64:
		/// Fired 1 → 65, On 9 → 73, Off 16 → 80, AutoDidNotFire 24 → 88.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION")]
		public const int FlashValueAutoDidNotFireRedEyeReduction = (int) 88;

		/// <summary>
		/// 25 is odd. Across all flash constants, value &amp; 1 is 1 exactly for the
		/// FlashValueFired*, FlashValueAutoFired* and FlashValueOn* constants other than
		/// FlashValueOnDidNotFire; every other constant is even. So that bit test sorts the named
		/// codes into fired and not fired.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED")]
		public const int FlashValueAutoFired = (int) 25;

		/// <summary>
		/// 89 = 25 + 64, the AutoFired code with the red-eye step added.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION")]
		public const int FlashValueAutoFiredRedEyeReduction = (int) 89;

		/// <summary>
		/// ReturnDetected adds 6 to a fired code and ReturnNotDetected adds 4: here 89 → 95, and
		/// below 89 → 93. The same steps give 1 → 7 and 5, 9 → 15 and 13, 25 → 31 and 29, 65 → 71
		/// and 69, 73 → 79 and 77.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
		public const int FlashValueAutoFiredRedEyeReductionReturnDetected = (int) 95;

		/// <summary>
		/// 93 = 89 + 4, the ReturnNotDetected step applied to AutoFiredRedEyeReduction.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
		public const int FlashValueAutoFiredRedEyeReductionReturnNotDetected = (int) 93;

		/// <summary>
		/// 31 = 25 + 6, AutoFired with ReturnDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED")]
		public const int FlashValueAutoFiredReturnDetected = (int) 31;

		/// <summary>
		/// 29 = 25 + 4, AutoFired with ReturnNotDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED")]
		public const int FlashValueAutoFiredReturnNotDetected = (int) 29;

		/// <summary>
		/// Fired is 1, the smallest non-zero flash code. It is also the step that turns a
		/// did-not-fire code into its fired twin: 8 → 9 for On and 24 → 25 for Auto.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED")]
		public const int FlashValueFired = (int) 1;

		/// <summary>
		/// 65 = 1 + 64, Fired with the red-eye step.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION")]
		public const int FlashValueFiredRedEyeReduction = (int) 65;

		/// <summary>
		/// 71 = 65 + 6, FiredRedEyeReduction with ReturnDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
		public const int FlashValueFiredRedEyeReductionReturnDetected = (int) 71;

		/// <summary>
		/// 69 = 65 + 4, FiredRedEyeReduction with ReturnNotDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
		public const int FlashValueFiredRedEyeReductionReturnNotDetected = (int) 69;

		/// <summary>
		/// 7 = 1 + 6, Fired with ReturnDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RETURN_DETECTED")]
		public const int FlashValueFiredReturnDetected = (int) 7;

		/// <summary>
		/// 5 = 1 + 4, Fired with ReturnNotDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RETURN_NOT_DETECTED")]
		public const int FlashValueFiredReturnNotDetected = (int) 5;

		/// <summary>
		/// NoFlash is 0, the only flash code with no steps added. Zero also appears as Normal or
		/// Auto in several other sets here, so a zero only means something together with the tag it
		/// came from.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_NO_FLASH")]
		public const int FlashValueNoFlash = (int) 0;

		/// <summary>
		/// NoFlashFunction is 32. It is used on its own here and, added to Off, in
		/// FlashValueOffNoFlashFunction.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_NO_FLASH_FUNCTION")]
		public const int FlashValueNoFlashFunction = (int) 32;

		/// <summary>
		/// Off is 16. The Off variants below add 4, 32 or 64 to it and stay even.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_OFF")]
		public const int FlashValueOff = (int) 16;

		/// <summary>
		/// 20 = 16 + 4: the same +4 step that ReturnNotDetected adds elsewhere, applied to Off,
		/// which did not fire.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED")]
		public const int FlashValueOffDidNotFireReturnNotDetected = (int) 20;

		/// <summary>
		/// 48 = 16 + 32, Off combined with NoFlashFunction.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_OFF_NO_FLASH_FUNCTION")]
		public const int FlashValueOffNoFlashFunction = (int) 48;

		/// <summary>
		/// 80 = 16 + 64, Off with the red-eye step.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_OFF_RED_EYE_REDUCTION")]
		public const int FlashValueOffRedEyeReduction = (int) 80;

		/// <summary>
		/// On is 9 = 8 + 1, OnDidNotFire with the fired step added.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON")]
		public const int FlashValueOn = (int) 9;

		/// <summary>
		/// OnDidNotFire is 8 and even: the only On code without the fired step.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_DID_NOT_FIRE")]
		public const int FlashValueOnDidNotFire = (int) 8;

		/// <summary>
		/// 73 = 9 + 64, On with the red-eye step.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RED_EYE_REDUCTION")]
		public const int FlashValueOnRedEyeReduction = (int) 73;

		/// <summary>
		/// 79 = 73 + 6, OnRedEyeReduction with ReturnDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED")]
		public const int FlashValueOnRedEyeReductionReturnDetected = (int) 79;

		/// <summary>
		/// 77 = 73 + 4, OnRedEyeReduction with ReturnNotDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
		public const int FlashValueOnRedEyeReductionReturnNotDetected = (int) 77;

		/// <summary>
		/// 15 = 9 + 6, On with ReturnDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RETURN_DETECTED")]
		public const int FlashValueOnReturnDetected = (int) 15;

		/// <summary>
		/// 13 = 9 + 4, On with ReturnNotDetected.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RETURN_NOT_DETECTED")]
		public const int FlashValueOnReturnNotDetected = (int) 13;

		/// <summary>
		/// Unit codes named for ExifTagFocalPlaneResolutionUnitExifIfd: None 1, Inches 2, Cm 3, Mm
		/// 4, Um 5. The numbers are not ordered by unit size (Inches sits below Cm), so they are
		/// only for equality tests.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM")]
		public const int FocalPlaneResolutionUnitExifIfdValueCm = (int) 3;

		/// <summary>
		/// Inches is 2, the lowest code that names an actual unit.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES")]
		public const int FocalPlaneResolutionUnitExifIfdValueInches = (int) 2;

		/// <summary>
		/// Mm is 4, between Cm at 3 and Um at 5.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM")]
		public const int FocalPlaneResolutionUnitExifIfdValueMm = (int) 4;

		/// <summary>
		/// None is 1 rather than 0; no constant is defined for 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_NONE")]
		public const int FocalPlaneResolutionUnitExifIfdValueNone = (int) 1;

		/// <summary>
		/// Um is 5, the highest unit code in this set.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM")]
		public const int FocalPlaneResolutionUnitExifIfdValueUm = (int) 5;

		/// <summary>
		/// Gain codes named for ExifTagGainControl: None 0, LowUp 1, HighUp 2, LowDown 3, HighDown
		/// 4. Ups and downs are interleaved, so value &lt;= 2 selects None and both Up codes, and
		/// value &gt;= 3 selects both Down codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN")]
		public const int GainControlValueHighGainDown = (int) 4;

		/// <summary>
		/// HighUp is 2, the last of the Up codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("GAIN_CONTROL_VALUE_HIGH_GAIN_UP")]
		public const int GainControlValueHighGainUp = (int) 2;

		/// <summary>
		/// LowDown is 3, the first of the Down codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("GAIN_CONTROL_VALUE_LOW_GAIN_DOWN")]
		public const int GainControlValueLowGainDown = (int) 3;

		/// <summary>
		/// LowUp is 1, the smallest non-zero gain code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("GAIN_CONTROL_VALUE_LOW_GAIN_UP")]
		public const int GainControlValueLowGainUp = (int) 1;

		/// <summary>
		/// None is 0, so a tag read as zero means no gain change in this set.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("GAIN_CONTROL_VALUE_NONE")]
		public const int GainControlValueNone = (int) 0;

		/// <summary>
		/// Light source codes, named for ExifTagLightSource, cover 1–4, 9–15, 17–24 and 255.
		/// Nothing is defined for 5–8 or 16, so a tag read as 6 matches no constant here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_CLOUDY")]
		public const int LightSourceValueCloudy = (int) 10;

		/// <summary>
		/// CoolWhiteFluorescent is 14, inside the fluorescent run from 12 to 15.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT")]
		public const int LightSourceValueCoolWhiteFluorescent = (int) 14;

		/// <summary>
		/// D50 is 23, above D55 at 20, D65 at 21 and D75 at 22, so the numbers do not follow the
		/// temperature in the names.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_D50")]
		public const int LightSourceValueD50 = (int) 23;

		/// <summary>
		/// D55 is 20, the first of the four D codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_D55")]
		public const int LightSourceValueD55 = (int) 20;

		/// <summary>
		/// D65 is 21.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_D65")]
		public const int LightSourceValueD65 = (int) 21;

		/// <summary>
		/// D75 is 22, one below D50.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_D75")]
		public const int LightSourceValueD75 = (int) 22;

		/// <summary>
		/// Daylight is 1, the lowest light source code; there is no constant for 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_DAYLIGHT")]
		public const int LightSourceValueDaylight = (int) 1;

		/// <summary>
		/// DaylightFluorescent is 12, the start of the 12–15 fluorescent run.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT")]
		public const int LightSourceValueDaylightFluorescent = (int) 12;

		/// <summary>
		/// DayWhiteFluorescent is 13.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT")]
		public const int LightSourceValueDayWhiteFluorescent = (int) 13;

		/// <summary>
		/// FineWeather is 9, the first code after the 5–8 gap.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_FINE_WEATHER")]
		public const int LightSourceValueFineWeather = (int) 9;

		/// <summary>
		/// Flash is 4, the last code before the gap at 5–8. It is a light source code, unrelated to
		/// the flash tag codes above, which also use 4 as a step.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_FLASH")]
		public const int LightSourceValueFlash = (int) 4;

		/// <summary>
		/// Fluorescent is 2, apart from the specific fluorescent kinds at 12–15.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_FLUORESCENT")]
		public const int LightSourceValueFluorescent = (int) 2;

		/// <summary>
		/// IsoStudioTungsten is 24, the highest code below Other, distinct from Tungsten at 3.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN")]
		public const int LightSourceValueIsoStudioTungsten = (int) 24;

		/// <summary>
		/// Other is 255, the same number as MeteringModeValueOther, so 255 alone does not say which
		/// tag it came from.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_OTHER")]
		public const int LightSourceValueOther = (int) 255;

		/// <summary>
		/// Shade is 11, between Cloudy at 10 and DaylightFluorescent at 12.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_SHADE")]
		public const int LightSourceValueShade = (int) 11;

		/// <summary>
		/// Standard light A, B and C are 17, 18 and 19 in letter order, directly after the missing
		/// 16.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A")]
		public const int LightSourceValueStandardLightA = (int) 17;

		/// <summary>
		/// StandardLightB is 18.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B")]
		public const int LightSourceValueStandardLightB = (int) 18;

		/// <summary>
		/// StandardLightC is 19, the last before the D codes at 20.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C")]
		public const int LightSourceValueStandardLightC = (int) 19;

		/// <summary>
		/// Tungsten is 3, far from IsoStudioTungsten at 24.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_TUNGSTEN")]
		public const int LightSourceValueTungsten = (int) 3;

		/// <summary>
		/// WhiteFluorescent is 15, the end of the fluorescent run.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT")]
		public const int LightSourceValueWhiteFluorescent = (int) 15;

		/// <summary>
		/// Metering codes named for ExifTagMeteringMode: Average 1, CenterWeightedAverage 2, Spot
		/// 3, MultiSpot 4, MultiSegment 5, Partial 6 and Other 255. There is no constant for 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_AVERAGE")]
		public const int MeteringModeValueAverage = (int) 1;

		/// <summary>
		/// CenterWeightedAverage is 2, one above plain Average.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE")]
		public const int MeteringModeValueCenterWeightedAverage = (int) 2;

		/// <summary>
		/// MultiSegment is 5, above MultiSpot at 4.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_MULTI_SEGMENT")]
		public const int MeteringModeValueMultiSegment = (int) 5;

		/// <summary>
		/// MultiSpot is 4, directly after Spot at 3.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_MULTI_SPOT")]
		public const int MeteringModeValueMultiSpot = (int) 4;

		/// <summary>
		/// Other is 255, far above Partial at 6; numbers 7–254 have no constant here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_OTHER")]
		public const int MeteringModeValueOther = (int) 255;

		/// <summary>
		/// Partial is 6, the highest ordinary metering code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_PARTIAL")]
		public const int MeteringModeValuePartial = (int) 6;

		/// <summary>
		/// Spot is 3.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_SPOT")]
		public const int MeteringModeValueSpot = (int) 3;

		/// <summary>
		/// Saturation codes named for ExifTagSaturation1: Normal 0, Low 1, High 2, the same
		/// numbering as the Contrast1 and Sharpness1 sets. They do not apply to ExifTagSaturation2,
		/// which is an Ascii tag.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SATURATION_1_VALUE_HIGH")]
		public const int Saturation1ValueHigh = (int) 2;

		/// <summary>
		/// Low is 1.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SATURATION_1_VALUE_LOW")]
		public const int Saturation1ValueLow = (int) 1;

		/// <summary>
		/// Normal is 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SATURATION_1_VALUE_NORMAL")]
		public const int Saturation1ValueNormal = (int) 0;

		/// <summary>
		/// Scene capture codes named for ExifTagSceneCaptureType: Standard 0, Landscape 1, Portrait
		/// 2, Night 3. Landscape and Portrait have different numbers in the exposure program set (8
		/// and 7).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE")]
		public const int SceneCaptureTypeValueLandscape = (int) 1;

		/// <summary>
		/// Night is 3, the highest scene capture code defined here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SCENE_CAPTURE_TYPE_VALUE_NIGHT")]
		public const int SceneCaptureTypeValueNight = (int) 3;

		/// <summary>
		/// Portrait is 2 here, not 7 as in ExposureProgramValuePortrait.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SCENE_CAPTURE_TYPE_VALUE_PORTRAIT")]
		public const int SceneCaptureTypeValuePortrait = (int) 2;

		/// <summary>
		/// Standard is 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SCENE_CAPTURE_TYPE_VALUE_STANDARD")]
		public const int SceneCaptureTypeValueStandard = (int) 0;

		/// <summary>
		/// Sensing method codes named for ExifTagSensingMethodExifIfd: NotDefined 1, OneChip 2,
		/// TwoChip 3, ThreeChip 4, ColorSequentialArea 5, Trilinear 7, ColorSequentialLinear 8.
		/// There is no constant for 6 or 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA")]
		public const int SensingMethodExifIfdValueColorSequentialArea = (int) 5;

		/// <summary>
		/// ColorSequentialLinear is 8, three above ColorSequentialArea (5), with Trilinear (7) and
		/// the unused 6 in between.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
		public const int SensingMethodExifIfdValueColorSequentialLinear = (int) 8;

		/// <summary>
		/// NotDefined is 1, not 0, so a tag read as 0 matches no constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_NOT_DEFINED")]
		public const int SensingMethodExifIfdValueNotDefined = (int) 1;

		/// <summary>
		/// OneChipColorArea is 2; the chip counts one to three run 2, 3, 4.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA")]
		public const int SensingMethodExifIfdValueOneChipColorArea = (int) 2;

		/// <summary>
		/// ThreeChipColorArea is 4.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA")]
		public const int SensingMethodExifIfdValueThreeChipColorArea = (int) 4;

		/// <summary>
		/// Trilinear is 7, after the missing 6.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR")]
		public const int SensingMethodExifIfdValueTrilinear = (int) 7;

		/// <summary>
		/// TwoChipColorArea is 3.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA")]
		public const int SensingMethodExifIfdValueTwoChipColorArea = (int) 3;

		/// <summary>
		/// Sharpness codes named for ExifTagSharpness1: Normal 0, Soft 1, Hard 2. They do not apply
		/// to the Ascii ExifTagSharpness2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SHARPNESS_1_VALUE_HARD")]
		public const int Sharpness1ValueHard = (int) 2;

		/// <summary>
		/// Normal is 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SHARPNESS_1_VALUE_NORMAL")]
		public const int Sharpness1ValueNormal = (int) 0;

		/// <summary>
		/// Soft is 1, below Hard at 2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SHARPNESS_1_VALUE_SOFT")]
		public const int Sharpness1ValueSoft = (int) 1;

		/// <summary>
		/// Distance range codes named for ExifTagSubjectDistanceRange: Macro 1, Close 2, Distant 3,
		/// rising with distance. There is no constant for 0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SUBJECT_DISTANCE_RANGE_VALUE_CLOSE")]
		public const int SubjectDistanceRangeValueClose = (int) 2;

		/// <summary>
		/// Distant is 3, the highest distance range code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SUBJECT_DISTANCE_RANGE_VALUE_DISTANT")]
		public const int SubjectDistanceRangeValueDistant = (int) 3;

		/// <summary>
		/// Macro is 1, the nearest range.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SUBJECT_DISTANCE_RANGE_VALUE_MACRO")]
		public const int SubjectDistanceRangeValueMacro = (int) 1;

		/// <summary>
		/// White balance codes named for ExifTagWhiteBalance1, a TagInfoShort: Auto 0, Manual 1.
		/// ExifTagWhiteBalance2 is an Ascii tag, so these numbers do not describe it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("WHITE_BALANCE_1_VALUE_AUTO")]
		public const int WhiteBalance1ValueAuto = (int) 0;

		/// <summary>
		/// Manual is 1; any value other than 0 or 1 matches no constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("WHITE_BALANCE_1_VALUE_MANUAL")]
		public const int WhiteBalance1ValueManual = (int) 1;

		/// <summary>
		/// Reads a Java static field as a TagInfoLong (singular, not TagInfoLongs). ExifTagIptcNaa
		/// uses the same type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_AFCP_IPTC")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagAfcpIptc {
			// Like every tag property below, this getter reads Java again on each access; nothing
			// is stored in this class.
			get {
				// The part after the dot is the field's declared Java type. GetObject below is
				// asked for the same TagInfoLong, so if the Java field's declared type changed,
				// this descriptor and the type argument would have to change together.
				const string __id = "EXIF_TAG_AFCP_IPTC.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				// The same static-field read as in AllExifTags, through the one shared _members
				// table. Each call returns a new local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject<T> returns the handle as a managed T, and TransferLocalRef makes that
				// wrapper responsible for releasing the local reference, so the getter does not
				// leak one per call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Typed TagInfoUnknowns, one of eleven properties with that type. The others are DataType,
		/// ImageDepth, ImageHistory, ImageNumber, Matteing, Model2, Noise2, SecurityClassification,
		/// TiffEpstandardId2 and TileDepth.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ANNOTATIONS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagAnnotations {
			get {
				const string __id = "EXIF_TAG_ANNOTATIONS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single TagInfoRational, whereas ExifTagFnumber is the plural TagInfoRationals. Code
		/// handling both must treat them as different classes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_APERTURE_VALUE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagApertureValue {
			get {
				// The descriptor's final ';' is part of the JNI object-type form and must stay for
				// the lookup to match.
				const string __id = "EXIF_TAG_APERTURE_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoBytes, the plural byte-array form shared with BackgroundColorValue, ColorTable,
		/// ImageColorValue, PhotoshopSettings and PixelIntensityRange.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_APPLICATION_NOTES")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagApplicationNotes {
			get {
				const string __id = "EXIF_TAG_APPLICATION_NOTES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The singular TagInfoByte, like ImageColorIndicator and TransparencyIndicator. The
		/// similarly named ExifTagBackgroundColorValue is TagInfoBytes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BACKGROUND_COLOR_INDICATOR")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte ExifTagBackgroundColorIndicator {
			get {
				const string __id = "EXIF_TAG_BACKGROUND_COLOR_INDICATOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoBytes; pairs by name with the single-byte BackgroundColorIndicator above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BACKGROUND_COLOR_VALUE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagBackgroundColorValue {
			get {
				const string __id = "EXIF_TAG_BACKGROUND_COLOR_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort. A different Java field from ExifTagBitsPerRunLength, which has the same
		/// type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagBitsPerExtendedRunLength {
			get {
				const string __id = "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort, read through its own field id.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BITS_PER_RUN_LENGTH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagBitsPerRunLength {
			get {
				const string __id = "EXIF_TAG_BITS_PER_RUN_LENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii. A separate Java field from ExifTagSerialNumber, so the two can hold
		/// different values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BODY_SERIAL_NUMBER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagBodySerialNumber {
			get {
				const string __id = "EXIF_TAG_BODY_SERIAL_NUMBER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii, while ExifTagBrightnessValue is a signed rational. The two names refer to
		/// different fields and different types.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BRIGHTNESS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagBrightness {
			get {
				const string __id = "EXIF_TAG_BRIGHTNESS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoSRational, one of three signed-rational tags here with ExposureCompensation and
		/// ShutterSpeedValue.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BRIGHTNESS_VALUE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational ExifTagBrightnessValue {
			get {
				const string __id = "EXIF_TAG_BRIGHTNESS_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii. A separate Java field from ExifTagOwnerName.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CAMERA_OWNER_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagCameraOwnerName {
			get {
				const string __id = "EXIF_TAG_CAMERA_OWNER_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUndefineds (plural), as are ComponentsConfiguration, DeviceSettingDescription,
		/// ExifVersion, FlashpixVersion, MakerNote, OptoElectricConvFactor and
		/// SpatialFrequencyResponse2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CFAPATTERN")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagCfapattern {
			get {
				const string __id = "EXIF_TAG_CFAPATTERN.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_COLOR_CHARACTERIZATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagColorCharacterization {
			get {
				const string __id = "EXIF_TAG_COLOR_CHARACTERIZATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii, read the same way as the other text tags.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_COLOR_SEQUENCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagColorSequence {
			get {
				const string __id = "EXIF_TAG_COLOR_SEQUENCE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoBytes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_COLOR_TABLE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagColorTable {
			get {
				const string __id = "EXIF_TAG_COLOR_TABLE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUndefineds.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_COMPONENTS_CONFIGURATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagComponentsConfiguration {
			get {
				const string __id = "EXIF_TAG_COMPONENTS_CONFIGURATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single TagInfoRational.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_COMPRESSED_BITS_PER_PIXEL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagCompressedBitsPerPixel {
			get {
				const string __id = "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort. The Contrast1Value* constants above are named for this property, not for
		/// ExifTagContrast2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CONTRAST_1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagContrast1 {
			get {
				const string __id = "EXIF_TAG_CONTRAST_1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii despite the shared Contrast name, so the integer Contrast1Value* codes do
		/// not describe its value.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CONTRAST_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagContrast2 {
			get {
				const string __id = "EXIF_TAG_CONTRAST_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CONVERTER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagConverter {
			get {
				const string __id = "EXIF_TAG_CONVERTER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the CustomRenderedValue* constants above are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CUSTOM_RENDERED")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagCustomRendered {
			get {
				const string __id = "EXIF_TAG_CUSTOM_RENDERED.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DATA_TYPE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagDataType {
			get {
				const string __id = "EXIF_TAG_DATA_TYPE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii; it pairs by name with ExifTagSubSecTimeDigitized, a separate Ascii field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DATE_TIME_DIGITIZED")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagDateTimeDigitized {
			get {
				const string __id = "EXIF_TAG_DATE_TIME_DIGITIZED.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii; it pairs by name with ExifTagSubSecTimeOriginal.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DATE_TIME_ORIGINAL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagDateTimeOriginal {
			get {
				const string __id = "EXIF_TAG_DATE_TIME_ORIGINAL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUndefineds.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEVICE_SETTING_DESCRIPTION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagDeviceSettingDescription {
			get {
				const string __id = "EXIF_TAG_DEVICE_SETTING_DESCRIPTION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single TagInfoRational.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DIGITAL_ZOOM_RATIO")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagDigitalZoomRatio {
			get {
				const string __id = "EXIF_TAG_DIGITAL_ZOOM_RATIO.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort, like ExifTagExifImageWidth below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXIF_IMAGE_LENGTH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagExifImageLength {
			get {
				const string __id = "EXIF_TAG_EXIF_IMAGE_LENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXIF_IMAGE_WIDTH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagExifImageWidth {
			get {
				const string __id = "EXIF_TAG_EXIF_IMAGE_WIDTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoDirectory, one of three directory tags here with ExifTagGpsinfo and
		/// ExifTagInteropOffset.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXIF_OFFSET")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDirectory ExifTagExifOffset {
			get {
				// The descriptor names TagInfoDirectory, so GetObject below must request that same
				// type.
				const string __id = "EXIF_TAG_EXIF_OFFSET.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDirectory;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDirectory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUndefineds (plural), as is ExifTagFlashpixVersion, while
		/// ExifTagInteroperabilityVersion is the singular TagInfoUndefined.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXIF_VERSION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagExifVersion {
			get {
				const string __id = "EXIF_TAG_EXIF_VERSION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii, different in type from the rational ExifTagExposureTime.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagExposure {
			get {
				const string __id = "EXIF_TAG_EXPOSURE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoSRational.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_COMPENSATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational ExifTagExposureCompensation {
			get {
				const string __id = "EXIF_TAG_EXPOSURE_COMPENSATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single TagInfoRational.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagExposureIndexExifIfd {
			get {
				const string __id = "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the ExposureModeValue* constants are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_MODE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagExposureMode {
			get {
				const string __id = "EXIF_TAG_EXPOSURE_MODE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the ExposureProgramValue* constants (1 to 8) are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_PROGRAM")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagExposureProgram {
			get {
				const string __id = "EXIF_TAG_EXPOSURE_PROGRAM.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The plural TagInfoRationals, the same type as Fnumber, FocalLength, FlashEnergyExifIfd,
		/// LensSpecification and SubjectDistance.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_TIME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagExposureTime {
			get {
				const string __id = "EXIF_TAG_EXPOSURE_TIME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The singular TagInfoUndefined. The FileSourceValue* int constants give the codes to
		/// compare with.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FILE_SOURCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefined ExifTagFileSource {
			get {
				const string __id = "EXIF_TAG_FILE_SOURCE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefined;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefined> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; its named codes are the FlashValue* constants, whose numbers follow the
		/// +1, +4, +6, +16, +32 and +64 steps noted above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagFlash {
			get {
				// The id must match the Java field exactly; ExifTagFlashpixVersion below has a
				// similar name but its own id.
				const string __id = "EXIF_TAG_FLASH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUndefineds.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASHPIX_VERSION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagFlashpixVersion {
			get {
				const string __id = "EXIF_TAG_FLASHPIX_VERSION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoRationals.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASH_ENERGY_EXIF_IFD")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagFlashEnergyExifIfd {
			get {
				const string __id = "EXIF_TAG_FLASH_ENERGY_EXIF_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoRationals.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FNUMBER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagFnumber {
			get {
				const string __id = "EXIF_TAG_FNUMBER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoRationals, whereas ExifTagFocalLengthIn35mmFormat is a short.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_LENGTH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagFocalLength {
			get {
				const string __id = "EXIF_TAG_FOCAL_LENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagFocalLengthIn35mmFormat {
			get {
				const string __id = "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the FocalPlaneResolutionUnitExifIfdValue* constants (1 to 5) are its named
		/// codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagFocalPlaneResolutionUnitExifIfd {
			get {
				const string __id = "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single TagInfoRational, matched by ExifTagFocalPlaneYresolutionExifIfd.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagFocalPlaneXresolutionExifIfd {
			get {
				const string __id = "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single TagInfoRational.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagFocalPlaneYresolutionExifIfd {
			get {
				const string __id = "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the GainControlValue* constants (0 to 4) are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GAIN_CONTROL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagGainControl {
			get {
				const string __id = "EXIF_TAG_GAIN_CONTROL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single TagInfoRational.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GAMMA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagGamma {
			get {
				const string __id = "EXIF_TAG_GAMMA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoDirectory, read the same way as ExifTagExifOffset.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GPSINFO")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDirectory ExifTagGpsinfo {
			get {
				const string __id = "EXIF_TAG_GPSINFO.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDirectory;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDirectory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The only property typed TagInfoShortOrLong.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_HCUSAGE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong ExifTagHcusage {
			get {
				const string __id = "EXIF_TAG_HCUSAGE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoByte.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte ExifTagImageColorIndicator {
			get {
				const string __id = "EXIF_TAG_IMAGE_COLOR_INDICATOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoBytes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_COLOR_VALUE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagImageColorValue {
			get {
				const string __id = "EXIF_TAG_IMAGE_COLOR_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_DEPTH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagImageDepth {
			get {
				const string __id = "EXIF_TAG_IMAGE_DEPTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_HISTORY")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagImageHistory {
			get {
				const string __id = "EXIF_TAG_IMAGE_HISTORY.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_NUMBER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagImageNumber {
			get {
				const string __id = "EXIF_TAG_IMAGE_NUMBER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_UNIQUE_ID")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagImageUniqueId {
			get {
				const string __id = "EXIF_TAG_IMAGE_UNIQUE_ID.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The only property typed TagInfoLongs (plural).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTERGRAPH_FLAG_REGISTERS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs ExifTagIntergraphFlagRegisters {
			get {
				const string __id = "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShorts (plural), as are ExifTagIso, ExifTagSubjectArea and
		/// ExifTagSubjectLocation.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTERGRAPH_PACKET_DATA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts ExifTagIntergraphPacketData {
			get {
				const string __id = "EXIF_TAG_INTERGRAPH_PACKET_DATA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTEROPERABILITY_INDEX")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagInteroperabilityIndex {
			get {
				const string __id = "EXIF_TAG_INTEROPERABILITY_INDEX.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The singular TagInfoUndefined, unlike the plural type of ExifTagExifVersion.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTEROPERABILITY_VERSION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefined ExifTagInteroperabilityVersion {
			get {
				const string __id = "EXIF_TAG_INTEROPERABILITY_VERSION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefined;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefined> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoDirectory, the third directory tag.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTEROP_OFFSET")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDirectory ExifTagInteropOffset {
			get {
				const string __id = "EXIF_TAG_INTEROP_OFFSET.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDirectory;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDirectory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IPTC_NAA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagIptcNaa {
			get {
				const string __id = "EXIF_TAG_IPTC_NAA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShorts (plural), not a single short.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ISO")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts ExifTagIso {
			get {
				const string __id = "EXIF_TAG_ISO.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IT8HEADER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagIt8header {
			get {
				const string __id = "EXIF_TAG_IT8HEADER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong. The JpgFromRaw Start and Length properties come in three pairs: Ifd2,
		/// SubIfd and SubIfd2. Each pair's Start and Length are separate Java fields read
		/// independently.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagJpgFromRawLengthIfd2 {
			get {
				const string __id = "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Length member of the SubIfd pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagJpgFromRawLengthSubIfd {
			get {
				const string __id = "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Length member of the SubIfd2 pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagJpgFromRawLengthSubIfd2 {
			get {
				const string __id = "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Start member of the Ifd2 pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_START_IFD2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagJpgFromRawStartIfd2 {
			get {
				const string __id = "EXIF_TAG_JPG_FROM_RAW_START_IFD2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Start member of the SubIfd pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagJpgFromRawStartSubIfd {
			get {
				const string __id = "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Start member of the SubIfd2 pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagJpgFromRawStartSubIfd2 {
			get {
				const string __id = "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LEAF_DATA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagLeafData {
			get {
				const string __id = "EXIF_TAG_LEAF_DATA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong rather than TagInfoDirectory, despite the SubIfd in its name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LEAF_SUB_IFD")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagLeafSubIfd {
			get {
				const string __id = "EXIF_TAG_LEAF_SUB_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii; separate from the LensMake, LensModel and LensSerialNumber fields.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LENS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagLens {
			get {
				const string __id = "EXIF_TAG_LENS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LENS_MAKE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagLensMake {
			get {
				const string __id = "EXIF_TAG_LENS_MAKE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LENS_MODEL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagLensModel {
			get {
				const string __id = "EXIF_TAG_LENS_MODEL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LENS_SERIAL_NUMBER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagLensSerialNumber {
			get {
				const string __id = "EXIF_TAG_LENS_SERIAL_NUMBER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoRationals.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LENS_SPECIFICATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagLensSpecification {
			get {
				const string __id = "EXIF_TAG_LENS_SPECIFICATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the LightSourceValue* constants, with their gaps at 5–8 and 16, are its
		/// named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LIGHT_SOURCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagLightSource {
			get {
				const string __id = "EXIF_TAG_LIGHT_SOURCE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUndefineds.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_MAKER_NOTE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagMakerNote {
			get {
				const string __id = "EXIF_TAG_MAKER_NOTE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_MATTEING")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagMatteing {
			get {
				const string __id = "EXIF_TAG_MATTEING.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single TagInfoRational, like ExifTagApertureValue.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_MAX_APERTURE_VALUE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagMaxApertureValue {
			get {
				const string __id = "EXIF_TAG_MAX_APERTURE_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the MeteringModeValue* constants are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_METERING_MODE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagMeteringMode {
			get {
				const string __id = "EXIF_TAG_METERING_MODE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_MODEL_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagModel2 {
			get {
				const string __id = "EXIF_TAG_MODEL_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_MOIRE_FILTER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagMoireFilter {
			get {
				const string __id = "EXIF_TAG_MOIRE_FILTER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_NOISE_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagNoise2 {
			get {
				const string __id = "EXIF_TAG_NOISE_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The only property typed TagInfoSLong (signed long).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OFFSET_SCHEMA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong ExifTagOffsetSchema {
			get {
				const string __id = "EXIF_TAG_OFFSET_SCHEMA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUndefineds.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OPTO_ELECTRIC_CONV_FACTOR")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagOptoElectricConvFactor {
			get {
				const string __id = "EXIF_TAG_OPTO_ELECTRIC_CONV_FACTOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong; it pairs by name with ExifTagOtherImageStart.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagOtherImageLength {
			get {
				const string __id = "EXIF_TAG_OTHER_IMAGE_LENGTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OTHER_IMAGE_START")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagOtherImageStart {
			get {
				const string __id = "EXIF_TAG_OTHER_IMAGE_START.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OWNER_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagOwnerName {
			get {
				const string __id = "EXIF_TAG_OWNER_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoBytes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PHOTOSHOP_SETTINGS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagPhotoshopSettings {
			get {
				const string __id = "EXIF_TAG_PHOTOSHOP_SETTINGS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoBytes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagPixelIntensityRange {
			get {
				const string __id = "EXIF_TAG_PIXEL_INTENSITY_RANGE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong. The PreviewImage Start and Length properties come in three pairs: Ifd0,
		/// MakerNotes and SubIfd1.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagPreviewImageLengthIfd0 {
			get {
				const string __id = "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Length member of the MakerNotes pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagPreviewImageLengthMakerNotes {
			get {
				const string __id = "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Length member of the SubIfd1 pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagPreviewImageLengthSubIfd1 {
			get {
				const string __id = "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Start member of the Ifd0 pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagPreviewImageStartIfd0 {
			get {
				const string __id = "EXIF_TAG_PREVIEW_IMAGE_START_IFD0.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Start member of the MakerNotes pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagPreviewImageStartMakerNotes {
			get {
				const string __id = "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoLong, the Start member of the SubIfd1 pair.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagPreviewImageStartSubIfd1 {
			get {
				const string __id = "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The singular TagInfoUndefined.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PRINT_IM")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefined ExifTagPrintIm {
			get {
				const string __id = "EXIF_TAG_PRINT_IM.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefined;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefined> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii. A different Java field from ExifTagSoftware.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_PROCESSING_SOFTWARE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagProcessingSoftware {
			get {
				const string __id = "EXIF_TAG_PROCESSING_SOFTWARE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_RASTER_PADDING")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagRasterPadding {
			get {
				const string __id = "EXIF_TAG_RASTER_PADDING.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_RAW_FILE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagRawFile {
			get {
				const string __id = "EXIF_TAG_RAW_FILE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_RELATED_SOUND_FILE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagRelatedSoundFile {
			get {
				const string __id = "EXIF_TAG_RELATED_SOUND_FILE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the Saturation1Value* constants are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SATURATION_1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagSaturation1 {
			get {
				const string __id = "EXIF_TAG_SATURATION_1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii, so the integer Saturation1Value* codes do not describe it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SATURATION_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSaturation2 {
			get {
				const string __id = "EXIF_TAG_SATURATION_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the SceneCaptureTypeValue* constants (0 to 3) are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SCENE_CAPTURE_TYPE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagSceneCaptureType {
			get {
				const string __id = "EXIF_TAG_SCENE_CAPTURE_TYPE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The singular TagInfoUndefined, different in type from ExifTagSceneCaptureType.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SCENE_TYPE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefined ExifTagSceneType {
			get {
				const string __id = "EXIF_TAG_SCENE_TYPE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefined;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefined> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SECURITY_CLASSIFICATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagSecurityClassification {
			get {
				const string __id = "EXIF_TAG_SECURITY_CLASSIFICATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SEMINFO")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSeminfo {
			get {
				const string __id = "EXIF_TAG_SEMINFO.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the SensingMethodExifIfdValue* constants are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagSensingMethodExifIfd {
			get {
				const string __id = "EXIF_TAG_SENSING_METHOD_EXIF_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SERIAL_NUMBER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSerialNumber {
			get {
				const string __id = "EXIF_TAG_SERIAL_NUMBER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SHADOWS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagShadows {
			get {
				const string __id = "EXIF_TAG_SHADOWS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the Sharpness1Value* constants are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SHARPNESS_1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagSharpness1 {
			get {
				const string __id = "EXIF_TAG_SHARPNESS_1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SHARPNESS_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSharpness2 {
			get {
				const string __id = "EXIF_TAG_SHARPNESS_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoSRational.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SHUTTER_SPEED_VALUE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational ExifTagShutterSpeedValue {
			get {
				const string __id = "EXIF_TAG_SHUTTER_SPEED_VALUE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SITE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSite {
			get {
				const string __id = "EXIF_TAG_SITE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SMOOTHNESS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSmoothness {
			get {
				const string __id = "EXIF_TAG_SMOOTHNESS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SOFTWARE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSoftware {
			get {
				const string __id = "EXIF_TAG_SOFTWARE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUndefineds.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagSpatialFrequencyResponse2 {
			get {
				const string __id = "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SPECTRAL_SENSITIVITY")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSpectralSensitivity {
			get {
				const string __id = "EXIF_TAG_SPECTRAL_SENSITIVITY.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The only property typed TagInfoDouble.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_STO_NITS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble ExifTagStoNits {
			get {
				const string __id = "EXIF_TAG_STO_NITS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDouble;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShorts.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUBJECT_AREA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts ExifTagSubjectArea {
			get {
				const string __id = "EXIF_TAG_SUBJECT_AREA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoRationals, while ExifTagSubjectDistanceRange is a short.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUBJECT_DISTANCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals ExifTagSubjectDistance {
			get {
				const string __id = "EXIF_TAG_SUBJECT_DISTANCE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the SubjectDistanceRangeValue* constants (1 to 3) are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagSubjectDistanceRange {
			get {
				const string __id = "EXIF_TAG_SUBJECT_DISTANCE_RANGE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShorts.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUBJECT_LOCATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts ExifTagSubjectLocation {
			get {
				const string __id = "EXIF_TAG_SUBJECT_LOCATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii, one of three SubSecTime text fields.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUB_SEC_TIME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSubSecTime {
			get {
				const string __id = "EXIF_TAG_SUB_SEC_TIME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSubSecTimeDigitized {
			get {
				const string __id = "EXIF_TAG_SUB_SEC_TIME_DIGITIZED.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagSubSecTimeOriginal {
			get {
				const string __id = "EXIF_TAG_SUB_SEC_TIME_ORIGINAL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_TIFF_EPSTANDARD_ID_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagTiffEpstandardId2 {
			get {
				const string __id = "EXIF_TAG_TIFF_EPSTANDARD_ID_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoUnknowns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_TILE_DEPTH")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns ExifTagTileDepth {
			get {
				const string __id = "EXIF_TAG_TILE_DEPTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUnknowns> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoByte.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_TRANSPARENCY_INDICATOR")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte ExifTagTransparencyIndicator {
			get {
				const string __id = "EXIF_TAG_TRANSPARENCY_INDICATOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The only property typed TagInfoGpsText. Callers get that class's members, not those of
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_USER_COMMENT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText ExifTagUserComment {
			get {
				const string __id = "EXIF_TAG_USER_COMMENT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoShort; the WhiteBalance1Value* constants are its named codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_WHITE_BALANCE_1")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagWhiteBalance1 {
			get {
				const string __id = "EXIF_TAG_WHITE_BALANCE_1.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TagInfoAscii.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_WHITE_BALANCE_2")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagWhiteBalance2 {
			get {
				const string __id = "EXIF_TAG_WHITE_BALANCE_2.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members. The reference belongs to that peer type,
		/// so code using class_ref should not release it.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion, so it does not show up beside the
		/// EXIF constants.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Also hidden from the debugger and editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden like the other peer properties.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from its handle, and transfer tells the base class how
		/// ownership of javaReference passes. Being internal with no other constructor, it keeps
		/// outside code from creating instances directly.
		/// </summary>
		internal ExifTagConstants (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once, when the type is first used. It pairs the slash-separated JNI class name
		/// with this managed type, and every getter, class_ref and the peer overrides read it. The
		/// name must stay equal to the one in the class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/constants/ExifTagConstants", typeof (ExifTagConstants));
	}
}
