/*
 * Exposes a sealed Java TagInfoGpsText object to .NET. The only operation is construction: the
 * public constructor creates the Java object from a name, a tag and a directory type through the
 * shared _members table. The internal constructor wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoGpsText']"
	[Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText", DoNotGenerateAcw=true)]
	public sealed partial class TagInfoGpsText : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Table keyed by the Java class name, through which the constructor and the handle
		/// properties reach JNI.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText", typeof (TagInfoGpsText));

		/// <summary>
		/// Hides the inherited class_ref with the JNI class handle of TagInfoGpsText.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected because the class is sealed; the runtime uses it to wrap
		/// an existing Java object.
		/// </summary>
		internal TagInfoGpsText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoGpsText']/constructor[@name='TagInfoGpsText' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoGpsText (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? exifDirectory)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The arguments follow the order of __id: name, tag, then exifDirectory, with a
				// null exifDirectory sent as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (exifDirectory == null ? IntPtr.Zero : ((global::Java.Lang.Object) exifDirectory).Handle);
				// Allocates the Java object, attaches its handle to this instance, and only then
				// completes construction, since FinishCreateInstance works on the attached peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the Java name string even on failure, and keeps exifDirectory reachable
				// until its handle is no longer needed.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (exifDirectory);
			}
		}

	}
}
