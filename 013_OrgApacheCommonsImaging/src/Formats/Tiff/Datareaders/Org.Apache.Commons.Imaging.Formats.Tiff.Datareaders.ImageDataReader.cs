/*
 * Mirrors an abstract Java reader of TIFF image data in .NET, exposing its protected fields as
 * properties backed by JNI field reads and writes and its protected methods as overridable
 * wrappers. Calls flow both ways. A managed call to ApplyPredictor, Decompress, IsHomogenous,
 * ResetPredictor or UnpackFloatingPointSamples copies array arguments into fresh Java arrays,
 * invokes the Java method and converts the result back. Each n_ callback takes a call coming from
 * Java, finds the managed peer and dispatches to the managed method, which a subclass may
 * override. The cb_ fields cache those callback delegates, and every lookup goes through the
 * shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders {
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Naming", "CA1707:RemoveUnderscoresFromMemberName")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Naming", "CA1707:RemoveUnderscoresFromMemberName")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Naming", "CA1707:RemoveUnderscoresFromMemberName")]
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/datareaders/ImageDataReader", DoNotGenerateAcw=true)]
	public abstract class ImageDataReader : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("bitsPerSampleLength")]
		protected int BitsPerSampleLength {
			get {
				return _members.InstanceFields.GetInt32Value ("bitsPerSampleLength.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bitsPerSampleLength.I", this, value);
			}
		}

		/// <summary>
		/// Object-valued field: the getter wraps the local reference returned by the read. The
		/// setter makes a temporary local handle for the value, stores it, and deletes that handle
		/// in finally whether or not the store succeeds.
		/// </summary>
		[global::Android.Runtime.Register ("directory")]
		protected global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory Directory {
			get {
				const string __id = "directory.Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "directory.Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("height")]
		protected int Height {
			get {
				return _members.InstanceFields.GetInt32Value ("height.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("height.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("predictor")]
		protected int Predictor {
			get {
				return _members.InstanceFields.GetInt32Value ("predictor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("predictor.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("samplesPerPixel")]
		protected int SamplesPerPixel {
			get {
				return _members.InstanceFields.GetInt32Value ("samplesPerPixel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("samplesPerPixel.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("sampleFormat")]
		protected int SampleFormat {
			get {
				return _members.InstanceFields.GetInt32Value ("sampleFormat.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("sampleFormat.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("width")]
		protected int Width {
			get {
				return _members.InstanceFields.GetInt32Value ("width.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("width.I", this, value);
			}
		}

		/// <summary>
		/// Same get and set pattern as Directory, for the photometricInterpreter field.
		/// </summary>
		[global::Android.Runtime.Register ("photometricInterpreter")]
		protected global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter PhotometricInterpreter {
			get {
				const string __id = "photometricInterpreter.Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "photometricInterpreter.Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, read from the static member table and shared by every
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table so that field and method lookups resolve
		/// against the ImageDataReader Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which binding type this is
		/// when it decides how to dispatch calls.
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
		/// Used by subclasses and the runtime to wrap a Java object that already exists; transfer
		/// says who owns the given reference.
		/// </summary>
		protected ImageDataReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Keyed by the JNI class name; every field, method and constructor id used below is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/datareaders/ImageDataReader", typeof (ImageDataReader));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.datareaders']/class[@name='ImageDataReader']/constructor[@name='ImageDataReader' and count(parameter)=8 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffDirectory'] and parameter[2][@type='org.apache.commons.imaging.formats.tiff.photometricinterpreters.PhotometricInterpreter'] and parameter[3][@type='int[]'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register (".ctor", "(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;[IIIIII)V", "")]
		public unsafe ImageDataReader (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory directory, global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter photometricInterpreter, int[] bitsPerSample, int predictor, int samplesPerPixel, int sampleFormat, int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, so a second Java object is never made
			// for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The managed array is copied into a new Java int[] because JNI cannot pass managed
			// arrays.
			IntPtr native_bitsPerSample = global::Android.Runtime.JNIEnv.NewArray (bitsPerSample);
			try {
				// The slots follow the signature order: slot 2 is the Java copy of bitsPerSample,
				// and slots 3 to 7 are predictor, samplesPerPixel, sampleFormat, width and height.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
				__args [1] = new JniArgumentValue ((photometricInterpreter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photometricInterpreter).Handle);
				__args [2] = new JniArgumentValue (native_bitsPerSample);
				__args [3] = new JniArgumentValue (predictor);
				__args [4] = new JniArgumentValue (samplesPerPixel);
				__args [5] = new JniArgumentValue (sampleFormat);
				__args [6] = new JniArgumentValue (width);
				__args [7] = new JniArgumentValue (height);
				// Allocates the Java object for GetType(), so a managed subclass gets its own Java
				// peer class; the handle is bound before the Java constructor runs in
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;[IIIIII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;[IIIIII)V", this, __args);
			} finally {
				// Copies any changes Java made to the array back into the caller's bitsPerSample,
				// then frees the temporary Java array; skipped when the array is null.
				if (bitsPerSample != null) {
					if (native_bitsPerSample != IntPtr.Zero) {
						global::Android.Runtime.JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitsPerSample);
					}
				}
				// Keeps the argument wrappers reachable until the JNI call has returned, since
				// only their handles were passed.
				GC.KeepAlive (directory);
				GC.KeepAlive (photometricInterpreter);
				GC.KeepAlive (bitsPerSample);
			}
		}

		/// <summary>
		/// Cached callback delegate for applyPredictor; null until the handler below first runs.
		/// </summary>
		static Delegate? cb_applyPredictor_arrayI;
#pragma warning disable 0169
		static Delegate GetApplyPredictor_arrayIHandler ()
		{
			if (cb_applyPredictor_arrayI == null)
				cb_applyPredictor_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ApplyPredictor_arrayI);
			return cb_applyPredictor_arrayI;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer for the Java this, copies the
		/// Java samples into a managed array, runs ApplyPredictor (a managed override if one
		/// exists), and returns a new Java array built from the result.
		/// </summary>
		static IntPtr n_ApplyPredictor_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_samples)
		{
			ImageDataReader __this = global::Java.Lang.Object.GetObject<ImageDataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? samples = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_samples, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[]? __ret = __this.ApplyPredictor (samples);
			IntPtr native__ret = global::Android.Runtime.JNIEnv.NewArray (__ret);
			// Copies edits the managed code made to samples back into the Java array. This happens
			// after the result has been converted, so the Java caller also sees in-place changes.
			if (samples != null)
				global::Android.Runtime.JNIEnv.CopyArray (samples, native_samples);
			return native__ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.datareaders']/class[@name='ImageDataReader']/method[@name='applyPredictor' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("applyPredictor", "([I)[I", "GetApplyPredictor_arrayIHandler")]
		protected virtual unsafe int[] ApplyPredictor (int[] samples)
		{
			// Managed-to-Java direction: samples is copied into a new Java array, applyPredictor
			// runs on it, and the returned Java array becomes a managed int[] that takes over its
			// local reference.
			IntPtr native_samples = global::Android.Runtime.JNIEnv.NewArray (samples);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_samples);
				// When this object is a managed subclass, Java.Interop makes this a non-virtual
				// call to the Java method, so an override that calls base reaches the Java code
				// instead of looping back through n_ApplyPredictor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("applyPredictor.([I)[I", this, __args);
				return (int[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// Runs even if the call throws: the Java array's contents are copied back into
				// samples, so edits made in Java reach the caller, and then the local reference is
				// freed.
				if (samples != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_samples, samples);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samples);
				}
				GC.KeepAlive (samples);
			}
		}

		/// <summary>
		/// Cached callback delegate for decompress, created on first request by the handler below.
		/// </summary>
		static Delegate? cb_decompress_arrayBIIII;
#pragma warning disable 0169
		static Delegate GetDecompress_arrayBIIIIHandler ()
		{
			if (cb_decompress_arrayBIIII == null)
				cb_decompress_arrayBIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_L) n_Decompress_arrayBIIII);
			return cb_decompress_arrayBIIII;
		}

		/// <summary>
		/// Callback from Java for decompress: compression, expectedSize, tileWidth and tileHeight
		/// arrive as plain ints, and only compressedInput needs copying in, and out again after the
		/// managed call.
		/// </summary>
		static IntPtr n_Decompress_arrayBIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_compressedInput, int compression, int expectedSize, int tileWidth, int tileHeight)
		{
			ImageDataReader __this = global::Java.Lang.Object.GetObject<ImageDataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? compressedInput = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_compressedInput, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? __ret = __this.Decompress (compressedInput, compression, expectedSize, tileWidth, tileHeight);
			IntPtr native__ret = global::Android.Runtime.JNIEnv.NewArray (__ret);
			if (compressedInput != null)
				global::Android.Runtime.JNIEnv.CopyArray (compressedInput, native_compressedInput);
			return native__ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.datareaders']/class[@name='ImageDataReader']/method[@name='decompress' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("decompress", "([BIIII)[B", "GetDecompress_arrayBIIIIHandler")]
		protected virtual unsafe byte[] Decompress (byte[] compressedInput, int compression, int expectedSize, int tileWidth, int tileHeight)
		{
			// Same marshalling as ApplyPredictor but with byte arrays. The five arguments go in
			// signature order, and the returned Java byte[] is turned into a managed array.
			IntPtr native_compressedInput = global::Android.Runtime.JNIEnv.NewArray (compressedInput);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_compressedInput);
				__args [1] = new JniArgumentValue (compression);
				__args [2] = new JniArgumentValue (expectedSize);
				__args [3] = new JniArgumentValue (tileWidth);
				__args [4] = new JniArgumentValue (tileHeight);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("decompress.([BIIII)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies any changes Java made to the input buffer back into compressedInput
				// before freeing the Java copy.
				if (compressedInput != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_compressedInput, compressedInput);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_compressedInput);
				}
				GC.KeepAlive (compressedInput);
			}
		}

		/// <summary>
		/// Cached callback delegate for isHomogenous, created on first request by the handler
		/// below.
		/// </summary>
		static Delegate? cb_isHomogenous_I;
#pragma warning disable 0169
		static Delegate GetIsHomogenous_IHandler ()
		{
			if (cb_isHomogenous_I == null)
				cb_isHomogenous_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsHomogenous_I);
			return cb_isHomogenous_I;
		}

		/// <summary>
		/// Only an int goes in and a bool comes out, so no arrays are made or copied in either
		/// direction.
		/// </summary>
		static bool n_IsHomogenous_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			ImageDataReader __this = global::Java.Lang.Object.GetObject<ImageDataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHomogenous (size);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.datareaders']/class[@name='ImageDataReader']/method[@name='isHomogenous' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isHomogenous", "(I)Z", "GetIsHomogenous_IHandler")]
		protected virtual unsafe bool IsHomogenous (int size)
		{
			// Has no reference arguments, so there is nothing to free or keep alive and no
			// try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isHomogenous.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached callback delegate for readImageData, created on first request by the handler
		/// below.
		/// </summary>
		static Delegate? cb_readImageData_Lorg_apache_commons_imaging_common_ImageBuilder_;
#pragma warning disable 0169
		static Delegate GetReadImageData_Lorg_apache_commons_imaging_common_ImageBuilder_Handler ()
		{
			if (cb_readImageData_Lorg_apache_commons_imaging_common_ImageBuilder_ == null)
				cb_readImageData_Lorg_apache_commons_imaging_common_ImageBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadImageData_Lorg_apache_commons_imaging_common_ImageBuilder_);
			return cb_readImageData_Lorg_apache_commons_imaging_common_ImageBuilder_;
		}

		/// <summary>
		/// Lets Java's readImageData reach the ReadImageData that a managed subclass must
		/// implement. The builder is wrapped without taking over Java's reference to it.
		/// </summary>
		static void n_ReadImageData_Lorg_apache_commons_imaging_common_ImageBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ImageDataReader __this = global::Java.Lang.Object.GetObject<ImageDataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Imaging.Common.ImageBuilder? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.ImageBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadImageData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.datareaders']/class[@name='ImageDataReader']/method[@name='readImageData' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder']]"
		[Register ("readImageData", "(Lorg/apache/commons/imaging/common/ImageBuilder;)V", "GetReadImageData_Lorg_apache_commons_imaging_common_ImageBuilder_Handler")]
		public abstract void ReadImageData (global::Org.Apache.Commons.Imaging.Common.ImageBuilder p0);

		/// <summary>
		/// Cached callback delegate for resetPredictor, created on first request by the handler
		/// below.
		/// </summary>
		static Delegate? cb_resetPredictor;
#pragma warning disable 0169
		static Delegate GetResetPredictorHandler ()
		{
			if (cb_resetPredictor == null)
				cb_resetPredictor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetPredictor);
			return cb_resetPredictor;
		}

		static void n_ResetPredictor (IntPtr jnienv, IntPtr native__this)
		{
			ImageDataReader __this = global::Java.Lang.Object.GetObject<ImageDataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetPredictor ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.datareaders']/class[@name='ImageDataReader']/method[@name='resetPredictor' and count(parameter)=0]"
		[Register ("resetPredictor", "()V", "GetResetPredictorHandler")]
		protected virtual unsafe void ResetPredictor ()
		{
			// Passes no argument block because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetPredictor.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for unpackFloatingPointSamples, created on first request by the
		/// handler below.
		/// </summary>
		static Delegate? cb_unpackFloatingPointSamples_IIIarrayBIILjava_nio_ByteOrder_;
#pragma warning disable 0169
		static Delegate GetUnpackFloatingPointSamples_IIIarrayBIILjava_nio_ByteOrder_Handler ()
		{
			if (cb_unpackFloatingPointSamples_IIIarrayBIILjava_nio_ByteOrder_ == null)
				cb_unpackFloatingPointSamples_IIIarrayBIILjava_nio_ByteOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIIL_L) n_UnpackFloatingPointSamples_IIIarrayBIILjava_nio_ByteOrder_);
			return cb_unpackFloatingPointSamples_IIIarrayBIILjava_nio_ByteOrder_;
		}

		/// <summary>
		/// Of the seven Java arguments, only bytes and byteOrder are references. The bytes are
		/// copied into a managed array and copied back after the call, while byteOrder is only
		/// wrapped.
		/// </summary>
		static IntPtr n_UnpackFloatingPointSamples_IIIarrayBIILjava_nio_ByteOrder_ (IntPtr jnienv, IntPtr native__this, int width, int height, int scansize, IntPtr native_bytes, int predictor, int bitsPerSample, IntPtr native_byteOrder)
		{
			ImageDataReader __this = global::Java.Lang.Object.GetObject<ImageDataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytes = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			int[]? __ret = __this.UnpackFloatingPointSamples (width, height, scansize, bytes, predictor, bitsPerSample, byteOrder);
			IntPtr native__ret = global::Android.Runtime.JNIEnv.NewArray (__ret);
			if (bytes != null)
				global::Android.Runtime.JNIEnv.CopyArray (bytes, native_bytes);
			return native__ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.datareaders']/class[@name='ImageDataReader']/method[@name='unpackFloatingPointSamples' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.nio.ByteOrder']]"
		[Register ("unpackFloatingPointSamples", "(III[BIILjava/nio/ByteOrder;)[I", "GetUnpackFloatingPointSamples_IIIarrayBIILjava_nio_ByteOrder_Handler")]
		protected virtual unsafe int[] UnpackFloatingPointSamples (int width, int height, int scansize, byte[] bytes, int predictor, int bitsPerSample, global::Java.Nio.ByteOrder byteOrder)
		{
			// Arguments go in signature order: width, height, scansize, bytes, predictor,
			// bitsPerSample, byteOrder. A null byteOrder is sent as a zero handle.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (scansize);
				__args [3] = new JniArgumentValue (native_bytes);
				__args [4] = new JniArgumentValue (predictor);
				__args [5] = new JniArgumentValue (bitsPerSample);
				__args [6] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("unpackFloatingPointSamples.(III[BIILjava/nio/ByteOrder;)[I", this, __args);
				return (int[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// Copies any changes Java made to the byte buffer back into bytes, then frees the
				// temporary Java array.
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps both reference arguments reachable until the Java call has finished with
				// their handles.
				GC.KeepAlive (bytes);
				GC.KeepAlive (byteOrder);
			}
		}

	}
}
