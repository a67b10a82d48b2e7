/*
 * Lets .NET code create the Java class it binds, a TagInfoBytes subclass whose constructor takes a
 * name, a tag, a length and a directory type. Nothing beyond construction is added, so every other
 * call is inherited. Construction marshals those four values, creates the Java object and binds it
 * to this managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {

/// <summary>
///  <p>Records in TIFF and related file formats are identified by unique tags.</p>
/// 
///  <p>This information is effectively a constant, shared by all TIFF files,
///  not exclusively by Exif files.</p>
/// </summary>
// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoUnknowns']"
[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns", DoNotGenerateAcw=true)]
public class TagInfoUnknowns : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes {

	/// <summary>
	/// Hides the parent's class_ref so this type's own Java class is returned.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base machinery this class's member table, so lookups are made on this Java class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Threshold class handle, read from _members just like class_ref.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type stored with that Java class in _members.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// For wrapping an existing Java object; transfer says whether this wrapper owns the reference
	/// afterwards.
	/// </summary>
	protected TagInfoUnknowns (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoUnknowns']/constructor[@name='TagInfoUnknowns' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2113",
	                 Justification = "Trimmer does not support marking CREATE_NEW_PEER constructor. Should be @JniConstructors meta-attribute.")]
	public unsafe TagInfoUnknowns (string? name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? exifDirectory) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already bound, so none is created.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			// Descriptor: String, int, int and TiffDirectoryType, returning void. The first int is
			// the tag and the second the length.
			const string __id = "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
			// Four slots in descriptor order. Because tag and length are both int, a swap would
			// compile but send the wrong values.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
			__args [1] = new global::Java.Interop.JniArgumentValue (tag);
			__args [2] = new global::Java.Interop.JniArgumentValue (length);
			// A null exifDirectory is passed as a Java null reference.
			__args [3] = new global::Java.Interop.JniArgumentValue ((exifDirectory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exifDirectory).Handle);
			// SetHandle binds the new reference to this peer before FinishCreateInstance completes
			// construction on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// The local string reference is freed even on failure.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			// Only exifDirectory's raw handle went to JNI, so the object is kept alive until the
			// call returns.
			GC.KeepAlive (exifDirectory);
		}
	}

	/// <summary>
	/// Per-class JNI name and managed type behind every member of this wrapper.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoUnknowns", typeof (TagInfoUnknowns));
}
}
