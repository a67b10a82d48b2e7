/*
 * Gives managed code a handle on a Java ColorHsv object: it builds one from three doubles, reads
 * and writes its H, S and V fields, and returns five named color constants. All access goes
 * through the static _members table, which binds to the Java class. The constructor first creates
 * the Java instance and attaches it to this wrapper. After that, each property call crosses JNI to
 * the live Java field. The color getters read Java static fields and wrap whatever object they
 * hold, and nothing is copied into managed fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Color
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']"
	[global::Android.Runtime.Register("org/apache/commons/imaging/color/ColorHsv", DoNotGenerateAcw=true)]
	public sealed partial class ColorHsv : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']/field[@name='BLACK']"
		[Register ("BLACK")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsv Black {
			get {
				// The string pairs the Java field BLACK with its JNI object type signature.
				// TransferLocalRef lets GetObject take ownership of the local reference, and every
				// call performs a fresh JNI read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsv>(_members.StaticFields.GetObjectValue ("BLACK.Lorg/apache/commons/imaging/color/ColorHsv;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']/field[@name='BLUE']"
		[Register ("BLUE")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsv Blue {
			get {
				// Same static field read, for BLUE.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsv>(_members.StaticFields.GetObjectValue ("BLUE.Lorg/apache/commons/imaging/color/ColorHsv;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']/field[@name='GREEN']"
		[Register ("GREEN")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsv Green {
			get {
				// Same static field read, for GREEN.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsv>(_members.StaticFields.GetObjectValue ("GREEN.Lorg/apache/commons/imaging/color/ColorHsv;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']/field[@name='H']"
		[Register ("H")]
		public double H {
			get {
				// "H.D" addresses the Java double field H; each get is a JNI call against the live
				// Java object.
				return _members.InstanceFields.GetDoubleValue ("H.D", this);
			}
			set {
				// The value goes straight to the Java field; this wrapper applies no bounds or
				// validation.
				_members.InstanceFields.SetValue ("H.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']/field[@name='RED']"
		[Register ("RED")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsv Red {
			get {
				// Same static field read, for RED.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsv>(_members.StaticFields.GetObjectValue ("RED.Lorg/apache/commons/imaging/color/ColorHsv;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']/field[@name='S']"
		[Register ("S")]
		public double S {
			get {
				// Reads the Java double field S on each access.
				return _members.InstanceFields.GetDoubleValue ("S.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("S.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']/field[@name='V']"
		[Register ("V")]
		public double V {
			get {
				// Reads the Java double field V on each access; the letter D in "V.D" is the JNI
				// code for double.
				return _members.InstanceFields.GetDoubleValue ("V.D", this);
			}
			set {
				// Writes V straight into the Java object; no copy exists on the managed side.
				_members.InstanceFields.SetValue ("V.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']/field[@name='WHITE']"
		[Register ("WHITE")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsv White {
			get {
				// Same static field read, for WHITE.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsv>(_members.StaticFields.GetObjectValue ("WHITE.Lorg/apache/commons/imaging/color/ColorHsv;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// The JNI class handle from _members. The new modifier hides the inherited
				// class_ref, so this type reports ColorHsv's own class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Gives the base class this type's member table for field and method resolution.
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Threshold class and threshold type share one source, _members, so they stay
				// consistent with each other.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used to wrap an existing Java ColorHsv instead of constructing one; transfer states how
		/// the incoming reference is owned.
		/// </summary>
		internal ColorHsv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsv']/constructor[@name='ColorHsv' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(DDD)V", "")]
		public unsafe ColorHsv (double H, double S, double V) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the wrapper is bound to a Java instance, and
			// building another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor signature of three doubles returning void; it has to match the Java
			// constructor exactly.
			const string __id = "(DDD)V";
			try {
				// Arguments must be in Java parameter order. new ColorHsv(0, 0, 1) sends 0 as H, 0
				// as S and 1 as V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (H);
				__args [1] = new JniArgumentValue (S);
				__args [2] = new JniArgumentValue (V);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes the local reference returned by StartCreateInstance, and only
				// then does FinishCreateInstance run with the same signature and arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Built once at type initialisation. Its class name string is the key for every JNI lookup
		/// in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/color/ColorHsv", typeof (ColorHsv));
	}
}
