/*
 * Exposes a Java enum of PNG color types to managed code by reading its constants and calling its
 * static methods through JNI. Each of the five constant properties looks up its Java static field
 * ID once, caches it in a static IntPtr, and then reads the field again on every access. All
 * lookups go through class_ref, which comes from the static _members table keyed by the Java class
 * name. GetColorType, ValueOf and Values call static Java methods through that same table.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/PngColorType", DoNotGenerateAcw=true)]
	public sealed partial class PngColorType : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for GREYSCALE. IntPtr.Zero means it has not been looked up yet; once
		/// set, it is reused for every later read.
		/// </summary>
		static IntPtr GREYSCALE_jfieldId;
		[Register ("GREYSCALE")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType Greyscale {
			get {
				// The lookup needs both the Java field name and its type descriptor, and a
				// mismatch in either makes JNI raise NoSuchFieldError.
				if (GREYSCALE_jfieldId == IntPtr.Zero)
					GREYSCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GREYSCALE", "Lorg/apache/commons/imaging/formats/png/PngColorType;");
				// The field value is read on each access rather than cached, so only the ID is
				// stored.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GREYSCALE_jfieldId);
				// TransferLocalRef hands the local reference returned by JNI to the managed
				// wrapper, which then releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GREYSCALE_WITH_ALPHA_jfieldId;
		[Register ("GREYSCALE_WITH_ALPHA")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType GreyscaleWithAlpha {
			get {
				if (GREYSCALE_WITH_ALPHA_jfieldId == IntPtr.Zero)
					GREYSCALE_WITH_ALPHA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GREYSCALE_WITH_ALPHA", "Lorg/apache/commons/imaging/formats/png/PngColorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GREYSCALE_WITH_ALPHA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INDEXED_COLOR_jfieldId;
		[Register ("INDEXED_COLOR")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType IndexedColor {
			get {
				// Same lazy pattern as Greyscale: the ID is looked up on first use, then the field
				// is read and wrapped on every call.
				if (INDEXED_COLOR_jfieldId == IntPtr.Zero)
					INDEXED_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDEXED_COLOR", "Lorg/apache/commons/imaging/formats/png/PngColorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INDEXED_COLOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TRUE_COLOR_jfieldId;
		[Register ("TRUE_COLOR")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType TrueColor {
			get {
				if (TRUE_COLOR_jfieldId == IntPtr.Zero)
					TRUE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRUE_COLOR", "Lorg/apache/commons/imaging/formats/png/PngColorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRUE_COLOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TRUE_COLOR_WITH_ALPHA_jfieldId;
		[Register ("TRUE_COLOR_WITH_ALPHA")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType TrueColorWithAlpha {
			get {
				if (TRUE_COLOR_WITH_ALPHA_jfieldId == IntPtr.Zero)
					TRUE_COLOR_WITH_ALPHA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRUE_COLOR_WITH_ALPHA", "Lorg/apache/commons/imaging/formats/png/PngColorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRUE_COLOR_WITH_ALPHA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// `new` hides the base class_ref so that field lookups here target this Java class rather
		/// than java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own member table makes inherited JNI calls resolve against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java reference, and transfer decides whether the wrapper owns it. The
		/// constructor is internal, so other assemblies get instances only from the members here.
		/// </summary>
		internal PngColorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/PngColorType", typeof (PngColorType));

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngColorType']/method[@name='getColorType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColorType", "(I)Lorg/apache/commons/imaging/formats/png/PngColorType;", "")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType GetColorType (int value)
		{
			// The id is the Java method name and its JNI signature joined by a dot; (I) means one
			// int parameter.
			const string __id = "getColorType.(I)Lorg/apache/commons/imaging/formats/png/PngColorType;";
			// A single stack slot holds the int argument, so the call needs no heap allocation.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngColorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/imaging/formats/png/PngColorType;", "")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/commons/imaging/formats/png/PngColorType;";
			// Copies the managed string into a new Java string local reference, which the finally
			// block deletes even if the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the declared constant name exactly. For example,
				// "TRUE_COLOR" resolves, while the managed property name "TrueColor" does not.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngColorType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/apache/commons/imaging/formats/png/PngColorType;", "")]
		public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType[] Values ()
		{
			const string __id = "values.()[Lorg/apache/commons/imaging/formats/png/PngColorType;";
			// The method takes no parameters, so null is passed for the argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the Java array into a managed PngColorType array; the cast is needed
			// because it returns a plain Array.
			return (global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType));
		}

	}
}
