/*
 * Maps the Java DataReader interface to an empty .NET interface and supplies a wrapper for Java
 * objects that implement it. Before wrapping, the wrapper checks the object's class. It then holds
 * a global reference to that class for its lifetime and releases it in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd.Datareaders {
	/// <summary>
	/// Exposes no members; it only marks types that are DataReader on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/datareaders/DataReader", DoNotGenerateAcw=true)]
	interface IDataReader : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	/// <java-name>
	/// org/apache/commons/imaging/formats/psd/datareaders/DataReader
	/// </java-name>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/datareaders/DataReader", DoNotGenerateAcw=true)]
	internal class IDataReaderInvoker : global::Java.Lang.Object, IDataReader {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/datareaders/DataReader", typeof (IDataReaderInvoker));

		/// <summary>
		/// Global reference to the wrapped object's actual Java class. It is set in the
		/// constructor, released in Dispose, and reported by ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

	        /// <summary>
		///   Returns the <see cref="global::Java.Interop.JniPeerMembers"/> for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a JNI handle to its IDataReader peer, applying the given ownership transfer.
		/// </summary>
		public static IDataReader GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataReader> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object is not a DataReader is
		/// rejected before any wrapper takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'org.apache.commons.imaging.formats.psd.datareaders.DataReader'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only while it is set, then zeroes it so a second Dispose
			// skips the delete. base.Dispose runs last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives this call, and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
