/*
 * Exposes a Java enum of image formats from the imaging library to .NET code over JNI. The static
 * properties each read one Java enum constant, the instance properties call Java getters on a
 * constant, and ValueOf and Values call the enum's static Java methods. All of these go through
 * the shared _members table, which looks up Java fields and methods by strings of the form
 * "name.descriptor". Each JNI call returns a Java local reference. The conversion helper takes it
 * with TransferLocalRef, so that helper owns and releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/ImageFormats", DoNotGenerateAcw=true)]
	public sealed class ImageFormats : global::Java.Lang.Enum, global::Org.Apache.Commons.Imaging.IImageFormat {
		/// <summary>
		/// _members binds the JNI class name to this managed type, and every lookup below goes
		/// through it. The class string must match the Java type's JNI name exactly, with slashes
		/// rather than dots, or each field and method lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/ImageFormats", typeof (ImageFormats));

		/// <summary>
		/// Raw handle of the Java class, read from the same peer type that _members resolves, so it
		/// always names the same class as the member lookups.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle belongs to the peer type held in _members, so callers use it without
				// deleting it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object and Enum machinery this class's member table instead of
		/// the base class's, so inherited calls resolve against the ImageFormats class. The
		/// attributes only hide it from the debugger and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The same static instance is returned on every read, so all wrappers of this type
			// share one lookup cache.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base runtime which Java class and managed type
		/// this wrapper stands for. Both come from _members, so they cannot drift apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(ImageFormats) passed when _members was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over the
		/// reference or copies it. The constructor is internal, so outside code gets instances only
		/// through the static properties, ValueOf or Values.
		/// </summary>
		internal ImageFormats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/method[@name='getExtension' and count(parameter)=0]"
		public unsafe global::System.String Extension {
			// Ties this getter to the Java method getExtension with the descriptor
			// "()Ljava/lang/String;", which means no parameters and a java.lang.String result.
			[Register ("getExtension", "()Ljava/lang/String;", "")]
			get {
				// The lookup key is the method name, a dot, then the JNI descriptor. If either
				// part differs from the Java method, the lookup fails when the property is read.
				const string __id = "getExtension.()Ljava/lang/String;";

			// Passes null as the argument list because the Java method takes none. The call runs
			// on the Java object behind this wrapper, so each enum constant answers with its own
			// value.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string. TransferLocalRef makes GetString
				// release the local reference, so repeated reads do not pile up JNI local
				// references.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/method[@name='getName' and count(parameter)=0]"
		public unsafe global::System.String Name {
			// Same pattern as Extension, bound to the Java method getName with the same
			// no-argument, string-returning descriptor.
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// Only the method name differs from the Extension key; the descriptor part is
				// identical because both getters share a signature.
				const string __id = "getName.()Ljava/lang/String;";

			// Dispatches on this instance, so Bmp.Name and Png.Name reach different Java objects.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Releases the returned local reference while converting, as in Extension.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='BMP']"
		[Register ("BMP")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Bmp {
			// Each read of a constant property performs a fresh JNI static field read. No managed
			// field caches the result.
			get {
				// For a field, the part after the dot is the field's JNI type rather than a method
				// signature. Here it is "Lorg/apache/commons/imaging/ImageFormats;", the enum type
				// itself.
				const string __id = "BMP.Lorg/apache/commons/imaging/ImageFormats;";

			// Returns a local reference to the Java enum constant stored in the static field BMP.
			var __rm = _members.StaticFields.GetObjectValue (__id);
				// Wraps the reference as ImageFormats and takes ownership of the local reference
				// through TransferLocalRef, so the caller gets a managed object and no raw handle
				// to free.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='DCX']"
		[Register ("DCX")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Dcx {
			get {
				// Same field read as Bmp; only the field name DCX in the key changes.
				const string __id = "DCX.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='GIF']"
		[Register ("GIF")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Gif {
			get {
				const string __id = "GIF.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='ICNS']"
		[Register ("ICNS")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Icns {
			get {
				const string __id = "ICNS.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='ICO']"
		[Register ("ICO")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Ico {
			get {
				const string __id = "ICO.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='JBIG2']"
		[Register ("JBIG2")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Jbig2 {
			get {
				const string __id = "JBIG2.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='JPEG']"
		[Register ("JPEG")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Jpeg {
			get {
				// Field key JPEG with the same type descriptor. A misspelled field name here would
				// fail only when this property is first read.
				const string __id = "JPEG.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='PAM']"
		[Register ("PAM")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Pam {
			get {
				const string __id = "PAM.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='PBM']"
		[Register ("PBM")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Pbm {
			get {
				const string __id = "PBM.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='PCX']"
		[Register ("PCX")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Pcx {
			get {
				const string __id = "PCX.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='PGM']"
		[Register ("PGM")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Pgm {
			get {
				const string __id = "PGM.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='PNG']"
		[Register ("PNG")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Png {
			// Same pattern again: PNG is looked up by name, and its JNI type is the enum class.
			get {
				const string __id = "PNG.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='PNM']"
		[Register ("PNM")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Pnm {
			get {
				const string __id = "PNM.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='PPM']"
		[Register ("PPM")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Ppm {
			get {
				const string __id = "PPM.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='PSD']"
		[Register ("PSD")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Psd {
			get {
				const string __id = "PSD.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='RGBE']"
		[Register ("RGBE")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Rgbe {
			get {
				const string __id = "RGBE.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='TGA']"
		[Register ("TGA")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Tga {
			get {
				const string __id = "TGA.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='TIFF']"
		[Register ("TIFF")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Tiff {
			get {
				const string __id = "TIFF.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Unknown {
			get {
				// UNKNOWN is read exactly like the other constants and is a regular member of the
				// Java enum, so Values includes it.
				const string __id = "UNKNOWN.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='WBMP']"
		[Register ("WBMP")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Wbmp {
			get {
				const string __id = "WBMP.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='XBM']"
		[Register ("XBM")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Xbm {
			get {
				const string __id = "XBM.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/enum-constant[@name='XPM']"
		[Register ("XPM")]
		public static global::Org.Apache.Commons.Imaging.ImageFormats Xpm {
			get {
				// XPM completes the set of constant properties. Each one maps one Java enum
				// constant to one static property with an identical body.
				const string __id = "XPM.Lorg/apache/commons/imaging/ImageFormats;";

			var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/imaging/ImageFormats;", "")]
		public static unsafe global::Org.Apache.Commons.Imaging.ImageFormats ValueOf (string name)
		{
			// Converts the managed name into a Java string local reference. The finally block
			// below deletes it whether or not the call throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Reserves stack space for exactly one JNI argument. Using stackalloc is why the
				// method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the Java string handle as the single argument that the Java
				// valueOf(String) method expects.
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java enum's static valueOf. Java matches the exact, case-sensitive
				// constant name: "PNG" yields the same constant as Png, while "png" makes Java
				// throw IllegalArgumentException, which surfaces as an exception here.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/commons/imaging/ImageFormats;", __args);
				// Wraps the returned constant and releases its local reference, as the static
				// properties do.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageFormats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference after the call, on success and on
				// failure alike, so repeated lookups do not exhaust JNI local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageFormats']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/apache/commons/imaging/ImageFormats;", "")]
		public static unsafe global::Org.Apache.Commons.Imaging.ImageFormats[] Values ()
		{
			// The descriptor "()[Lorg/apache/commons/imaging/ImageFormats;" means no parameters
			// and an array of the enum type as the result.
			const string __id = "values.()[Lorg/apache/commons/imaging/ImageFormats;";

			try {
				// Calls Java's static values() with no arguments. Java returns a new array on each
				// call, so callers may modify the result without affecting later calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the Java array into a managed array of ImageFormats wrappers
				// and releases the array's local reference. The cast is needed because GetArray is
				// declared to return System.Array, not the element type.
				return (global::Org.Apache.Commons.Imaging.ImageFormats[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.ImageFormats));
			} finally {
			}
		}
	}

}
