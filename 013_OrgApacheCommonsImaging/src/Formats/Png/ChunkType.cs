/*
 * Gives managed code access to a Java enum of PNG chunk types. Each static property reads one Java
 * enum constant through JNI and wraps the returned reference in a managed ChunkType. ValueOf and
 * Values forward to the enum's own lookup methods. All JNI access goes through the shared static
 * _members table, which resolves the Java class and caches field and method IDs keyed by the id
 * strings, so each id must match the Java member exactly. Nothing else is cached on the managed
 * side, and every property read makes a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png {

/// <summary>
/// DoNotGenerateAcw is true because the Java class already exists, so no Java wrapper class is
/// produced for this type. The class is sealed, so no managed subclass can stand in for a constant.
/// </summary>
[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/ChunkType", DoNotGenerateAcw=true)]
public sealed class ChunkType : global::Java.Lang.Enum {

	/// <summary>
	/// The Register name is the Java field name. The C# property name may differ in case, as with
	/// BKGD, whose Java field is bKGD. Renaming a property is harmless, but the field name inside
	/// the id string must stay exact.
	/// </summary>
	[global::Android.Runtime.Register ("IDAT")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType Idat {
		get {
			// The id is the Java field name, a dot, then the field's JNI type signature. Nothing
			// checks it at compile time, so a wrong name or signature only shows up when the field
			// cannot be found at run time.
			const string __id = "IDAT.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			// Reads the Java static field on every call to the getter. The local reference it
			// returns must be released, which the next step arranges.
			var __rm = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference over to the wrapper lookup, which
			// disposes of it once it holds its own reference. It therefore must not also be
			// deleted here.
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("IEND")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType Iend {
		get {
			const string __id = "IEND.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("IHDR")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType Ihdr {
		get {
			const string __id = "IHDR.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("PLTE")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType Plte {
		get {
			const string __id = "PLTE.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	/// <summary>
	/// Here and below, the Java field names start with a lowercase letter. In the PNG format a
	/// lowercase first letter marks an ancillary chunk, so these names keep their exact case in the
	/// Register attribute and id even though the C# names use other casing.
	/// </summary>
	[global::Android.Runtime.Register ("bKGD")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType BKGD {
		get {
			const string __id = "bKGD.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("cHRM")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType CHRM {
		get {
			const string __id = "cHRM.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("gAMA")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType GAMA {
		get {
			const string __id = "gAMA.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("hIST")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType HIST {
		get {
			const string __id = "hIST.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("iCCP")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType ICCP {
		get {
			const string __id = "iCCP.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("iTXt")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType ITXt {
		get {
			const string __id = "iTXt.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("pHYs")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType PHYs {
		get {
			const string __id = "pHYs.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("sBIT")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType SBIT {
		get {
			const string __id = "sBIT.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("sCAL")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType SCAL {
		get {
			const string __id = "sCAL.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("sPLT")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType SPLT {
		get {
			const string __id = "sPLT.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("sRGB")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType SRGB {
		get {
			const string __id = "sRGB.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("tEXt")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType TEXt {
		get {
			const string __id = "tEXt.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("tIME")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType TIME {
		get {
			const string __id = "tIME.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("tRNS")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType TRNS {
		get {
			const string __id = "tRNS.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	/// <summary>
	/// To expose one more constant, copy this property with its own Register name and id, since
	/// nothing here enumerates the Java fields. Values asks Java directly, so its result does not
	/// depend on which properties exist here.
	/// </summary>
	[global::Android.Runtime.Register ("zTXt")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType ZTXt {
		get {
			const string __id = "zTXt.Lorg/apache/commons/imaging/formats/png/ChunkType;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	/// <summary>
	/// Hides the base member with new and returns the JNI class handle held by _members. That
	/// handle is owned by the table, so callers must not delete it.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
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
	/// The runtime uses this constructor to wrap an existing Java object, as GetObject does for the
	/// property reads. It is internal, so managed code can only obtain constants from Java and
	/// never create one.
	/// </summary>
	internal ChunkType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Built once at type initialization with the Java class name in slash form. If the name is
	/// wrong, every member of this type fails on first use.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/ChunkType", typeof (ChunkType));

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png']/class[@name='ChunkType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/imaging/formats/png/ChunkType;", "")]
	public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType ValueOf (string name)
	{
		// Creates a Java string local reference for the name. The finally block deletes it whether
		// the call returns or throws, so a bad name does not leave the reference behind.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			// One argument slot on the stack, matching the single String parameter in the method
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Java enum valueOf matches constant names exactly and case-sensitively. For example,
			// "bKGD" returns BKGD, while "BKGD" makes Java throw IllegalArgumentException, which
			// surfaces in managed code as an exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/commons/imaging/formats/png/ChunkType;", __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png']/class[@name='ChunkType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lorg/apache/commons/imaging/formats/png/ChunkType;", "")]
	public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType[] Values ()
	{
		// Java enum values builds a new array on every call, so each call costs a JNI round trip
		// plus a copy. Null is passed because the method takes no arguments.
		JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/apache/commons/imaging/formats/png/ChunkType;", null);
		// GetArray copies the Java array into a managed array of ChunkType wrappers, in the order
		// the Java constants are declared, and takes over the local array reference.
		return (global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Formats.Png.ChunkType));
	}
}

}
