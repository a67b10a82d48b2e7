/*
 * Wraps a Java subclass of PhotometricInterpreter that has the same five-argument constructor as
 * its base. C# code can create it, call the Java InterpretPixel, or override InterpretPixel in a
 * C# subclass, which Java then reaches through the static n_ callback. Each call copies the int
 * array into a Java array and back again, so a change made on either side reaches the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterCieLab", DoNotGenerateAcw=true)]
	public class PhotometricInterpreterCieLab : global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter {
		/// <summary>
		/// This class's own lookup table. It hides the base table, so its members resolve against
		/// this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterCieLab", typeof (PhotometricInterpreterCieLab));

		/// <summary>
		/// JNI class handle for this class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime this class's Java class and managed type, both taken from _members.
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
		/// Wraps an existing Java object. No Java object is created.
		/// </summary>
		protected PhotometricInterpreterCieLab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterCieLab']/constructor[@name='PhotometricInterpreterCieLab' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I[IIII)V", "")]
		public unsafe PhotometricInterpreterCieLab (int samplesPerPixel, int[] bitsPerSample, int predictor, int width, int height)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, so the wrapper is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Copies bitsPerSample into a new Java array for the constructor.
			IntPtr native_bitsPerSample = JNIEnv.NewArray (bitsPerSample);
			try {
				const string __id = "(I[IIII)V";
				// Five slots, ordered as in (I[IIII)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (samplesPerPixel);
				__args [1] = new JniArgumentValue (native_bitsPerSample);
				__args [2] = new JniArgumentValue (predictor);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				// Uses the runtime type so a C# subclass gets a matching Java object. The handle
				// is bound before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Nothing to sync for a null array. Otherwise the Java contents are copied back
				// and the local reference is released.
				if (bitsPerSample != null) {
					JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
					JNIEnv.DeleteLocalRef (native_bitsPerSample);
				}
				// Keeps the managed array alive until the native work is done.
				global::System.GC.KeepAlive (bitsPerSample);
			}
		}

		/// <summary>
		/// Cached callback delegate for this class, distinct from the base class's field of the
		/// same name.
		/// </summary>
		static Delegate cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the same one after that. The
		/// Register attribute on InterpretPixel names this handler.
		/// </summary>
		static Delegate GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler ()
		{
			if (cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII == null)
				cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII);
			return cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
		}

		/// <summary>
		/// Java-to-C# path. It finds the managed wrapper and builder without taking their
		/// references, runs the C# override on a managed copy of the samples, and then copies that
		/// copy back into the Java array.
		/// </summary>
		static void n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBuilder, IntPtr native_samples, int x, int y)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterCieLab __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterCieLab> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.ImageBuilder imageBuilder = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.ImageBuilder> (native_imageBuilder, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_samples, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.InterpretPixel (imageBuilder, p1, x, y);
			// Skipped when Java passed a null array.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_samples);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterCieLab']/method[@name='interpretPixel' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("interpretPixel", "(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", "GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler")]
		public override unsafe void InterpretPixel (global::Org.Apache.Commons.Imaging.Common.ImageBuilder imageBuilder, int[] samples, int x, int y)
		{
			const string __id = "interpretPixel.(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V";
			// The samples are copied into a new Java array for the call.
			IntPtr native_samples = JNIEnv.NewArray (samples);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null builder is sent as a Java null.
				__args [0] = new JniArgumentValue (imageBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageBuilder).Handle);
				__args [1] = new JniArgumentValue (native_samples);
				__args [2] = new JniArgumentValue (x);
				__args [3] = new JniArgumentValue (y);
				// Calls interpretPixel on the bound Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java's changes to the samples back into the caller's array, then frees
				// the local reference.
				if (samples != null) {
					JNIEnv.CopyArray (native_samples, samples);
					JNIEnv.DeleteLocalRef (native_samples);
				}
				// Keeps both arguments reachable until the call ends.
				global::System.GC.KeepAlive (imageBuilder);
				global::System.GC.KeepAlive (samples);
			}
		}

	}
}
