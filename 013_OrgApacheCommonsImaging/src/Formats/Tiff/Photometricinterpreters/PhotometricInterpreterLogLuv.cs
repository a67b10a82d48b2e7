/*
 * Binds the Java class PhotometricInterpreterLogLuv to managed code, so each call made here
 * crosses JNI into the Java implementation and returns. The public constructor copies its int[]
 * argument into a new Java array, creates the Java peer, and then copies the array back.
 * InterpretPixel does the same with the samples array around a virtual Java call. In the other
 * direction, the runtime asks for the handler delegate named in the Register attribute. That
 * delegate's target, n_InterpretPixel, unwraps the JNI handles and calls the managed
 * InterpretPixel, so a managed subclass override runs when Java calls interpretPixel. Every call
 * goes through the one static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterLogLuv']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterLogLuv", DoNotGenerateAcw=true)]
	public class PhotometricInterpreterLogLuv : global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter {
		/// <summary>
		/// Holds the JNI class reference and the method lookups for the Java class named by the
		/// string. Every member of this class resolves its Java method through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterLogLuv", typeof (PhotometricInterpreterLogLuv));

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this class's member table instead of the base class's
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this exact Java class and managed type. The base
		/// uses them as the reference point for telling a plain wrapper apart from a managed
		/// subclass.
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
		/// Wraps an existing Java object. The transfer argument tells whether this wrapper takes
		/// over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected PhotometricInterpreterLogLuv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterLogLuv']/constructor[@name='PhotometricInterpreterLogLuv' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(I[IIII)V", "")]
		public unsafe PhotometricInterpreterLogLuv (int samplesPerPixel, int[] bitsPerSample, int predictor, int width, int height)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor needs a Java int array, so the managed values are first copied
			// into a fresh one.
			IntPtr native_bitsPerSample = global::Android.Runtime.JNIEnv.NewArray (bitsPerSample);
			try {
				// Arguments follow the signature (I[IIII)V in order: samplesPerPixel, the array,
				// predictor, width, height.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new JniArgumentValue (samplesPerPixel);
				__args [1] = new JniArgumentValue (native_bitsPerSample);
				__args [2] = new JniArgumentValue (predictor);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				// This call is given the runtime type, which is not this class when a managed
				// subclass is being constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[IIII)V", ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// the managed object is already bound to its peer during that call.
				// TransferLocalRef makes this object the owner of the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[IIII)V", this, __args);
			} finally {
				// Any changes Java made to the array are copied back into the caller's
				// bitsPerSample, and then the local reference is released. A null array skips both
				// steps.
				if (bitsPerSample != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitsPerSample);
				}
				// Keeps the managed array reachable until the native call and the copy-back have
				// finished.
				global::System.GC.KeepAlive (bitsPerSample);
			}
		}

		/// <summary>
		/// Delegate cache, built on the first request and reused after that.
		/// </summary>
		static Delegate cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through its name in the Register attribute on InterpretPixel, which is why
		/// the unused-member warning is turned off here. It wraps n_InterpretPixel in a delegate of
		/// the JNI marshal type.
		/// </summary>
		static Delegate GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler ()
		{
			if (cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII == null)
				cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII);
			return cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
		}

		/// <summary>
		/// Entry point for calls coming from Java. It turns each JNI handle into its managed
		/// wrapper, copies the Java samples into a managed array, and dispatches virtually, so an
		/// override of InterpretPixel is the one that runs.
		/// </summary>
		static void n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBuilder, IntPtr native_samples, int x, int y)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterLogLuv __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterLogLuv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var native_imageBuilder_managed = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.ImageBuilder> (native_imageBuilder, JniHandleOwnership.DoNotTransfer);
			int[] native_samples_managed = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_samples, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.InterpretPixel (native_imageBuilder_managed, native_samples_managed, x, y);
			// Values the managed code wrote into samples are copied back into the Java array so
			// the Java caller sees them. A null array is left alone.
			if (native_samples_managed != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_samples_managed, native_samples);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterLogLuv']/method[@name='interpretPixel' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("interpretPixel", "(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", "GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler")]
		public override unsafe void InterpretPixel (global::Org.Apache.Commons.Imaging.Common.ImageBuilder? imageBuilder, int[] samples, int x, int y)
		{
			// Going from managed code to Java, samples is copied into a new Java array. The
			// builder's handle is passed, or zero when the builder is null, and the Java
			// interpretPixel is invoked virtually.
			IntPtr native_samples = global::Android.Runtime.JNIEnv.NewArray (samples);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((object) imageBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageBuilder).Handle);
				__args [1] = new JniArgumentValue (native_samples);
				__args [2] = new JniArgumentValue (x);
				__args [3] = new JniArgumentValue (y);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("interpretPixel.(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", this, __args);
			} finally {
				// Because this runs in finally, changes Java made to the samples array reach the
				// caller's array and the local reference is freed even when the call throws.
				if (samples != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_samples, samples);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samples);
				}
				// Both managed arguments stay alive until the native call and the copy-back are
				// done.
				global::System.GC.KeepAlive (imageBuilder);
				global::System.GC.KeepAlive (samples);
			}
		}

	}
}
