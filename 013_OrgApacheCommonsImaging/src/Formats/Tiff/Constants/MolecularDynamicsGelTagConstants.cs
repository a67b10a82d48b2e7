/*
 * Binds a Java class's static tag fields to managed properties, each typed by the TagInfo wrapper
 * that matches the Java field. Each getter asks the shared _members table for a static field,
 * identified by name plus JNI type descriptor, and wraps the returned local reference. The wrapper
 * takes ownership of that reference. The list property returns the whole collection as an IList,
 * while the rest return one tag-info peer each. Results are not stored, so repeated reads repeat
 * the JNI lookup. The override members and internal constructor give the Java.Lang.Object base the
 * class handle, peer table and managed type it needs to manage instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MolecularDynamicsGelTagConstants']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/constants/MolecularDynamicsGelTagConstants", DoNotGenerateAcw=true)]
	public sealed class MolecularDynamicsGelTagConstants : global::Java.Lang.Object {
		/// <summary>
		/// Single per-class member table keyed by the JNI class path; all static field reads and
		/// the class handle come from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/constants/MolecularDynamicsGelTagConstants", typeof (MolecularDynamicsGelTagConstants));

		/// <summary>
		///  A list containing all MolecularDynamics GelTags.<para></para>
		/// </summary>
		/// <java-name>
		/// ALL_MOLECULAR_DYNAMICS_GEL_TAGS
		/// </java-name>
		[Register ("ALL_MOLECULAR_DYNAMICS_GEL_TAGS")]
		public static global::System.Collections.IList AllMolecularDynamicsGelTags {
			get {
				// The descriptor after the dot, Ljava/util/List;, must match the Java field's
				// declared type for the lookup to succeed. JavaList.FromJniHandle takes over the
				// local reference because of TransferLocalRef.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("ALL_MOLECULAR_DYNAMICS_GEL_TAGS.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_MD_COLOR_TABLE
		/// </java-name>
		[Register ("EXIF_TAG_MD_COLOR_TABLE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts ExifTagMdColorTable {
			get {
				// TagInfoShorts is a different type from TagInfoShort, so both the descriptor and
				// the generic argument spell out the plural name.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MD_COLOR_TABLE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_MD_FILE_TAG
		/// </java-name>
		[Register ("EXIF_TAG_MD_FILE_TAG")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagMdFileTag {
			get {
				// The descriptor and GetObject both name TagInfoLong; if only one is edited, the
				// field lookup or the peer type no longer matches the Java field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MD_FILE_TAG.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_MD_FILE_UNITS
		/// </java-name>
		[Register ("EXIF_TAG_MD_FILE_UNITS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagMdFileUnits {
			get {
				// TagInfoAscii fields all follow one pattern: the name before the dot selects the
				// field, and the text after it is its JNI descriptor.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MD_FILE_UNITS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_MD_LAB_NAME
		/// </java-name>
		[Register ("EXIF_TAG_MD_LAB_NAME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagMdLabName {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MD_LAB_NAME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_MD_PREP_DATE
		/// </java-name>
		[Register ("EXIF_TAG_MD_PREP_DATE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagMdPrepDate {
			get {
				// Identical in form to the neighbouring ASCII tags; only the field name in the key
				// differs.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MD_PREP_DATE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_MD_PREP_TIME
		/// </java-name>
		[Register ("EXIF_TAG_MD_PREP_TIME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagMdPrepTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MD_PREP_TIME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_MD_SAMPLE_INFO
		/// </java-name>
		[Register ("EXIF_TAG_MD_SAMPLE_INFO")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagMdSampleInfo {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MD_SAMPLE_INFO.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_MD_SCALE_PIXEL
		/// </java-name>
		[Register ("EXIF_TAG_MD_SCALE_PIXEL")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational ExifTagMdScalePixel {
			get {
				// TagInfoRational uses its own descriptor; the wrapper receives ownership of the
				// local reference just as the other getters do.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational> (_members.StaticFields.GetObjectValue ("EXIF_TAG_MD_SCALE_PIXEL.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref {
			get {
				// Reads the class handle from _members each time rather than caching it here.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static table that every getter above uses.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Mirrors class_ref, so the base class sees the same Java class that the field lookups
			// use.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded when _members was built, which is this sealed class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when a Java reference has to be surfaced as this type; the base constructor
		/// applies the ownership rule given in transfer.
		/// </summary>
		internal MolecularDynamicsGelTagConstants (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
