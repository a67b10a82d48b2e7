/*
 * Makes the constants of a Java TIFF constants class usable from .NET. The int values, such as the
 * discard levels, the transfomation codes and the uncompressed flags, are C# consts built into
 * each caller at compile time. The tag descriptors, the tag list and the fifty-five pixel-format
 * BinaryConstant values are Java static fields that are read through JNI. Every object-valued
 * getter takes the same path: it builds an id string from the field name and the JNI type
 * descriptor, reads the field through the shared _members, and wraps the local reference it gets
 * back as a managed peer that takes over that reference. Nothing is cached on the managed side, so
 * each property read goes back to Java. The getters need no call order, because _members is built
 * when the type initializes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants {
// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']"
[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/constants/MicrosoftHdPhotoTagConstants", DoNotGenerateAcw=true)]
public sealed class MicrosoftHdPhotoTagConstants : global::Java.Lang.Object {
	/// <summary>
	/// Returns the raw JNI handle of the Java class behind this binding. It comes from the shared
	/// _members rather than from a new lookup. The new modifier hides the inherited member, so code
	/// that asks this type for class_ref gets this Java class and not java.lang.Object.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Hidden from the debugger and from editor completion because it is binding plumbing. The
	/// Java.Lang.Object base reads it to find the member table for this peer, so it has to return
	/// the same _members that the static getters use.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the same class handle as class_ref. The binding base uses it, together with
	/// ThresholdType, as the reference point for this type when it dispatches calls through JNI.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type that was registered in _members, which is the typeof passed at its
	/// construction. The two threshold members therefore always describe this one class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object handle, and transfer tells the base whether to adopt that
	/// reference or take its own. It is internal and the only constructor, so code outside this
	/// assembly cannot create an instance, and all the useful members are static anyway.
	/// </summary>
	internal MicrosoftHdPhotoTagConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Built once by the type initializer from the slash-separated JNI class name and this managed
	/// type. Every object-valued field read in the class goes through it, so this name must match
	/// the Java class exactly or every one of those reads fails.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/constants/MicrosoftHdPhotoTagConstants", typeof (MicrosoftHdPhotoTagConstants));

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED']"
	[Register ("ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
	public const int AlphaDataDiscardValueFlexbitsDiscarded = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='ALPHA_DATA_DISCARD_VALUE_FULL_RESOLUTION']"
	[Register ("ALPHA_DATA_DISCARD_VALUE_FULL_RESOLUTION")]
	public const int AlphaDataDiscardValueFullResolution = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED']"
	[Register ("ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
	public const int AlphaDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED']"
	[Register ("ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
	public const int AlphaDataDiscardValueHighPassFrequencyDataDiscarded = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED']"
	[Register ("IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
	public const int ImageDataDiscardValueFlexbitsDiscarded = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='IMAGE_DATA_DISCARD_VALUE_FULL_RESOLUTION']"
	[Register ("IMAGE_DATA_DISCARD_VALUE_FULL_RESOLUTION")]
	public const int ImageDataDiscardValueFullResolution = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED']"
	[Register ("IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
	public const int ImageDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED']"
	[Register ("IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
	public const int ImageDataDiscardValueHighPassFrequencyDataDiscarded = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='ALL_MICROSOFT_HD_PHOTO_TAGS']"
	[Register ("ALL_MICROSOFT_HD_PHOTO_TAGS")]
	public static global::System.Collections.IList AllMicrosoftHdPhotoTags {
		// Typed as the non-generic IList, so callers get elements as object and must cast them to
		// the tag type they expect. No value is kept between calls, so each read of this property
		// goes back to the Java static field.
		get {
			// The field id is the Java field name, a dot, then its JNI type descriptor.
			// Ljava/util/List; names the declared interface type, not the list class actually
			// stored, and it must match the Java declaration or the lookup fails.
			const string __id = "ALL_MICROSOFT_HD_PHOTO_TAGS.Ljava/util/List;";

			// Reads the static field through _members and returns a JNI local reference. If the
			// Java field holds null, that reference carries a zero handle.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef makes the wrapper own the local reference and release it, so this
			// getter leaves no local reference behind. A zero handle gives back null rather than
			// an empty list.
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_ALPHA_BYTE_COUNT']"
	[Register ("EXIF_TAG_ALPHA_BYTE_COUNT")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagAlphaByteCount {
		// Follows the same read path as the list getter above, but the object comes back as a
		// typed TagInfoLong peer. The descriptor class in the id and the generic argument on the
		// return line name the same Java class and must be changed together.
		get {
			const string __id = "EXIF_TAG_ALPHA_BYTE_COUNT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_ALPHA_DATA_DISCARD']"
	[Register ("EXIF_TAG_ALPHA_DATA_DISCARD")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte ExifTagAlphaDataDiscard {
		get {
			// The descriptor ends in TagInfoByte, in the singular. TagInfoBytes is a separate Java
			// class, used by ExifTagPixelFormat further down, and swapping the two fails the field
			// lookup.
			const string __id = "EXIF_TAG_ALPHA_DATA_DISCARD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_ALPHA_OFFSET']"
	[Register ("EXIF_TAG_ALPHA_OFFSET")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagAlphaOffset {
		get {
			const string __id = "EXIF_TAG_ALPHA_OFFSET.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

			// No value is kept on the managed side, so every access of this property issues a new
			// static-field read across JNI. Callers in tight loops should keep the result in a
			// local variable.
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_HEIGHT_RESOLUTION']"
	[Register ("EXIF_TAG_HEIGHT_RESOLUTION")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat ExifTagHeightResolution {
		get {
			// Uses TagInfoFloat here, unlike the TagInfoLong used for the image height. The
			// descriptor must reflect the class the Java field is declared with, and that class
			// also decides the wrapper type on the return line.
			const string __id = "EXIF_TAG_HEIGHT_RESOLUTION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloat;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_IMAGE_BYTE_COUNT']"
	[Register ("EXIF_TAG_IMAGE_BYTE_COUNT")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagImageByteCount {
		get {
			const string __id = "EXIF_TAG_IMAGE_BYTE_COUNT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// GetObject<TagInfoLong> returns the managed peer for that Java object and creates one
			// when none exists. For a zero handle it returns null instead of throwing.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_IMAGE_DATA_DISCARD']"
	[Register ("EXIF_TAG_IMAGE_DATA_DISCARD")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte ExifTagImageDataDiscard {
		get {
			// The part before the dot is the Java constant name from the Register attribute, not
			// the C# property name. Renaming the property leaves this lookup working, while
			// changing this string breaks it.
			const string __id = "EXIF_TAG_IMAGE_DATA_DISCARD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_IMAGE_HEIGHT']"
	[Register ("EXIF_TAG_IMAGE_HEIGHT")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagImageHeight {
		get {
			const string __id = "EXIF_TAG_IMAGE_HEIGHT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

			// A wrong name or descriptor shows up as an exception on the first read of this
			// property, not when the class loads, because the field id is resolved at the moment
			// of this call.
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_IMAGE_OFFSET']"
	[Register ("EXIF_TAG_IMAGE_OFFSET")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagImageOffset {
		get {
			const string __id = "EXIF_TAG_IMAGE_OFFSET.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// Ownership of the local reference passes to the returned peer through
			// TransferLocalRef. From then on, holding the C# object keeps the Java object
			// reachable, whatever later happens to the Java static field.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_IMAGE_TYPE']"
	[Register ("EXIF_TAG_IMAGE_TYPE")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagImageType {
		// Read-only: with no setter, C# code cannot replace the Java static field and can only
		// read what the Java side put there.
		get {
			const string __id = "EXIF_TAG_IMAGE_TYPE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_IMAGE_WIDTH']"
	[Register ("EXIF_TAG_IMAGE_WIDTH")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagImageWidth {
		get {
			// The L prefix, the slash-separated package path and the closing semicolon are the JNI
			// form of a class type. Dropping the semicolon or writing the package path with dots
			// makes the id unresolvable.
			const string __id = "EXIF_TAG_IMAGE_WIDTH.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_PADDING']"
	[Register ("EXIF_TAG_PADDING")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds ExifTagPadding {
		get {
			// TagInfoUndefineds is a plural class name and is distinct from any singular form. JNI
			// compares the exact class name from the Java declaration.
			const string __id = "EXIF_TAG_PADDING.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoUndefineds;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoUndefineds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_PIXEL_FORMAT']"
	[Register ("EXIF_TAG_PIXEL_FORMAT")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagPixelFormat {
		get {
			const string __id = "EXIF_TAG_PIXEL_FORMAT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// Returns a TagInfoBytes wrapper. It is separate from the BinaryConstant pixel-format
			// values further down, each of which is fetched from its own static field.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_TRANSFOMATION']"
	[Register ("EXIF_TAG_TRANSFOMATION")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagTransfomation {
		get {
			// TRANSFOMATION must stay spelled exactly as the Java field is named. The C# property
			// and the TransfomationValue constants below use the same spelling, but only this
			// string decides the lookup.
			const string __id = "EXIF_TAG_TRANSFOMATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_UNCOMPRESSED']"
	[Register ("EXIF_TAG_UNCOMPRESSED")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagUncompressed {
		get {
			// The static field is read on demand, like the other tag accessors. The
			// UncompressedValue constants below are C# consts built into each caller and never
			// touch JNI.
			const string __id = "EXIF_TAG_UNCOMPRESSED.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='EXIF_TAG_WIDTH_RESOLUTION']"
	[Register ("EXIF_TAG_WIDTH_RESOLUTION")]
	public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat ExifTagWidthResolution {
		get {
			const string __id = "EXIF_TAG_WIDTH_RESOLUTION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloat;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// Returns TagInfoFloat, like ExifTagHeightResolution. A null Java field comes back as
			// null, so a caller that passes the result straight on gets null here rather than an
			// exception.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='TRANSFOMATION_VALUE_HORIZONTAL_NORMAL']"
	[Register ("TRANSFOMATION_VALUE_HORIZONTAL_NORMAL")]
	public const int TransfomationValueHorizontalNormal = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='TRANSFOMATION_VALUE_MIRROR_HORIZONTAL']"
	[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL")]
	public const int TransfomationValueMirrorHorizontal = 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW']"
	[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
	public const int TransfomationValueMirrorHorizontalAndRotate270Cw = 6;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW']"
	[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
	public const int TransfomationValueMirrorHorizontalAndRotate90Cw = 5;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='TRANSFOMATION_VALUE_MIRROR_VERTICAL']"
	[Register ("TRANSFOMATION_VALUE_MIRROR_VERTICAL")]
	public const int TransfomationValueMirrorVertical = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='TRANSFOMATION_VALUE_ROTATE_180']"
	[Register ("TRANSFOMATION_VALUE_ROTATE_180")]
	public const int TransfomationValueRotate180 = 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='TRANSFOMATION_VALUE_ROTATE_270_CW']"
	[Register ("TRANSFOMATION_VALUE_ROTATE_270_CW")]
	public const int TransfomationValueRotate270Cw = 7;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='TRANSFOMATION_VALUE_ROTATE_90_CW']"
	[Register ("TRANSFOMATION_VALUE_ROTATE_90_CW")]
	public const int TransfomationValueRotate90Cw = 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='UNCOMPRESSED_VALUE_NO']"
	[Register ("UNCOMPRESSED_VALUE_NO")]
	public const int UncompressedValueNo = 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='UNCOMPRESSED_VALUE_YES']"
	[Register ("UNCOMPRESSED_VALUE_YES")]
	public const int UncompressedValueYes = 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue112Bit6ChannelsAlpha {
		// The pixel-format values are Java BinaryConstant objects, not ints. They cannot be C#
		// consts, so each read fetches them from the Java static field.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue112Bit7Channels {
		get {
			// The descriptor points into org/apache/commons/imaging/common, a different package
			// from the taginfos classes. The package path in the id must be the one the Java field
			// is declared with.
			const string __id = "PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue128Bit7ChannelsAlpha {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// After the handle is passed with TransferLocalRef, this getter must not use __v
			// again, because the wrapper now owns that local reference and may release it.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue128Bit8Channels {
		// The C# name is the Java name in Pascal case with the underscores removed:
		// 128_BIT_8_CHANNELS becomes 128Bit8Channels after the PixelFormatValue prefix. The prefix
		// also keeps the identifier from starting with a digit.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT']"
	[Register ("PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue128BitPrgbaFloat {
		get {
			// PRGBA in the Java name becomes Prgba in C#, but only on the C# side. The id string
			// keeps the upper-case Java spelling, which JNI matches case-sensitively.
			const string __id = "PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT']"
	[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue128BitRgbaFixedPoint {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT.Lorg/apache/commons/imaging/common/BinaryConstant;";

			// Each call passes the constant id to _members.StaticFields. The id is a compile-time
			// constant, so building it costs nothing per call, but the JNI field read itself does.
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT']"
	[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue128BitRgbaFloat {
		// This is a separate Java field from PixelFormatValue128BitRgbFloat below, and the two
		// names differ only by the A. Each getter reads its own field, and the two ids must not be
		// swapped.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT']"
	[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue128BitRgbFloat {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// A null Java field gives a zero handle, and GetObject then returns null. Callers that
			// compare pixel formats should expect null from any of these getters.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue144Bit8ChannelsAlpha {
		// The properties run in the string order of their Java names, not in numeric order: 112,
		// 128, 144 and then 16, because at the second digit 4 sorts before 6. The order has no
		// effect on lookups.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_16_BIT_BGR555']"
	[Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR555")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue16BitBgr555 {
		get {
			// The digits 555 are part of the Java field name and carry into the C# name unchanged.
			// The id must repeat them exactly for the lookup to find the field.
			const string __id = "PIXEL_FORMAT_VALUE_16_BIT_BGR555.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_16_BIT_BGR565']"
	[Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR565")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue16BitBgr565 {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_16_BIT_BGR565.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// This id differs from the 555 field just above by one digit. If the two ids were
			// edited into the same string, both properties would return the same Java object.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_16_BIT_GRAY']"
	[Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue16BitGray {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_16_BIT_GRAY.Lorg/apache/commons/imaging/common/BinaryConstant;";

			// The field lookup happens here, at read time. If the Java class lacks this field,
			// only this property throws, and the other getters with valid ids keep working.
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF']"
	[Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue16BitGrayHalf {
		get {
			// GRAY_HALF extends the GRAY name above, so matching a prefix is not enough. JNI
			// compares the whole field name and the full descriptor.
			const string __id = "PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue24Bit3Channels {
		// Static and read-only, so no instance of the class is needed. Access goes through the
		// type's _members, which exists once the type initializer has run.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_24_BIT_BGR']"
	[Register ("PIXEL_FORMAT_VALUE_24_BIT_BGR")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue24BitBgr {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_24_BIT_BGR.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// After the local reference is handed over, the returned peer holds its own reference
			// to the Java object, so it stays usable after this getter returns.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_24_BIT_RGB']"
	[Register ("PIXEL_FORMAT_VALUE_24_BIT_RGB")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue24BitRgb {
		get {
			// RGB and BGR at 24 bits are separate Java fields with separate ids. What each holds
			// is set by the Java side, not here.
			const string __id = "PIXEL_FORMAT_VALUE_24_BIT_RGB.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32Bit3ChannelsAlpha {
		// First getter of the 32-bit group. It does nothing beyond one field read and one wrap, so
		// any change in the value has to come from the Java class.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32Bit4Channels {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// GetObject<BinaryConstant> fixes the managed wrapper type at compile time, and it
			// matches the BinaryConstant type named by the descriptor in the id.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_BGR']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32BitBgr {
		get {
			// The dot after the name marks where the descriptor begins. 32_BIT_BGR, the longer
			// 32_BIT_BGR101010 and 32_BIT_BGRA below stay distinct only because each id spells its
			// name out in full.
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_BGR.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_BGR101010']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR101010")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32BitBgr101010 {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_BGR101010.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// The result is not stored, so reading this property twice performs two JNI field
			// reads and two wrap calls.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_BGRA']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGRA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32BitBgra {
		// The C# property can be renamed without effect on the lookup, as long as the Register
		// attribute and the id keep PIXEL_FORMAT_VALUE_32_BIT_BGRA.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_BGRA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_CMYK']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_CMYK")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32BitCmyk {
		get {
			// The descriptor names the same class,
			// org/apache/commons/imaging/common/BinaryConstant, as every pixel-format getter. If
			// that Java type changed, every one of these ids and return lines would have to change
			// with it.
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_CMYK.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32BitGrayFixedPoint {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT.Lorg/apache/commons/imaging/common/BinaryConstant;";

			// The FIXED_POINT and FLOAT variants at 32 bits are separate static fields, each read
			// by its own call. The getters share nothing apart from _members.
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32BitGrayFloat {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// This return wraps the only reference the getter opened, so nothing else needs
			// releasing before the getter returns.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_PBGRA']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_PBGRA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32BitPbgra {
		get {
			// This id and the Register attribute are the two places in C# that name the Java
			// field. They hold the same text and should be kept in step.
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_PBGRA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_RGBE']"
	[Register ("PIXEL_FORMAT_VALUE_32_BIT_RGBE")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue32BitRgbe {
		// The getter keeps no state of its own, so concurrent reads of it share nothing except the
		// _members instance.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_32_BIT_RGBE.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue40Bit4ChannelsAlpha {
		get {
			// The 40_BIT entries follow 32_BIT because the Java names sort as strings: 4 comes
			// after 3 at the first digit, which places the whole group here.
			const string __id = "PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue40Bit5Channels {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// Returned as a BinaryConstant whatever the 5_CHANNELS in its name suggests. The
			// channel count is only part of the Java field name, and this getter does not check
			// the value's contents.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue40BitCmykAlpha {
		// CMYK_ALPHA at 40 bits and CMYK_ALPHA at 80 bits further down are separate fields. The
		// bit count is part of the name, and so part of the id.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue48Bit3Channels {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			// GetObjectValue takes the id as its only argument. The class comes from _members,
			// which is fixed to the one JNI class name given when it was built.
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue48Bit5ChannelsAlpha {
		get {
			// This id repeats the Register attribute above it word for word and adds the
			// descriptor. Comparing the two strings is a quick check when editing.
			const string __id = "PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue48Bit6Channels {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// If the Java field were declared with a type other than BinaryConstant, the
			// descriptor in the id would not match, and the read would fail before this wrap is
			// reached.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_RGB']"
	[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue48BitRgb {
		// 48-bit RGB appears in two more forms below, FIXED_POINT and HALF. Each suffix is a
		// different field name and has its own getter.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_48_BIT_RGB.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT']"
	[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue48BitRgbFixedPoint {
		get {
			// RGB_FIXED_POINT at 48 bits here and at 96 bits further down share every word of the
			// name except the bit count, so the bit count is what keeps the two ids apart.
			const string __id = "PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF']"
	[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue48BitRgbHalf {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// To a caller, the returned wrapper is an ordinary managed object. Disposing it
			// releases only the managed side's reference and leaves the Java static field
			// untouched.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue56Bit6ChannelsAlpha {
		get {
			// 56_BIT comes after 48_BIT in string order. Where this block sits in the class has no
			// effect on lookups, which go by name alone.
			const string __id = "PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue56Bit7Channels {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// If the static field is null, GetObject receives a zero handle and the property
			// returns null. Nothing in this getter substitutes a default.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue64Bit3ChannelsAlpha {
		// First of nine 64-bit entries. Each is an independent getter, so adding or removing one
		// touches only its own block.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue64Bit4Channels {
		get {
			// The number after BIT_ in the id, here 4, is part of the field name, and the getter
			// attaches no meaning to it.
			const string __id = "PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue64Bit7ChannelsAlpha {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// The ownership flag must match the kind of reference GetObjectValue returns, which is
			// a local one. TransferGlobalRef would not match it.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue64Bit8Channels {
		// The XPath comment above each member gives the path a Metadata.xml transform would use to
		// rename, retype or remove that member in the binding.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_CMYK']"
	[Register ("PIXEL_FORMAT_VALUE_64_BIT_CMYK")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue64BitCmyk {
		// _members is static readonly and set by the type initializer, which the runtime runs once
		// before first use. Concurrent first reads of different getters therefore see the same
		// instance.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_64_BIT_CMYK.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_PRGBA']"
	[Register ("PIXEL_FORMAT_VALUE_64_BIT_PRGBA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue64BitPrgba {
		// The global:: qualification keeps type references unambiguous inside the
		// Org.Apache.Commons.Imaging namespace, where a nested namespace could otherwise shadow
		// Java or Android.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_64_BIT_PRGBA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_RGBA']"
	[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue64BitRgba {
		// Unlike the list getter at the top, which uses JavaList.FromJniHandle, these getters use
		// GetObject<T> and so return a strongly typed wrapper instead of an IList.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_64_BIT_RGBA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT']"
	[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue64BitRgbaFixedPoint {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT.Lorg/apache/commons/imaging/common/BinaryConstant;";

			// Each getter hands its local reference off at once, so reading many of these
			// properties in one loop does not pile up local references in the current JNI frame.
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF']"
	[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue64BitRgbaHalf {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// __v is a JniObjectReference value. Only its Handle goes to GetObject, and
			// TransferLocalRef relies on that handle being a local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue72Bit8ChannelsAlpha {
		// Evaluating this property in a debugger or a watch window runs the getter, so inspecting
		// it also performs a JNI field read.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue80Bit4ChannelsAlpha {
		get {
			// 80_BIT_4_CHANNELS_ALPHA and 40_BIT_4_CHANNELS_ALPHA differ only in the bit count.
			// Mistyping that number in the id silently reads the other field instead of failing.
			const string __id = "PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue80Bit5Channels {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// An exception raised by the read propagates out of this property. The getter has no
			// try block and no fallback value.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue80BitCmykAlpha {
		// Each getter resolves its own id, so this one and the 40-bit CMYK_ALPHA getter above work
		// in either order and neither needs the other to be read first.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_8_BIT_GRAY']"
	[Register ("PIXEL_FORMAT_VALUE_8_BIT_GRAY")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue8BitGray {
		// 8_BIT_GRAY comes after 80_BIT_CMYK_ALPHA because the Java names sort as strings. At the
		// second character, the underscore (0x5F) ranks above the digit 0 (0x30).
		get {
			const string __id = "PIXEL_FORMAT_VALUE_8_BIT_GRAY.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA']"
	[Register ("PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue96Bit5ChannelsAlpha {
		get {
			// 96_BIT, the last numeric group, has three fields. Like the rest, each id joins the
			// exact Java name to the shared BinaryConstant descriptor.
			const string __id = "PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS']"
	[Register ("PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue96Bit6Channels {
		get {
			const string __id = "PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			// The getter returns whatever the Java class assigned to this field, and it neither
			// checks nor alters the value.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT']"
	[Register ("PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValue96BitRgbFixedPoint {
		get {
			// The JNI field name is everything before the dot,
			// PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT. The descriptor is everything after it, up
			// to and including the semicolon.
			const string __id = "PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftHdPhotoTagConstants']/field[@name='PIXEL_FORMAT_VALUE_BLACK_AND_WHITE']"
	[Register ("PIXEL_FORMAT_VALUE_BLACK_AND_WHITE")]
	public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant PixelFormatValueBlackAndWhite {
		// BLACK_AND_WHITE comes last because a letter sorts after every digit. It is the one
		// pixel-format name with no bit count, and its getter reads and wraps the value like the
		// other fifty-four.
		get {
			const string __id = "PIXEL_FORMAT_VALUE_BLACK_AND_WHITE.Lorg/apache/commons/imaging/common/BinaryConstant;";

			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
}
