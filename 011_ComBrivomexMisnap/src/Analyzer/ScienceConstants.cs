/*
 * Publishes named integer constants that mirror fields of a Java class, each tagged with the Java
 * field name in its Register attribute. It also has the usual members for creating a Java instance
 * or wrapping an existing one. Because these are C# const fields, their values are copied into
 * calling code at compile time, so a changed value reaches callers only after they are rebuilt.
 * The named values are distinct and cover 0 through 8 and 16 through 27, leaving 9 through 15
 * unnamed. MisnapAnalyzerScienceParamsSize is 28, one above the largest of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Analyzer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/analyzer/ScienceConstants", DoNotGenerateAcw=true)]
	public class ScienceConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='AREA_RATIO']"
		[Register ("AREA_RATIO")]
		public const int AreaRatio = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='BOUNDING_BOX_BOTTOM']"
		[Register ("BOUNDING_BOX_BOTTOM")]
		public const int BoundingBoxBottom = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='BOUNDING_BOX_LEFT']"
		[Register ("BOUNDING_BOX_LEFT")]
		public const int BoundingBoxLeft = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='BOUNDING_BOX_RIGHT']"
		[Register ("BOUNDING_BOX_RIGHT")]
		public const int BoundingBoxRight = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='BOUNDING_BOX_TOP']"
		[Register ("BOUNDING_BOX_TOP")]
		public const int BoundingBoxTop = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='BRIGHTNESS']"
		[Register ("BRIGHTNESS")]
		public const int Brightness = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='CONTRAST_CONFIDENCE']"
		[Register ("CONTRAST_CONFIDENCE")]
		public const int ContrastConfidence = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='FOUR_CORNERS_START']"
		[Register ("FOUR_CORNERS_START")]
		public const int FourCornersStart = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='FOUR_CORNER_CONFIDENCE']"
		[Register ("FOUR_CORNER_CONFIDENCE")]
		public const int FourCornerConfidence = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='GLARE_BOTTOM']"
		[Register ("GLARE_BOTTOM")]
		public const int GlareBottom = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='GLARE_LEFT']"
		[Register ("GLARE_LEFT")]
		public const int GlareLeft = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='GLARE_RIGHT']"
		[Register ("GLARE_RIGHT")]
		public const int GlareRight = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='GLARE_TOP']"
		[Register ("GLARE_TOP")]
		public const int GlareTop = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='MAX_SKEW_ANGLE']"
		[Register ("MAX_SKEW_ANGLE")]
		public const int MaxSkewAngle = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='MICR_CONFIDENCE']"
		[Register ("MICR_CONFIDENCE")]
		public const int MicrConfidence = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='MIN_HORIZONTAL_FILL']"
		[Register ("MIN_HORIZONTAL_FILL")]
		public const int MinHorizontalFill = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='MIN_PADDING']"
		[Register ("MIN_PADDING")]
		public const int MinPadding = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='MISNAP_ANALYZER_SCIENCE_PARAMS_SIZE']"
		[Register ("MISNAP_ANALYZER_SCIENCE_PARAMS_SIZE")]
		public const int MisnapAnalyzerScienceParamsSize = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='NO_GLARE_CONFIDENCE']"
		[Register ("NO_GLARE_CONFIDENCE")]
		public const int NoGlareConfidence = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='ROTATION_ANGLE']"
		[Register ("ROTATION_ANGLE")]
		public const int RotationAngle = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='SHARPNESS']"
		[Register ("SHARPNESS")]
		public const int Sharpness = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/field[@name='SOLID_BACKGROUND_CONFIDENCE']"
		[Register ("SOLID_BACKGROUND_CONFIDENCE")]
		public const int SolidBackgroundConfidence = (int) 21;
		/// <summary>
		/// JNI handle of the Java class, read from _members; it hides the inherited member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives inherited Java.Lang.Object calls this class's peer table instead of the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's Java class handle and managed type to
		/// the Java.Lang.Object base.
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
		/// Wraps an existing Java object; transfer tells the base how it takes over the reference.
		/// </summary>
		protected ScienceConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='ScienceConstants']/constructor[@name='ScienceConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScienceConstants ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer handle is already attached.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The null argument list matches the parameterless ()V signature, and GetType() lets a
			// managed subclass get its own Java type.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the new local reference before construction of the Java
			// object is completed.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object now bound to this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Peer table for this Java class path and managed type; the overrides and constructor
		/// above all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/analyzer/ScienceConstants", typeof (ScienceConstants));
	}
}
