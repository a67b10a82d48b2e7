/*
 * Binds the Java class PhotometricInterpreterYCbCr to managed code, with each operation carried
 * out in Java over JNI. Construction and InterpretPixel follow the same pattern: int[] arguments
 * are copied into new Java arrays, the Java constructor or method runs, and the arrays are copied
 * back and released in finally. The handler delegate and n_InterpretPixel carry calls from Java
 * back into a managed InterpretPixel override. This class also has two static members,
 * ConvertYCbCrtoRGB and Limit. Each passes three ints to a static Java method and returns its int
 * result unchanged, with no peer object involved. Every member shares the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterYCbCr']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterYCbCr", DoNotGenerateAcw=true)]
	public class PhotometricInterpreterYCbCr : global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter {
		/// <summary>
		/// Lookup table for the Java class named by the string. It serves both the instance and the
		/// static methods in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterYCbCr", typeof (PhotometricInterpreterYCbCr));

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member table to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This wrapper's exact Java class and managed type, used by the base as the reference
		/// point for distinguishing managed subclasses.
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
		/// Wraps an already existing Java object. The transfer argument states who owns the given
		/// JNI reference afterwards.
		/// </summary>
		protected PhotometricInterpreterYCbCr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterYCbCr']/constructor[@name='PhotometricInterpreterYCbCr' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(I[IIII)V", "")]
		public unsafe PhotometricInterpreterYCbCr (int samplesPerPixel, int[] bitsPerSample, int predictor, int width, int height)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already exists, for example one created from Java, is kept, and no new
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// bitsPerSample is copied into a newly created Java int array, because that is the
			// form the Java constructor receives.
			IntPtr native_bitsPerSample = global::Android.Runtime.JNIEnv.NewArray (bitsPerSample);
			try {
				// Five arguments, in the order of the signature (I[IIII)V: samplesPerPixel, the
				// array, predictor, width, height.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new JniArgumentValue (samplesPerPixel);
				__args [1] = new JniArgumentValue (native_bitsPerSample);
				__args [2] = new JniArgumentValue (predictor);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				// The runtime type is passed so that a managed subclass is created as the matching
				// Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[IIII)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// the managed object is linked to its peer during that call. TransferLocalRef
				// hands it the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[IIII)V", this, __args);
			} finally {
				// Java's edits to the array are copied back into the caller's bitsPerSample, and
				// then the local reference is deleted. Both steps are skipped for null.
				if (bitsPerSample != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitsPerSample);
				}
				// Keeps the managed array reachable until the native call and the copy-back have
				// completed.
				global::System.GC.KeepAlive (bitsPerSample);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterYCbCr']/method[@name='convertYCbCrtoRGB' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("convertYCbCrtoRGB", "(III)I", "")]
		public static unsafe int ConvertYCbCrtoRGB (int Y, int Cb, int Cr)
		{
			// Method key made of the Java name and the signature: three ints in, one int out.
			const string __id = "convertYCbCrtoRGB.(III)I";

			// Arguments are passed in the order Y, Cb, Cr. Passing them in a different order would
			// send a different channel to each Java parameter.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue (Y);
			__args [1] = new JniArgumentValue (Cb);
			__args [2] = new JniArgumentValue (Cr);
			// Static Java call that needs no instance. The int it returns is handed back
			// unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Handler delegate cache, created on the first request.
		/// </summary>
		static Delegate cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on InterpretPixel, so the unused-member
		/// warning is disabled. It wraps n_InterpretPixel in a JNI marshal delegate.
		/// </summary>
		static Delegate GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler ()
		{
			if (cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII == null)
				cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII);
			return cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
		}

		/// <summary>
		/// Called from Java. It converts this, the builder and the samples handle to managed
		/// objects without taking ownership, then calls InterpretPixel virtually so that an
		/// override runs.
		/// </summary>
		static void n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBuilder, IntPtr native_samples, int x, int y)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterYCbCr __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterYCbCr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var native_imageBuilder_managed = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.ImageBuilder> (native_imageBuilder, JniHandleOwnership.DoNotTransfer);
			int[] native_samples_managed = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_samples, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.InterpretPixel (native_imageBuilder_managed, native_samples_managed, x, y);
			// Copies edits made to the managed samples array back into the Java array so the Java
			// caller sees them.
			if (native_samples_managed != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_samples_managed, native_samples);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterYCbCr']/method[@name='interpretPixel' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("interpretPixel", "(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", "GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler")]
		public override unsafe void InterpretPixel (global::Org.Apache.Commons.Imaging.Common.ImageBuilder? imageBuilder, int[] samples, int x, int y)
		{
			// Managed-to-Java call: samples is copied into a new Java array, and a null builder
			// becomes a zero handle.
			IntPtr native_samples = global::Android.Runtime.JNIEnv.NewArray (samples);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((object) imageBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageBuilder).Handle);
				__args [1] = new JniArgumentValue (native_samples);
				__args [2] = new JniArgumentValue (x);
				__args [3] = new JniArgumentValue (y);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("interpretPixel.(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", this, __args);
			} finally {
				// Runs even when the Java call throws: Java's changes to samples are copied back
				// into the caller's array and the local reference is freed.
				if (samples != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_samples, samples);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samples);
				}
				// Both managed arguments are kept alive until the native call and the copy-back
				// are finished.
				global::System.GC.KeepAlive (imageBuilder);
				global::System.GC.KeepAlive (samples);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterYCbCr']/method[@name='limit' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("limit", "(III)I", "")]
		public static unsafe int Limit (int value, int min, int max)
		{
			// Key for the static Java method limit, taking three ints and returning an int.
			const string __id = "limit.(III)I";

			// Arguments are passed in the order value, min, max. No check of the arguments happens
			// on this side before the call.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue (min);
			__args [2] = new JniArgumentValue (max);
			// Calls the static Java method and returns its int result as is.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

	}
}
