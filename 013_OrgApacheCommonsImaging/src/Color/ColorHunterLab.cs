/*
 * Binds managed code to a Java ColorHunterLab object: construction from three doubles, the fields
 * L, a and b, and five predefined colors. Everything goes through the static _members table. The
 * constructor creates the Java object and attaches its handle. The properties then read and write
 * the Java fields live on each call, and the static getters wrap the objects held by the Java
 * static fields. The managed property names A and B map to the lowercase Java fields a and b,
 * because each lookup string spells out the Java name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Color
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']"
	[global::Android.Runtime.Register("org/apache/commons/imaging/color/ColorHunterLab", DoNotGenerateAcw=true)]
	public sealed partial class ColorHunterLab : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']/field[@name='BLACK']"
		[Register ("BLACK")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHunterLab Black {
			get {
				// Field name plus JNI object signature selects the BLACK static field. GetObject
				// takes over the returned local reference, and no result is cached between calls.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHunterLab>(_members.StaticFields.GetObjectValue ("BLACK.Lorg/apache/commons/imaging/color/ColorHunterLab;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']/field[@name='a']"
		[Register ("a")]
		public double A {
			get {
				// The lookup uses the lowercase Java name "a"; writing "A.D" here would find no
				// such Java field. Each read goes to the live Java object.
				return _members.InstanceFields.GetDoubleValue ("a.D", this);
			}
			set {
				// Sets the Java field a directly, with no validation here.
				_members.InstanceFields.SetValue ("a.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']/field[@name='b']"
		[Register ("b")]
		public double B {
			get {
				// Reads the Java double field b; the managed name B is only the property name.
				return _members.InstanceFields.GetDoubleValue ("b.D", this);
			}
			set {
				// Writes the Java field b directly.
				_members.InstanceFields.SetValue ("b.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']/field[@name='BLUE']"
		[Register ("BLUE")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHunterLab Blue {
			get {
				// Same static field lookup, for BLUE.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHunterLab>(_members.StaticFields.GetObjectValue ("BLUE.Lorg/apache/commons/imaging/color/ColorHunterLab;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']/field[@name='GREEN']"
		[Register ("GREEN")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHunterLab Green {
			get {
				// Same static field lookup, for GREEN.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHunterLab>(_members.StaticFields.GetObjectValue ("GREEN.Lorg/apache/commons/imaging/color/ColorHunterLab;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']/field[@name='L']"
		[Register ("L")]
		public double L {
			get {
				// Reads the Java double field L on each access.
				return _members.InstanceFields.GetDoubleValue ("L.D", this);
			}
			set {
				// Writes L straight into the Java object.
				_members.InstanceFields.SetValue ("L.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']/field[@name='RED']"
		[Register ("RED")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHunterLab Red {
			get {
				// Same static field lookup, for RED.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHunterLab>(_members.StaticFields.GetObjectValue ("RED.Lorg/apache/commons/imaging/color/ColorHunterLab;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']/field[@name='WHITE']"
		[Register ("WHITE")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHunterLab White {
			get {
				// Same static field lookup, for WHITE.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHunterLab>(_members.StaticFields.GetObjectValue ("WHITE.Lorg/apache/commons/imaging/color/ColorHunterLab;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// The JNI class handle held by _members. The new modifier hides the inherited
				// class_ref so this type's class is reported.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Lets the base class resolve fields and methods through this type's table.
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Threshold class and type both read from _members, so they refer to the same
				// binding.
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
		/// Wraps an existing Java ColorHunterLab; transfer says how the base treats the incoming
		/// reference.
		/// </summary>
		internal ColorHunterLab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHunterLab']/constructor[@name='ColorHunterLab' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(DDD)V", "")]
		public unsafe ColorHunterLab (double L, double a, double b) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached, so creating another one
			// would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Three doubles in, void out; this string must equal the Java constructor's signature.
			const string __id = "(DDD)V";
			try {
				// Arguments are stack-allocated for the call and ordered L, a, b to match the Java
				// parameters. new ColorHunterLab(50, -10, 20) sends 50 as L, -10 as a and 20 as b.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (L);
				__args [1] = new JniArgumentValue (a);
				__args [2] = new JniArgumentValue (b);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper owns the new local reference before FinishCreateInstance completes
				// construction with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Created once per type. The Java class name must be exact, since every lookup above
		/// relies on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/color/ColorHunterLab", typeof (ColorHunterLab));
	}
}
