/*
 * Exposes static fields of a Java class to C# through JNI, as read-only static properties. Each
 * property getter asks the shared _members object for a Java static field by its name plus its JNI
 * type descriptor, then wraps the returned local reference in a managed object. Every getter, the
 * class handle and the peer overrides all depend on _members, which is set up once from the Java
 * class name and this managed type.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='HylaFaxTagConstants']"
	[Register("org/apache/commons/imaging/formats/tiff/constants/HylaFaxTagConstants", DoNotGenerateAcw = true)]
	public sealed class HylaFaxTagConstants : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='HylaFaxTagConstants']/field[@name='EXIF_TAG_FAX_DCS']"
		[Register ("EXIF_TAG_FAX_DCS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagFaxDcs {
			get {
				// The lookup string is the field name, a dot, then the JNI descriptor; a
				// descriptor that does not match the Java field's type makes the lookup fail.
				// TransferLocalRef hands the local reference to the new wrapper, and each access
				// reads the field again.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FAX_DCS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='HylaFaxTagConstants']/field[@name='EXIF_TAG_FAX_RECV_PARAMS']"
		[Register ("EXIF_TAG_FAX_RECV_PARAMS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagFaxRecvParams {
			get {
				// Same pattern as the other getters, but it wraps the field as TagInfoLong,
				// matching the descriptor in the string.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FAX_RECV_PARAMS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='HylaFaxTagConstants']/field[@name='EXIF_TAG_FAX_RECV_TIME']"
		[Register ("EXIF_TAG_FAX_RECV_TIME")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong ExifTagFaxRecvTime {
			get {
				// Also read as TagInfoLong; the Java field's declared type must stay in step with
				// both the generic argument and the descriptor.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FAX_RECV_TIME.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='HylaFaxTagConstants']/field[@name='EXIF_TAG_FAX_SUB_ADDRESS']"
		[Register ("EXIF_TAG_FAX_SUB_ADDRESS")]
		public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii ExifTagFaxSubAddress {
			get {
				// Read as TagInfoAscii, like the first property.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (_members.StaticFields.GetObjectValue ("EXIF_TAG_FAX_SUB_ADDRESS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Returns the JNI handle of the Java class that _members resolved from its class
				// name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The runtime reaches this class's Java fields and type information through this
			// member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the same Java class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Pairs the managed type registered in _members with the class handle above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		internal HylaFaxTagConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='HylaFaxTagConstants']/field[@name='ALL_HYLAFAX_TAGS']"
		[Register ("ALL_HYLAFAX_TAGS")]
		public static global::System.Collections.IList AllHylafaxTags {
			get {
				// The descriptor is java/util/List, so the result is a Java list wrapped as a
				// non-generic IList, not a managed copy.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("ALL_HYLAFAX_TAGS.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The class name uses slash-separated JNI form and must match the Java class, or every
		/// member above fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/commons/imaging/formats/tiff/constants/HylaFaxTagConstants", typeof (HylaFaxTagConstants));
	}
}
