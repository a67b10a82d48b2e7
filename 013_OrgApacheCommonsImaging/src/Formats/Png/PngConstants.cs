/*
 * Publishes PNG-related constants of a Java class to managed code. The numeric and string values
 * are C# const members, which are copied into calling code at compile time, so changing one means
 * rebuilding every caller. PngSignature is an object that lives only on the Java side, so it is
 * read from a Java static field through JNI on each access, with the field ID cached on first use.
 * That lookup, class_ref and the peer overrides all rely on the static _members table keyed by the
 * Java class name.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png {
	// Metadata.xml XPath class reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/PngConstants", DoNotGenerateAcw=true)]
	public sealed partial class PngConstants : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='COMPRESSION_DEFLATE_INFLATE']"
		[Register ("COMPRESSION_DEFLATE_INFLATE")]
		public const int CompressionDeflateInflate = (int) 0;

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='COMPRESSION_TYPE_INFLATE_DEFLATE']"
		[Register ("COMPRESSION_TYPE_INFLATE_DEFLATE")]
		public const sbyte CompressionTypeInflateDeflate = (sbyte) 0;

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='FILTER_METHOD_ADAPTIVE']"
		[Register ("FILTER_METHOD_ADAPTIVE")]
		public const sbyte FilterMethodAdaptive = (sbyte) 0;

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='PARAM_KEY_PHYSICAL_SCALE']"
		[Register ("PARAM_KEY_PHYSICAL_SCALE")]
		public const string ParamKeyPhysicalScale = "PHYSICAL_SCALE_CHUNK";

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='PARAM_KEY_PNG_BIT_DEPTH']"
		[Register ("PARAM_KEY_PNG_BIT_DEPTH")]
		public const string ParamKeyPngBitDepth = "PNG_BIT_DEPTH";

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='PARAM_KEY_PNG_COMPRESSION_LEVEL']"
		[Register ("PARAM_KEY_PNG_COMPRESSION_LEVEL")]
		public const string ParamKeyPngCompressionLevel = "PNG_COMPRESSION_LEVEL";

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='PARAM_KEY_PNG_FORCE_INDEXED_COLOR']"
		[Register ("PARAM_KEY_PNG_FORCE_INDEXED_COLOR")]
		public const string ParamKeyPngForceIndexedColor = "PNG_FORCE_INDEXED_COLOR";

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='PARAM_KEY_PNG_FORCE_TRUE_COLOR']"
		[Register ("PARAM_KEY_PNG_FORCE_TRUE_COLOR")]
		public const string ParamKeyPngForceTrueColor = "PNG_FORCE_TRUE_COLOR";

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='PARAM_KEY_PNG_TEXT_CHUNKS']"
		[Register ("PARAM_KEY_PNG_TEXT_CHUNKS")]
		public const string ParamKeyPngTextChunks = "PNG_TEXT_CHUNKS";

		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='XMP_KEYWORD']"
		[Register ("XMP_KEYWORD")]
		public const string XmpKeyword = "XML:com.adobe.xmp";

		/// <summary>
		/// Cached JNI field ID for PNG_SIGNATURE; it stays IntPtr.Zero until PngSignature is first
		/// read.
		/// </summary>
		static IntPtr PNG_SIGNATURE_jfieldId;


		// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngConstants']/field[@name='PNG_SIGNATURE']"
		[Register ("PNG_SIGNATURE")]
		public static unsafe global::Org.Apache.Commons.Imaging.Common.BinaryConstant PngSignature {
			get {
				// The descriptor names BinaryConstant as the field type, so the lookup succeeds
				// only if the Java field has exactly that type.
				if (PNG_SIGNATURE_jfieldId == IntPtr.Zero)
					PNG_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG_SIGNATURE", "Lorg/apache/commons/imaging/common/BinaryConstant;");
				// Unlike the const members, this value is fetched from Java by a JNI call every
				// time the property is read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PNG_SIGNATURE_jfieldId);
				// TransferLocalRef passes ownership of the returned local reference to the managed
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryConstant> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref so that the PNG_SIGNATURE lookup targets this class's own Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives inherited JNI helpers this class's member table instead of java.lang.Object's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class handle to the base peer machinery, alongside
		/// ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference and is internal, so code outside
		/// this assembly cannot create instances; transfer decides ownership of the reference.
		/// </summary>
		internal PngConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The static initializer runs before any static member is used, so class_ref and
		/// PngSignature can rely on this table being set.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/PngConstants", typeof (PngConstants));

	}
}
