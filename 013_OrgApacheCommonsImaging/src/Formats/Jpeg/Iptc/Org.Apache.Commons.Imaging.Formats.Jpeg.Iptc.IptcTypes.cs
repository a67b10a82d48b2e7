/*
 * Exposes a Java enum of IPTC record types to .NET through JNI. Each static property reads one
 * enum constant from a Java static field and wraps the returned reference in an IptcTypes peer.
 * Name and Type forward to Java instance getters, and GetUnknown, ValueOf and Values call static
 * Java methods. Every call goes through the single static _members table, built from the Java
 * class name, which resolves members by name-and-signature strings at run time. The class keeps no
 * other state, and managed instances come only from wrapping Java references through the internal
 * constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/iptc/IptcTypes", DoNotGenerateAcw=true)]
	public sealed partial class IptcTypes : global::Java.Lang.Enum, global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcType {

		/// <summary>
		/// The Register name must match the Java constant. The getter holds no managed field, so
		/// each access crosses JNI again and reads the static field anew.
		/// </summary>
		[Register ("ACTION_ADVISED")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ActionAdvised {
			get {
				// The id string has the form "FIELD.signature". Here "ACTION_ADVISED" before the
				// dot names the static field, and
				// "Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;" after it is the JNI
				// signature of the field's type, which is this enum class itself.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("ACTION_ADVISED.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUDIO_DURATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes AudioDuration {
			get {
				// TransferLocalRef hands the local reference from GetObjectValue to GetObject,
				// which then owns releasing it. The raw handle must not be deleted or reused after
				// this call.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("AUDIO_DURATION.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUDIO_OUTCUE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes AudioOutcue {
			get {
				// Only the string is used for the lookup. Renaming the C# property is harmless,
				// but a typo in the field name or signature compiles cleanly and fails only when
				// this getter runs.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("AUDIO_OUTCUE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUDIO_SAMPLING_RATE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes AudioSamplingRate {
			get {
				// Each getter resolves its own field, so a constant missing on the Java side makes
				// only its own getter fail, and the other properties keep working.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("AUDIO_SAMPLING_RATE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUDIO_SAMPLING_RESOLUTION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes AudioSamplingResolution {
			get {
				// The generic argument given to GetObject must agree with the type in the field
				// signature. Both name IptcTypes, so the wrapper is built as the sealed enum type
				// and not as the IIptcType interface.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("AUDIO_SAMPLING_RESOLUTION.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUDIO_TYPE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes AudioType {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("AUDIO_TYPE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BYLINE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes Byline {
			get {
				// BYLINE and BYLINE_TITLE are separate Java fields. Their id strings differ only
				// in the part before the dot, so a copy-paste slip between neighbouring getters
				// would return the wrong constant without any error.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("BYLINE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BYLINE_TITLE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes BylineTitle {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("BYLINE_TITLE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAPTION_ABSTRACT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes CaptionAbstract {
			get {
				// The getter takes no arguments and has no side effect besides the JNI read, so it
				// can be called repeatedly. Each call goes through the runtime and is not served
				// from a cached value.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("CAPTION_ABSTRACT.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CATEGORY")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes Category {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("CATEGORY.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CITY")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes City {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("CITY.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONTACT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes Contact {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("CONTACT.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONTENT_LOCATION_CODE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ContentLocationCode {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("CONTENT_LOCATION_CODE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONTENT_LOCATION_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ContentLocationName {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("CONTENT_LOCATION_NAME.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COPYRIGHT_NOTICE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes CopyrightNotice {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("COPYRIGHT_NOTICE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COUNTRY_PRIMARY_LOCATION_CODE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes CountryPrimaryLocationCode {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("COUNTRY_PRIMARY_LOCATION_CODE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COUNTRY_PRIMARY_LOCATION_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes CountryPrimaryLocationName {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("COUNTRY_PRIMARY_LOCATION_NAME.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CREDIT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes Credit {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("CREDIT.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DATE_CREATED")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes DateCreated {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("DATE_CREATED.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DIGITAL_CREATION_DATE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes DigitalCreationDate {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("DIGITAL_CREATION_DATE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DIGITAL_CREATION_TIME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes DigitalCreationTime {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("DIGITAL_CREATION_TIME.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EDITORIAL_UPDATE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes EditorialUpdate {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("EDITORIAL_UPDATE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The properties are listed alphabetically here, but that order has no effect on the Java
		/// side. Values() returns the constants in the order the Java enum declares them.
		/// </summary>
		[Register ("EDIT_STATUS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes EditStatus {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("EDIT_STATUS.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EXPIRATION_DATE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ExpirationDate {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("EXPIRATION_DATE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EXPIRATION_TIME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ExpirationTime {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("EXPIRATION_TIME.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FIXTURE_IDENTIFIER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes FixtureIdentifier {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("FIXTURE_IDENTIFIER.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEADLINE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes Headline {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("HEADLINE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IMAGE_ORIENTATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ImageOrientation {
			get {
				// The getter body keeps to one shape: look up the static object field, take its
				// handle, and wrap it with ownership transferred. Every other constant getter
				// differs only in the field name.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("IMAGE_ORIENTATION.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IMAGE_TYPE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ImageType {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("IMAGE_TYPE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KEYWORDS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes Keywords {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("KEYWORDS.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LANGUAGE_IDENTIFIER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes LanguageIdentifier {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("LANGUAGE_IDENTIFIER.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT_ATTRIBUTE_REFERENCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ObjectAttributeReference {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("OBJECT_ATTRIBUTE_REFERENCE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT_CYCLE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ObjectCycle {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("OBJECT_CYCLE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT_DATA_PREVIEW_DATA")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ObjectDataPreviewData {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("OBJECT_DATA_PREVIEW_DATA.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT_DATA_PREVIEW_FILE_FORMAT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ObjectDataPreviewFileFormat {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("OBJECT_DATA_PREVIEW_FILE_FORMAT.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ObjectDataPreviewFileFormatVersion {
			get {
				// The longest field name still follows the same "NAME.signature" rule. The dot
				// separates the name from the signature, and the signature must end with ';'.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ObjectName {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("OBJECT_NAME.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OBJECT_TYPE_REFERENCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ObjectTypeReference {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("OBJECT_TYPE_REFERENCE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ORIGINAL_TRANSMISSION_REFERENCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes OriginalTransmissionReference {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("ORIGINAL_TRANSMISSION_REFERENCE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ORIGINATING_PROGRAM")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes OriginatingProgram {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("ORIGINATING_PROGRAM.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PROGRAM_VERSION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ProgramVersion {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("PROGRAM_VERSION.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PROVINCE_STATE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ProvinceState {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("PROVINCE_STATE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RASTERIZED_CAPTION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes RasterizedCaption {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("RASTERIZED_CAPTION.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RECORD_VERSION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes RecordVersion {
			get {
				// The getter returns an enum constant, not the record data. Use the instance's
				// Type and Name getters to get the numeric and textual form.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("RECORD_VERSION.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REFERENCE_DATE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ReferenceDate {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("REFERENCE_DATE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REFERENCE_NUMBER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ReferenceNumber {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("REFERENCE_NUMBER.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REFERENCE_SERVICE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ReferenceService {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("REFERENCE_SERVICE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RELEASE_DATE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ReleaseDate {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("RELEASE_DATE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RELEASE_TIME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ReleaseTime {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("RELEASE_TIME.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SOURCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes Source {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("SOURCE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SPECIAL_INSTRUCTIONS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes SpecialInstructions {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("SPECIAL_INSTRUCTIONS.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SUBJECT_REFERENCE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes SubjectReference {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("SUBJECT_REFERENCE.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SUBLOCATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes Sublocation {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("SUBLOCATION.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SUPPLEMENTAL_CATEGORY")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes SupplementalCategory {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("SUPPLEMENTAL_CATEGORY.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TIME_CREATED")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes TimeCreated {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("TIME_CREATED.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("URGENCY")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes Urgency {
			get {
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("URGENCY.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITER_EDITOR")]
		public static global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes WriterEditor {
			get {
				// To add a constant, copy this block and change both the Register name and the
				// field-name prefix of the id string. The two must match the Java constant
				// exactly, including case.
				return GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (_members.StaticFields.GetObjectValue ("WRITER_EDITOR.Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle of the Java enum, taken from the same peer type that
		/// _members resolved. It is therefore the same handle ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle belongs to _members' peer type. Callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and IntelliSense because it is binding plumbing and not part of
		/// the enum's API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared static member table to the Java.Lang.Object base, so base-class JNI
			// calls resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class uses this Java class handle, together with ThresholdType, to match
			// this binding to its Java class when it dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members. Because the class is sealed, this is always
			// IptcTypes.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it only wraps an existing Java reference. transfer says
		/// whether the wrapper takes ownership of javaReference. Managed code cannot create new
		/// enum constants, and GetObject and GetArray use this constructor when they wrap
		/// references returned from Java.
		/// </summary>
		internal IptcTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Every member reads this table, so it must exist before any JNI call. The static
		/// initializer guarantees that even though the field is declared below the properties that
		/// use it. The string is the JNI class name with slashes, and the Type links it to this
		/// wrapper.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/iptc/IptcTypes", typeof (IptcTypes));
		public unsafe string Name {
			// Binds the getter to Java getName with signature "()Ljava/lang/String;", meaning no
			// parameters and a String result.
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// Calls getName on this Java instance with no arguments (null argument pointer).
				// GetString converts the returned Java string to a .NET string and, through
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
		}
		
		public unsafe int Type {
			// Binds to Java getType with signature "()I", meaning no parameters and an int result.
			[Register ("getType", "()I", "")]
			get {
				// The int comes back by value from the Java call, so no reference has to be
				// released.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getType.()I", this, null);
				}
		}
		
		/// <summary>
		/// Returns the IIptcType interface rather than IptcTypes, as the "IptcType;" return
		/// signature says. Callers should use the interface and not cast the result to the enum
		/// class.
		/// </summary>
		[Register ("getUnknown", "(I)Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcType;", "")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcType GetUnknown (int type)
		{
			// "getUnknown.(I)L...IptcType;" decodes as method getUnknown, one int parameter (I),
			// and an object of the IptcType interface as the result.
			const string __id = "getUnknown.(I)Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcType;";
			try {
				// Holds one argument slot on the stack. This is enough because the Java call is
				// synchronous and finishes before the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value. Any int, including negative values or zero, is
				// forwarded unchanged, and the Java side decides what it means.
				__args [0] = new JniArgumentValue (type);
				// Static call, so no instance is passed. The result is a local reference owned by
				// this method until the next line transfers it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result as the interface type, so an object that is not an enum
				// constant can still be represented. Ownership of the local reference moves to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IIptcType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Looks up a constant by its Java constant name. For example, ValueOf("ACTION_ADVISED")
		/// returns the same constant as ActionAdvised, but ValueOf("ActionAdvised") matches
		/// nothing, because the C# property names are not the Java names.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;", "")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes ValueOf (string name)
		{
			// Signature "(Ljava/lang/String;)L...IptcTypes;" means one String parameter and the
			// enum class as the result.
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;";
			// Creates a Java string local reference from the managed name. It is created before
			// the try block so the finally can always release it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot holds only the raw handle, so this method still owns
				// native_name after the call.
				__args [0] = new JniArgumentValue (native_name);
				// For a name that matches no constant, Java's enum valueOf throws. That exception
				// propagates from here, and the finally below still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned constant with ownership of the local reference transferred,
				// in the same way the property getters do.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string on both success and failure, so repeated lookups do not
				// build up local references.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
		
		/// <summary>
		/// Returns all constants as a new managed array. Changing that array does not affect the
		/// Java enum or later calls.
		/// </summary>
		[Register ("values", "()[Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;", "")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes[] Values ()
		{
			// The "()[L...IptcTypes;" signature means no parameters and an array of the enum
			// class. The leading '[' marks the array.
			const string __id = "values.()[Lorg/apache/commons/imaging/formats/jpeg/iptc/IptcTypes;";
			try {
				// GetArray converts the Java array into an IptcTypes[] by wrapping each element,
				// and TransferLocalRef releases the local reference to the array. The cast is
				// needed because GetArray returns an untyped Array.
				return (global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.IptcTypes));
			} finally {
			}
		}
		
	}
}
