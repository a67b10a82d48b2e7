/*
 * Wraps a Java ColorXyz object so managed code can create one from three doubles, read and write
 * its X, Y and Z fields, and fetch five predefined colors. The static _members table carries every
 * JNI lookup. The constructor creates the Java instance and attaches its handle. The properties
 * access the Java fields anew on each call, and the static getters wrap objects fetched from Java
 * static fields. The Java object is the sole store of the three values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Color
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']"
	[global::Android.Runtime.Register("org/apache/commons/imaging/color/ColorXyz", DoNotGenerateAcw=true)]
	public sealed partial class ColorXyz : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']/field[@name='BLACK']"
		[Register ("BLACK")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorXyz Black {
			get {
				// Selects the BLACK static field by name and JNI object signature. GetObject takes
				// ownership of the local reference, and each call reads the field again.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz>(_members.StaticFields.GetObjectValue ("BLACK.Lorg/apache/commons/imaging/color/ColorXyz;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']/field[@name='BLUE']"
		[Register ("BLUE")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorXyz Blue {
			get {
				// Same static field read, for BLUE.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz>(_members.StaticFields.GetObjectValue ("BLUE.Lorg/apache/commons/imaging/color/ColorXyz;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']/field[@name='GREEN']"
		[Register ("GREEN")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorXyz Green {
			get {
				// Same static field read, for GREEN.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz>(_members.StaticFields.GetObjectValue ("GREEN.Lorg/apache/commons/imaging/color/ColorXyz;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']/field[@name='RED']"
		[Register ("RED")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorXyz Red {
			get {
				// Same static field read, for RED.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz>(_members.StaticFields.GetObjectValue ("RED.Lorg/apache/commons/imaging/color/ColorXyz;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']/field[@name='WHITE']"
		[Register ("WHITE")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorXyz White {
			get {
				// Same static field read, for WHITE.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz>(_members.StaticFields.GetObjectValue ("WHITE.Lorg/apache/commons/imaging/color/ColorXyz;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']/field[@name='X']"
		[Register ("X")]
		public double X {
			get {
				// "X.D" is the Java double field X; every get crosses JNI to the live object.
				return _members.InstanceFields.GetDoubleValue ("X.D", this);
			}
			set {
				// Writes X directly into the Java object; no check is made here on the value.
				_members.InstanceFields.SetValue ("X.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']/field[@name='Y']"
		[Register ("Y")]
		public double Y {
			get {
				// Reads the Java double field Y on each access.
				return _members.InstanceFields.GetDoubleValue ("Y.D", this);
			}
			set {
				// Writes Y straight into the Java field.
				_members.InstanceFields.SetValue ("Y.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']/field[@name='Z']"
		[Register ("Z")]
		public double Z {
			get {
				// Reads the Java double field Z on each access.
				return _members.InstanceFields.GetDoubleValue ("Z.D", this);
			}
			set {
				// Writes Z straight into the Java field.
				_members.InstanceFields.SetValue ("Z.D", this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// JNI class handle from _members. The new modifier hides the inherited member so
				// ColorXyz's class is returned.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Hands the base class this type's lookup table.
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Class and managed type for the threshold both come from _members and so always
				// agree.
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
		/// Wraps an existing Java ColorXyz rather than creating one; transfer describes reference
		/// ownership.
		/// </summary>
		internal ColorXyz (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorXyz']/constructor[@name='ColorXyz' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(DDD)V", "")]
		public unsafe ColorXyz (double X, double Y, double Z) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, which prevents a second
			// Java object for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Signature of the Java constructor taking three doubles and returning void.
			const string __id = "(DDD)V";
			try {
				// Arguments go in Java parameter order X, Y, Z, so new ColorXyz(95.047, 100,
				// 108.883) sends them in exactly that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (X);
				__args [1] = new JniArgumentValue (Y);
				__args [2] = new JniArgumentValue (Z);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes ownership of the new local reference before
				// FinishCreateInstance finishes construction with the same signature and
				// arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Built once when the type is initialised. Its class name drives every field and
		/// constructor lookup in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/color/ColorXyz", typeof (ColorXyz));
	}
}
