/*
 * Exposes two static fields of a Java constants class: a list of tags and one tag descriptor. Each
 * property reads its Java static field through _members on every access and wraps the result for
 * .NET. No instances are created from .NET, since the only constructor is internal and wraps an
 * existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='WangTagConstants']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/constants/WangTagConstants", DoNotGenerateAcw=true)]
	public sealed class WangTagConstants : global::Java.Lang.Object {
		/// <summary>
		/// Both static field reads resolve their JNI ids through this lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/constants/WangTagConstants", typeof (WangTagConstants));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference, and there is no public way to construct this
		/// class.
		/// </summary>
		internal WangTagConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='WangTagConstants']/field[@name='ALL_WANG_TAGS']"
		[Register ("ALL_WANG_TAGS")]
		public static global::System.Collections.IList AllWangTags {
			get {
				// The id pairs the field name with its JNI type, java.util.List.
				const string __id = "ALL_WANG_TAGS.Ljava/util/List;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Every get fetches the field again and wraps the Java list as a non-generic
				// IList, taking ownership of the local reference.
				return JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='WangTagConstants']/field[@name='EXIF_TAG_WANG_ANNOTATION']"
		[Register ("EXIF_TAG_WANG_ANNOTATION")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes ExifTagWangAnnotation {
			get {
				const string __id = "EXIF_TAG_WANG_ANNOTATION.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";
				// Reads the static field typed TagInfoBytes, so each access returns a fresh
				// wrapper for the current Java value.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
