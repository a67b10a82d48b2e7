/*
 * Gives C# a typed handle on Java file-backed byte sources. A wrapper is made only from an
 * existing Java reference, and the three overrides below point the runtime at this class's own JNI
 * class and managed type rather than at ByteSource's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common.Bytesource {

	/// <summary>
	/// Binds the Java ByteSource that reads from a file. TiffImageData.ByteSourceData only passes an
	/// instance to its Java constructor, so only the peer plumbing is bound here.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/bytesource/ByteSourceFile", DoNotGenerateAcw=true)]
	public class ByteSourceFile : global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle, looked up through _members from the JNI name passed to its
		/// constructor.
		/// </summary>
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
		/// Protected, so only subclasses and the runtime's reflection-based activation create
		/// wrappers; transfer says whether the new wrapper takes over the given reference.
		/// </summary>
		protected ByteSourceFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so every ByteSourceFile wrapper shares one class lookup; the JNI name must match
		/// the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/bytesource/ByteSourceFile", typeof (ByteSourceFile));
	}
}
