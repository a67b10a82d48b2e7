/*
 * Wraps a Java tag-info type derived from TagInfoLong so managed code can construct it over JNI;
 * it adds only constructors, so every other member is inherited from TagInfoLong. The public
 * constructor turns name, tag and directory type into JNI arguments, creates the Java object,
 * attaches its handle, then runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoDirectory", DoNotGenerateAcw=true)]
	public class TagInfoDirectory : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong {
		/// <summary>
		/// Lookup table bound to this Java class path; the constructor and class handle resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoDirectory", typeof (TagInfoDirectory));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns the handle.
		/// </summary>
		protected TagInfoDirectory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoDirectory']/constructor[@name='TagInfoDirectory' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoDirectory (string? name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java peer means there is nothing to create, and a second object
			// would be left unwrapped.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Three arguments only, with no length, unlike the byte-based tag infos; the slots
				// must match this order.
				const string __id = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes ownership of the new local reference before
				// FinishCreateInstance runs the Java constructor on it; the name reference is
				// freed in finally either way.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}
	}
}
