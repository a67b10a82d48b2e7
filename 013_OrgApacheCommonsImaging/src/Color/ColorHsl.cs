/*
 * Lets managed code create a Java ColorHsl object, read and write its three double fields, and
 * fetch five predefined color instances. Every member goes through the shared static _members
 * table. The constructor creates the Java object and binds its handle to this wrapper. The H, S
 * and L properties read or write the Java fields by name and signature on every access. The static
 * color getters fetch Java static fields and wrap the returned references. No value is kept in
 * managed memory, so the Java object holds the only copy of the data.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Color
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']"
	[global::Android.Runtime.Register("org/apache/commons/imaging/color/ColorHsl", DoNotGenerateAcw=true)]
	public sealed partial class ColorHsl : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']/field[@name='BLACK']"
		[Register ("BLACK")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsl Black {
			get {
				// The lookup string is the Java field name joined by a dot to its JNI type
				// signature. GetObject takes over the returned local reference (TransferLocalRef),
				// so the reference is released once it is wrapped. Each call repeats the JNI
				// lookup instead of reusing an earlier result.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsl>(_members.StaticFields.GetObjectValue ("BLACK.Lorg/apache/commons/imaging/color/ColorHsl;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']/field[@name='BLUE']"
		[Register ("BLUE")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsl Blue {
			get {
				// Same lookup as Black, reading the BLUE static field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsl>(_members.StaticFields.GetObjectValue ("BLUE.Lorg/apache/commons/imaging/color/ColorHsl;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']/field[@name='GREEN']"
		[Register ("GREEN")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsl Green {
			get {
				// Same pattern again; a wrong field name or signature in the string makes the JNI
				// field lookup fail at run time, not at compile time.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsl>(_members.StaticFields.GetObjectValue ("GREEN.Lorg/apache/commons/imaging/color/ColorHsl;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']/field[@name='H']"
		[Register ("H")]
		public double H {
			get {
				// "H.D" means the Java field H with the double signature D. The value is fetched
				// from the Java object on each read, so two reads can differ if Java code changed
				// the field in between.
				return _members.InstanceFields.GetDoubleValue ("H.D", this);
			}
			set {
				// Writes straight into the Java field, with no range or NaN check on this side.
				_members.InstanceFields.SetValue ("H.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']/field[@name='L']"
		[Register ("L")]
		public double L {
			get {
				// Reads the Java double field L on each access, the same way as H.
				return _members.InstanceFields.GetDoubleValue ("L.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("L.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']/field[@name='RED']"
		[Register ("RED")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsl Red {
			get {
				// Same static field lookup, using the RED field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsl>(_members.StaticFields.GetObjectValue ("RED.Lorg/apache/commons/imaging/color/ColorHsl;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']/field[@name='S']"
		[Register ("S")]
		public double S {
			get {
				// Reads the Java double field S; nothing is cached in the wrapper.
				return _members.InstanceFields.GetDoubleValue ("S.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("S.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']/field[@name='WHITE']"
		[Register ("WHITE")]
		public static global::Org.Apache.Commons.Imaging.Color.ColorHsl White {
			get {
				// Same static field lookup, using the WHITE field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsl>(_members.StaticFields.GetObjectValue ("WHITE.Lorg/apache/commons/imaging/color/ColorHsl;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Handle of the JNI class reference held by _members. The new modifier hides the
				// base member of the same name, so code in this type gets the ColorHsl class and
				// not the base class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Gives the Java.Lang.Object base this type's member table, so the base class
				// resolves field and method lookups against ColorHsl.
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// The threshold class and threshold type both come from _members, so the JNI class
				// and the managed type it reports always describe the same binding.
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
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class how to treat the incoming reference.
		/// </summary>
		internal ColorHsl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.color']/class[@name='ColorHsl']/constructor[@name='ColorHsl' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(DDD)V", "")]
		public unsafe ColorHsl (double H, double S, double L) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound to a Java instance. Returning
			// here stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: three double parameters and a void return. It
			// must match the Java declaration exactly, or the constructor lookup fails.
			const string __id = "(DDD)V";
			try {
				// The argument block is on the stack and lasts only for this call. Its order must
				// follow the Java parameters H, S, L, so new ColorHsl(240, 1, 0.5) passes 240 as
				// H, 1 as S and 0.5 as L.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (H);
				__args [1] = new JniArgumentValue (S);
				__args [2] = new JniArgumentValue (L);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The new Java reference is handed to this wrapper with TransferLocalRef before
				// FinishCreateInstance runs. That way, construction is completed on an object this
				// wrapper already owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// One table per type, built once when the type is initialised. The class name string must
		/// match the Java class exactly, because every field, constructor and class lookup above
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/color/ColorHsl", typeof (ColorHsl));
	}
}
