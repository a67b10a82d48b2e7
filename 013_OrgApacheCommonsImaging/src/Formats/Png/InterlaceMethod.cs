/*
 * Gives managed code access to a Java enum of PNG interlace methods, with the two constants ADAM7
 * and NONE read through JNI on each property access. IsProgressive is answered by Java for
 * whichever constant this object is. ValueOf and Values forward to the enum's own lookups. Field
 * and method IDs are cached in the shared static _members table, keyed by the id strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png {

[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/InterlaceMethod", DoNotGenerateAcw=true)]
public sealed class InterlaceMethod : global::Java.Lang.Enum {

	/// <summary>
	/// The C# name Adam7 differs in case from the Java field ADAM7, and ValueOf needs the Java
	/// spelling. ValueOf("ADAM7") returns this constant, while ValueOf("Adam7") makes Java throw.
	/// </summary>
	[global::Android.Runtime.Register ("ADAM7")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod Adam7 {
		get {
			const string __id = "ADAM7.Lorg/apache/commons/imaging/formats/png/InterlaceMethod;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	[global::Android.Runtime.Register ("NONE")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod None {
		get {
			const string __id = "NONE.Lorg/apache/commons/imaging/formats/png/InterlaceMethod;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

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
	/// Wraps an existing Java object. Because the constructor is internal, managed code only
	/// obtains constants from Java and never creates one.
	/// </summary>
	internal InterlaceMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public unsafe bool IsProgressive {
		[global::Android.Runtime.Register ("isProgressive", "()Z", "")]
		get {
			const string __id = "isProgressive.()Z";
			// A plain virtual JNI call on the Java object with no arguments, so the constant this
			// object represents decides the answer. The managed side keeps no per-constant flag.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/InterlaceMethod", typeof (InterlaceMethod));

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png']/class[@name='InterlaceMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/imaging/formats/png/InterlaceMethod;", "")]
	public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod ValueOf (string name)
	{
		// Creates a Java string local reference for the name. The finally block deletes it even
		// when valueOf throws.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// The name must match a Java constant name exactly, including case. An unknown name
			// makes Java throw IllegalArgumentException.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/commons/imaging/formats/png/InterlaceMethod;", __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png']/class[@name='InterlaceMethod']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lorg/apache/commons/imaging/formats/png/InterlaceMethod;", "")]
	public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod[] Values ()
	{
		// Java returns a new array on every call. Null is passed because the method takes no
		// arguments.
		JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/apache/commons/imaging/formats/png/InterlaceMethod;", null);
		// Copies the Java array into managed wrappers in the order the constants are declared, and
		// takes over the local array reference.
		return (global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod));
	}
}

}
