/*
 * Lets managed code call the abstract methods of a Java TiffImageData object by forwarding each
 * call through JNI to the Java implementation. Each override puts its arguments in order, invokes
 * the Java method by name and signature through the static _members field, and converts the
 * returned reference into a managed object, array or bool. The constructor only wraps an existing
 * Java handle, so instances stand for objects created on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Nio;
using Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders;
using Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters;

namespace Org.Apache.Commons.Imaging.Formats.Tiff
{
	[global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/TiffImageData", DoNotGenerateAcw = true)]
	internal class TiffImageDataInvoker : TiffImageData
	{
		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that handle.
		/// </summary>
		public TiffImageDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		[Register ("getDataReader", "(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIIILjava/nio/ByteOrder;)Lorg/apache/commons/imaging/formats/tiff/datareaders/ImageDataReader;", "GetGetDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_Handler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders.ImageDataReader GetDataReader(global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory p0, global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter p1, int p2, int[] p3, int p4, int p5, int p6, int p7, int p8, global::Java.Nio.ByteOrder p9)
		{
			const string __id = "getDataReader.(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIIILjava/nio/ByteOrder;)Lorg/apache/commons/imaging/formats/tiff/datareaders/ImageDataReader;";
			// Copies p3 into a new Java int array so the Java method gets its own array to read
			// and write.
			var native_p3 = JNIEnv.NewArray(p3);
			try {
				// Ten slots, one per parameter in the signature's order; any change in order would
				// hand Java values in the wrong positions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// A null managed object is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p9).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which then owns it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders.ImageDataReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p3 != null) {
					// Copies any writes Java made back into the caller's p3, then frees the
					// temporary Java array's local reference.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps the passed wrappers reachable until the Java call has returned, so their
				// handles stay valid throughout.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p9);
			}
		}

		[Register ("getImageData", "()[Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;", "GetGetImageDataHandler")]
		public override unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement[] GetImageData ()
		{
			const string __id = "getImageData.()[Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Builds a managed DataElement array from the returned Java array and takes ownership
			// of its local reference.
			return (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement));
		}

		[Register ("stripsNotTiles", "()Z", "GetStripsNotTilesHandler")]
		public override unsafe bool StripsNotTiles ()
		{
			const string __id = "stripsNotTiles.()Z";
			// The Java boolean result comes back as a plain bool, so no conversion or reference
			// cleanup is needed.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Binds this type to the Java class name; each method's __id string is resolved against
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageData", typeof (TiffImageDataInvoker));
	}
}
