/*
 * Wraps a Java class whose static fields describe a group of tags, exposing each field as a static
 * managed property. A getter asks _members for the field by name and JNI descriptor, then turns
 * the returned local reference into a managed wrapper that owns it. The list getter yields an
 * IList, and the others yield TagInfoAscii peers. No result is kept, so every read crosses JNI
 * again. The remaining members supply the class handle and peer metadata to the base type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='OceScanjobTagConstants']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/constants/OceScanjobTagConstants", DoNotGenerateAcw=true)]
	public sealed class OceScanjobTagConstants : global::Java.Lang.Object {
		/// <summary>
		/// Created once from the JNI class path and this managed type; all lookups below rely on
		/// that path being exact.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/constants/OceScanjobTagConstants", typeof (OceScanjobTagConstants));

		/// <summary>
		///  A list containing all Oce Scanjob Tags.<para></para>
		/// </summary>
		/// <java-name>
		/// ALL_OCE_SCANJOB_TAGS
		/// </java-name>
		[Register ("ALL_OCE_SCANJOB_TAGS")]
		public static global::System.Collections.IList AllOceScanjobTags {
			get {
				// Field key plus descriptor Ljava/util/List; selects the list, and
				// TransferLocalRef makes JavaList responsible for freeing the reference.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("ALL_OCE_SCANJOB_TAGS.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_OCE_APPLICATION_SELECTOR
		/// </java-name>
		[Register ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagOceApplicationSelector {
			get {
				// All four tag getters share the TagInfoAscii descriptor and generic argument;
				// each differs only in the field name before the dot.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OCE_APPLICATION_SELECTOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_OCE_IDENTIFICATION_NUMBER
		/// </java-name>
		[Register ("EXIF_TAG_OCE_IDENTIFICATION_NUMBER")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagOceIdentificationNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OCE_IDENTIFICATION_NUMBER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_OCE_IMAGE_LOGIC_CHARACTERISTICS
		/// </java-name>
		[Register ("EXIF_TAG_OCE_IMAGE_LOGIC_CHARACTERISTICS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagOceImageLogicCharacteristics {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OCE_IMAGE_LOGIC_CHARACTERISTICS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_OCE_SCANJOB_DESCRIPTION
		/// </java-name>
		[Register ("EXIF_TAG_OCE_SCANJOB_DESCRIPTION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagOceScanjobDescription {
			get {
				// If the Java field's type ever changes, this descriptor and the GetObject type
				// argument must change with it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_OCE_SCANJOB_DESCRIPTION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref {
			get {
				// Class handle taken from the shared member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The same static _members instance serves every wrapper of this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Same handle as class_ref, paired with ThresholdType for the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that _members was built with.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java reference; transfer decides how that reference is
		/// owned.
		/// </summary>
		internal OceScanjobTagConstants (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
