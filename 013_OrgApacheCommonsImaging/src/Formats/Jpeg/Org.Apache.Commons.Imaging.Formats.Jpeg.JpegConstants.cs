/*
 * Publishes the JPEG marker codes and signature values of the Java class
 * org/apache/commons/imaging/formats/jpeg/JpegConstants to .NET code. The marker codes are C#
 * const ints, so compilers copy their values into calling code, and reading them never crosses
 * into Java. RstNMarker equals 0xffd0 + N for N from 0 to 7. The SOF markers fill 0xffc0 to 0xffcf
 * except 0xffc4 (DhtMarker) and 0xffcc (DacMarker). JfifMarker and JpegApp0Marker both equal
 * 0xffe0, so one switch cannot use both as case labels. Const8bim, the BinaryConstant properties
 * and Markers are read instead from Java static fields through the shared _members table on each
 * access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/JpegConstants", DoNotGenerateAcw=true)]
	public sealed partial class JpegConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='COM_MARKER']"
		[Register ("COM_MARKER")]
		public const int ComMarker = (int) 0xfffe;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='DAC_MARKER']"
		[Register ("DAC_MARKER")]
		public const int DacMarker = (int) 0xffcc;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='DHT_MARKER']"
		[Register ("DHT_MARKER")]
		public const int DhtMarker = (int) 0xffc4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='DNL_MARKER']"
		[Register ("DNL_MARKER")]
		public const int DnlMarker = (int) 0xffdc;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='DQT_MARKER']"
		[Register ("DQT_MARKER")]
		public const int DqtMarker = (int) 0xffdb;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='DRI_MARKER']"
		[Register ("DRI_MARKER")]
		public const int DriMarker = (int) 0xffdd;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='EOI_MARKER']"
		[Register ("EOI_MARKER")]
		public const int EoiMarker = (int) 0xffd9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JFIF_MARKER']"
		[Register ("JFIF_MARKER")]
		public const int JfifMarker = (int) 0xffe0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JPEG_APP0']"
		[Register ("JPEG_APP0")]
		public const int JpegApp0 = (int) 0xe0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JPEG_APP0_MARKER']"
		[Register ("JPEG_APP0_MARKER")]
		public const int JpegApp0Marker = (int) 0xffe0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JPEG_APP13_MARKER']"
		[Register ("JPEG_APP13_MARKER")]
		public const int JpegApp13Marker = (int) 0xffed;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JPEG_APP14_MARKER']"
		[Register ("JPEG_APP14_MARKER")]
		public const int JpegApp14Marker = (int) 0xffee;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JPEG_APP15_MARKER']"
		[Register ("JPEG_APP15_MARKER")]
		public const int JpegApp15Marker = (int) 0xffef;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JPEG_APP1_MARKER']"
		[Register ("JPEG_APP1_MARKER")]
		public const int JpegApp1Marker = (int) 0xffe1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JPEG_APP2_MARKER']"
		[Register ("JPEG_APP2_MARKER")]
		public const int JpegApp2Marker = (int) 0xffe2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='MAX_SEGMENT_SIZE']"
		[Register ("MAX_SEGMENT_SIZE")]
		public const int MaxSegmentSize = (int) 0xffff;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='RST0_MARKER']"
		[Register ("RST0_MARKER")]
		public const int Rst0Marker = (int) 0xffd0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='RST1_MARKER']"
		[Register ("RST1_MARKER")]
		public const int Rst1Marker = (int) 0xffd1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='RST2_MARKER']"
		[Register ("RST2_MARKER")]
		public const int Rst2Marker = (int) 0xffd2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='RST3_MARKER']"
		[Register ("RST3_MARKER")]
		public const int Rst3Marker = (int) 0xffd3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='RST4_MARKER']"
		[Register ("RST4_MARKER")]
		public const int Rst4Marker = (int) 0xffd4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='RST5_MARKER']"
		[Register ("RST5_MARKER")]
		public const int Rst5Marker = (int) 0xffd5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='RST6_MARKER']"
		[Register ("RST6_MARKER")]
		public const int Rst6Marker = (int) 0xffd6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='RST7_MARKER']"
		[Register ("RST7_MARKER")]
		public const int Rst7Marker = (int) 0xffd7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF0_MARKER']"
		[Register ("SOF0_MARKER")]
		public const int Sof0Marker = (int) 0xffc0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF10_MARKER']"
		[Register ("SOF10_MARKER")]
		public const int Sof10Marker = (int) 0xffca;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF11_MARKER']"
		[Register ("SOF11_MARKER")]
		public const int Sof11Marker = (int) 0xffcb;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF13_MARKER']"
		[Register ("SOF13_MARKER")]
		public const int Sof13Marker = (int) 0xffcd;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF14_MARKER']"
		[Register ("SOF14_MARKER")]
		public const int Sof14Marker = (int) 0xffce;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF15_MARKER']"
		[Register ("SOF15_MARKER")]
		public const int Sof15Marker = (int) 0xffcf;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF1_MARKER']"
		[Register ("SOF1_MARKER")]
		public const int Sof1Marker = (int) 0xffc1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF2_MARKER']"
		[Register ("SOF2_MARKER")]
		public const int Sof2Marker = (int) 0xffc2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF3_MARKER']"
		[Register ("SOF3_MARKER")]
		public const int Sof3Marker = (int) 0xffc3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF5_MARKER']"
		[Register ("SOF5_MARKER")]
		public const int Sof5Marker = (int) 0xffc5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF6_MARKER']"
		[Register ("SOF6_MARKER")]
		public const int Sof6Marker = (int) 0xffc6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF7_MARKER']"
		[Register ("SOF7_MARKER")]
		public const int Sof7Marker = (int) 0xffc7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF8_MARKER']"
		[Register ("SOF8_MARKER")]
		public const int Sof8Marker = (int) 0xffc8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOF9_MARKER']"
		[Register ("SOF9_MARKER")]
		public const int Sof9Marker = (int) 0xffc9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOS_MARKER']"
		[Register ("SOS_MARKER")]
		public const int SosMarker = (int) 0xffda;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='CONST_8BIM']"
		[Register ("CONST_8BIM")]
		public static int Const8bim {
			// Const8bim is not a compile-time constant here: each read asks the JVM for the
			// current value of the static int field, so it costs a JNI call and needs the Java
			// class to be loadable.
			get {
				return _members.StaticFields.GetInt32Value ("CONST_8BIM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='EOI']"
		[Register ("EOI")]
		public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant? Eoi {
			// Each get reads the Java static field again and returns a managed wrapper for
			// whatever object it refers to at that moment. The nullable return type allows for a
			// null field.
			get {
				// For object fields the signature after the dot is L, the slash-separated Java
				// class name and a semicolon, here naming the Java BinaryConstant class.
				const string __id = "EOI.Lorg/apache/commons/imaging/common/BinaryConstant;";

				// GetObjectValue hands back a JNI local reference, and the next line must take
				// ownership of it so that it gets released.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes ownership of that local reference to GetObject, which
				// binds it to a BinaryConstant peer. With DoNotTransfer the reference would be
				// left for the caller to delete, and nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='EXIF_IDENTIFIER_CODE']"
		[Register ("EXIF_IDENTIFIER_CODE")]
		public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant? ExifIdentifierCode {
			// Same lookup as Eoi. Code that compares many segments against this value can read it
			// once into a local, since every access repeats the JNI field read.
			get {
				// The text before the dot must match the Java field name exactly, including case.
				// Renaming only the C# property is harmless, but this string has to follow the
				// Java side.
				const string __id = "EXIF_IDENTIFIER_CODE.Lorg/apache/commons/imaging/common/BinaryConstant;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='ICC_PROFILE_LABEL']"
		[Register ("ICC_PROFILE_LABEL")]
		public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant? IccProfileLabel {
			// This class caches nothing, so code should not rely on two reads returning the same
			// wrapper object.
			get {
				const string __id = "ICC_PROFILE_LABEL.Lorg/apache/commons/imaging/common/BinaryConstant;";

				// The field is resolved by its id string through _members, not by the C# property
				// name.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JFIF0_SIGNATURE']"
		[Register ("JFIF0_SIGNATURE")]
		public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant? Jfif0Signature {
			// Jfif0Signature and Jfif0SignatureAlternative are separate Java fields read
			// independently, so code that accepts either one has to fetch both.
			get {
				const string __id = "JFIF0_SIGNATURE.Lorg/apache/commons/imaging/common/BinaryConstant;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='JFIF0_SIGNATURE_ALTERNATIVE']"
		[Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
		public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant? Jfif0SignatureAlternative {
			get {
				const string __id = "JFIF0_SIGNATURE_ALTERNATIVE.Lorg/apache/commons/imaging/common/BinaryConstant;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='MARKERS']"
		[Register ("MARKERS")]
		public static global::System.Collections.IList? Markers {
			// Unlike the other object fields, this Java field is a java.util.List. It comes back
			// as the non-generic IList, whose items are typed as object and must be cast by the
			// caller.
			get {
				// The signature names the java.util.List interface, matching the declared type of
				// the Java field rather than any concrete list class.
				const string __id = "MARKERS.Ljava/util/List;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				// JavaList.FromJniHandle builds the IList over the Java list handle and, because
				// of TransferLocalRef, takes over the local reference returned by GetObjectValue.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='PHOTOSHOP_IDENTIFICATION_STRING']"
		[Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
		public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant? PhotoshopIdentificationString {
			// Despite its name the value is a BinaryConstant, not a .NET string, and it is fetched
			// the same way as Eoi.
			get {
				const string __id = "PHOTOSHOP_IDENTIFICATION_STRING.Lorg/apache/commons/imaging/common/BinaryConstant;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='SOI']"
		[Register ("SOI")]
		public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant? Soi {
			// The Java class must define a static SOI field of exactly the BinaryConstant type
			// named in the id below, or this getter fails when it runs.
			get {
				const string __id = "SOI.Lorg/apache/commons/imaging/common/BinaryConstant;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.jpeg']/class[@name='JpegConstants']/field[@name='XMP_IDENTIFIER']"
		[Register ("XMP_IDENTIFIER")]
		public static global::Org.Apache.Commons.Imaging.Common.BinaryConstant? XmpIdentifier {
			// The field is resolved only when this getter runs, so a missing or renamed Java field
			// shows up on first access rather than when the type loads.
			get {
				const string __id = "XMP_IDENTIFIER.Lorg/apache/commons/imaging/common/BinaryConstant;";

				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// _members is created once, when the type initialises, and every getter shares it. It ties
		/// the JNI class name to this managed type and resolves field lookups by their id strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/JpegConstants", typeof (JpegConstants));

		/// <summary>
		/// The new modifier hides the inherited class_ref, so this returns the JNI class handle of
		/// JpegConstants itself rather than that of a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers points the Java.Lang.Object base at this class's _members
		/// table, so inherited operations resolve against JpegConstants instead of a parent Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass gives the binding base the Java class handle from _members. This is the
		/// same handle that class_ref returns, so the two stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ThresholdType is the managed type recorded in _members, which is JpegConstants
			// itself.
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The only constructor in this part wraps an existing Java reference. Because the class is
		/// sealed and the constructor internal, outside code cannot create instances, and every
		/// marker and signature value is static or constant anyway.
		/// </summary>
		internal JpegConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
