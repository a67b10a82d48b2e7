/*
 * Exposes the static tag-definition fields of a Java class to managed code as read-only .NET
 * properties. Every getter goes through the shared _members table. It looks up a Java static field
 * by name and JNI type descriptor, gets back a local reference, and passes that reference to a
 * managed wrapper that takes ownership of it. Nothing is cached on the managed side, so each
 * property read does a fresh JNI field lookup. The remaining members report the class handle and
 * peer metadata to the Java.Lang.Object base type, and the internal constructor lets the runtime
 * wrap an existing Java instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='MicrosoftTagConstants']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/constants/MicrosoftTagConstants", DoNotGenerateAcw=true)]
	public sealed class MicrosoftTagConstants : global::Java.Lang.Object {
		/// <summary>
		/// Built once for the type from the JNI class name and the managed type. Every field read
		/// and every class-handle query below depends on that name string matching the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/constants/MicrosoftTagConstants", typeof (MicrosoftTagConstants));

		/// <summary>
		///  A list containing all Microsoft tags.<para></para>
		/// </summary>
		/// <java-name>
		/// ALL_MICROSOFT_TAGS
		/// </java-name>
		[Register ("ALL_MICROSOFT_TAGS")]
		public static global::System.Collections.IList AllMicrosoftTags {
			get {
				// The lookup key is the field name, a dot, and then the JNI descriptor of the
				// field's declared Java type, here java.util.List. TransferLocalRef hands the
				// local reference to the JavaList wrapper, which then owns its release; the caller
				// gets a non-generic IList view of the Java list.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("ALL_MICROSOFT_TAGS.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_RATING
		/// </java-name>
		[Register ("EXIF_TAG_RATING")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagRating {
			get {
				// JNI resolves a field by both name and type, so the descriptor must name
				// TagInfoShort exactly. The generic argument must agree with it, or the returned
				// peer will not have the right managed type.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("EXIF_TAG_RATING.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_RATING_PERCENT
		/// </java-name>
		[Register ("EXIF_TAG_RATING_PERCENT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort ExifTagRatingPercent {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort> (_members.StaticFields.GetObjectValue ("EXIF_TAG_RATING_PERCENT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_XPAUTHOR
		/// </java-name>
		[Register ("EXIF_TAG_XPAUTHOR")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString ExifTagXpauthor {
			get {
				// The XP tags use TagInfoXpString in both the descriptor and the generic argument;
				// changing one without the other breaks either the lookup or the wrapper type.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPAUTHOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_XPCOMMENT
		/// </java-name>
		[Register ("EXIF_TAG_XPCOMMENT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString ExifTagXpcomment {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPCOMMENT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_XPKEYWORDS
		/// </java-name>
		[Register ("EXIF_TAG_XPKEYWORDS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString ExifTagXpkeywords {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPKEYWORDS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_XPSUBJECT
		/// </java-name>
		[Register ("EXIF_TAG_XPSUBJECT")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString ExifTagXpsubject {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPSUBJECT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EXIF_TAG_XPTITLE
		/// </java-name>
		[Register ("EXIF_TAG_XPTITLE")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString ExifTagXptitle {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString> (_members.StaticFields.GetObjectValue ("EXIF_TAG_XPTITLE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref {
			get {
				// Raw handle of the Java class held by _members, exposed inside this assembly.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing back the static table means every instance resolves Java members through the
			// same per-class lookup.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Same handle as class_ref. Together with ThresholdType, it tells the base class which
			// Java class and managed type this binding represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java reference; transfer states how the new
		/// peer treats that reference. No public constructor is declared, so managed code cannot
		/// create instances directly.
		/// </summary>
		internal MicrosoftTagConstants (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
