/*
 * Gives .NET code access to a Java reader of TIFF image data stored in strips. Each managed
 * instance holds a handle to one Java object, and every member reaches Java through the shared
 * static _members table. The thirteen-argument constructor packs its inputs into a JNI argument
 * block, creates the Java object and binds its handle to this wrapper. It then copies the
 * bits-per-sample array back and frees the temporary Java array. ReadImageData needs a bound
 * handle and passes the image builder's handle to the Java readImageData method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders {
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Naming", "CA1707:RemoveUnderscoresFromMemberName")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Naming", "CA1707:RemoveUnderscoresFromMemberName")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Naming", "CA1707:RemoveUnderscoresFromMemberName")]
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/datareaders/DataReaderStrips", DoNotGenerateAcw=true)]
	public sealed class DataReaderStrips : global::Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders.ImageDataReader {
		/// <summary>
		/// JNI handle of the Java class, taken from the static member table, so it is the same for
		/// every instance and needs no object to exist.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so lookups made through the base resolve
		/// against this Java class rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this binding type to the Java.Lang.Object base,
		/// which uses the pair when deciding how to dispatch calls on the wrapped object.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		internal DataReaderStrips (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Keyed by the JNI class name, so every method and constructor lookup in this class
		/// resolves against that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/datareaders/DataReaderStrips", typeof (DataReaderStrips));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.datareaders']/class[@name='DataReaderStrips']/constructor[@name='DataReaderStrips' and count(parameter)=13 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffDirectory'] and parameter[2][@type='org.apache.commons.imaging.formats.tiff.photometricinterpreters.PhotometricInterpreter'] and parameter[3][@type='int'] and parameter[4][@type='int[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='java.nio.ByteOrder'] and parameter[12][@type='int'] and parameter[13][@type='org.apache.commons.imaging.formats.tiff.TiffImageData.Strips']]"
		[Register (".ctor", "(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIIIILjava/nio/ByteOrder;ILorg/apache/commons/imaging/formats/tiff/TiffImageData$Strips;)V", "")]
		public unsafe DataReaderStrips (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory directory, global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter photometricInterpreter, int bitsPerPixel, int[] bitsPerSample, int predictor, int samplesPerPixel, int sampleFormat, int width, int height, int compression, global::Java.Nio.ByteOrder byteOrder, int rowsPerStrip, global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips imageData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set at this point means the Java object exists and is bound to this
			// wrapper, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Java cannot read a managed int[] directly, so the values are copied into a new Java
			// array whose local reference is released in the finally block.
			IntPtr native_bitsPerSample = global::Android.Runtime.JNIEnv.NewArray (bitsPerSample);
			try {
				// The thirteen slots must follow the JNI signature's parameter order: for example,
				// slot 3 holds the Java copy of bitsPerSample and slot 11 holds rowsPerStrip.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				// A null argument goes to Java as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
				__args [1] = new JniArgumentValue ((photometricInterpreter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photometricInterpreter).Handle);
				__args [2] = new JniArgumentValue (bitsPerPixel);
				__args [3] = new JniArgumentValue (native_bitsPerSample);
				__args [4] = new JniArgumentValue (predictor);
				__args [5] = new JniArgumentValue (samplesPerPixel);
				__args [6] = new JniArgumentValue (sampleFormat);
				__args [7] = new JniArgumentValue (width);
				__args [8] = new JniArgumentValue (height);
				__args [9] = new JniArgumentValue (compression);
				__args [10] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [11] = new JniArgumentValue (rowsPerStrip);
				__args [12] = new JniArgumentValue ((imageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageData).Handle);
				// Creation happens in two steps: this one allocates the Java object for the
				// runtime type, and the handle is bound before FinishCreateInstance runs the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIIIILjava/nio/ByteOrder;ILorg/apache/commons/imaging/formats/tiff/TiffImageData$Strips;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIIIILjava/nio/ByteOrder;ILorg/apache/commons/imaging/formats/tiff/TiffImageData$Strips;)V", this, __args);
			} finally {
				// Java may have changed the array's elements, so they are copied back into the
				// caller's bitsPerSample before the temporary Java array is deleted; the step is
				// skipped for a null array.
				if (bitsPerSample != null) {
					if (native_bitsPerSample != IntPtr.Zero) {
						global::Android.Runtime.JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitsPerSample);
					}
				}
				// Only raw handles went to JNI, so these calls keep the managed wrappers, and
				// through them their Java objects, reachable until the constructor call has
				// returned.
				GC.KeepAlive (directory);
				GC.KeepAlive (photometricInterpreter);
				GC.KeepAlive (bitsPerSample);
				GC.KeepAlive (byteOrder);
				GC.KeepAlive (imageData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.datareaders']/class[@name='DataReaderStrips']/method[@name='readImageData' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder']]"
		[Register ("readImageData", "(Lorg/apache/commons/imaging/common/ImageBuilder;)V", "")]
		public override unsafe void ReadImageData (global::Org.Apache.Commons.Imaging.Common.ImageBuilder imageBuilder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imageBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageBuilder).Handle);
				// Calls Java readImageData on the wrapped object with the builder's handle, or a
				// zero handle for null; the Java object must already exist.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("readImageData.(Lorg/apache/commons/imaging/common/ImageBuilder;)V", this, __args);
			} finally {
				// Keeps the builder wrapper alive until the Java call returns, since only its raw
				// handle was passed.
				GC.KeepAlive (imageBuilder);
			}
		}

	}
}
