/*
 * Exposes the Java class com/brivomex/misnap/params/ScienceApi to .NET as a managed peer. Its
 * settings keys and integer option codes are mirrored as C# constants, and instances can be
 * created from managed code. All Java-side lookups go through the single static _members table:
 * class_ref, ThresholdClass and ThresholdType read its class handle and managed type, and the
 * public constructor uses it to invoke the Java no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='ScienceApi']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/params/ScienceApi", DoNotGenerateAcw=true)]
	public class ScienceApi : global::Java.Lang.Object {

		/// <summary>
		/// Default and global both equal 1, so the value alone can't tell them apart; US is 0.
		/// </summary>
		[Register ("GEO_REGION_DEFAULT")]
		public const int GeoRegionDefault = 1;

		[Register ("GEO_REGION_GLOBAL")]
		public const int GeoRegionGlobal = 1;

		[Register ("GEO_REGION_US")]
		public const int GeoRegionUs = 0;

		[Register ("MiSnapAngle")]
		public const string MiSnapAngle = "MiSnapAngle";

		[Register ("MiSnapBrightness")]
		public const string MiSnapBrightness = "MiSnapBrightness";

		[Register ("MiSnapContrast")]
		public const string MiSnapContrast = "MiSnapContrast";

		[Register ("MiSnapCornerConfidence")]
		public const string MiSnapCornerConfidence = "MiSnapCornerConfidence";

		/// <summary>
		/// Unlike the other keys, the value here is "config.geo" rather than the constant's own
		/// name, so code matching by text must use this value.
		/// </summary>
		[Register ("MiSnapGeoRegion")]
		public const string MiSnapGeoRegion = "config.geo";

		[Register ("MiSnapMICRConfidence")]
		public const string MiSnapMICRConfidence = "MiSnapMICRConfidence";

		[Register ("MiSnapMaxBrightness")]
		public const string MiSnapMaxBrightness = "MiSnapMaxBrightness";

		[Register ("MiSnapMinPadding")]
		public const string MiSnapMinPadding = "MiSnapMinPadding";

		[Register ("MiSnapNoGlare")]
		public const string MiSnapNoGlare = "MiSnapNoGlare";

		[Register ("MiSnapRequestOCR")]
		public const string MiSnapRequestOCR = "MiSnapRequestOCR";

		[Register ("MiSnapSharpness")]
		public const string MiSnapSharpness = "MiSnapSharpness";

		[Register ("MiSnapSolidBackground")]
		public const string MiSnapSolidBackground = "MiSnapSolidBackground";

		[Register ("MiSnapViewfinderMinHorizontalFill")]
		public const string MiSnapViewfinderMinHorizontalFill = "MiSnapViewfinderMinHorizontalFill";

		[Register ("MiSnapViewfinderMinHorizontalPortraitFill")]
		public const string MiSnapViewfinderMinHorizontalPortraitFill = "MiSnapViewfinderMinHorizontalPortraitFill";

		/// <summary>
		/// The three OCR request levels run 0, 1 and 2, from none through optional to required.
		/// </summary>
		[Register ("REQUEST_OCR_NONE")]
		public const int RequestOcrNone = 0;

		[Register ("REQUEST_OCR_OPTIONAL")]
		public const int RequestOcrOptional = 1;

		[Register ("REQUEST_OCR_REQUIRED")]
		public const int RequestOcrRequired = 2;

		[Register ("RESULT_OCR_DATA")]
		public const string ResultOcrData = "com.brivomex.misnap.OCR_DATA";

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table; `new` hides the
		/// base member of the same name.
		/// </summary>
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
		/// Wraps an existing Java object; transfer decides whether this peer takes ownership of the
		/// given reference.
		/// </summary>
		protected ScienceApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.params']/class[@name='ScienceApi']/constructor[@name='ScienceApi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScienceApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, such as when the object is being activated from the Java
			// side, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Starts the Java "()V" constructor for the runtime type, so a managed subclass gets a
			// matching Java instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this object, which keeps it as its own handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, because finishing construction needs this instance
			// already bound to its Java object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once per type from the JNI class name; every member above relies on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/ScienceApi", typeof (ScienceApi));
	}
}
