/*
 * Wraps a Java subclass of PhotometricInterpreter whose constructor takes an extra invert flag. C#
 * code can create it and call InterpretPixel to have the Java implementation handle one pixel. A
 * C# subclass can override InterpretPixel instead; Java then reaches that override through the
 * static n_ callback. Int arrays going either way are copied into Java arrays and copied back
 * after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterBiLevel", DoNotGenerateAcw=true)]
	public class PhotometricInterpreterBiLevel : global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter {
		/// <summary>
		/// Lookup table for this Java class. It hides the base class's table, so members here
		/// resolve against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterBiLevel", typeof (PhotometricInterpreterBiLevel));

		/// <summary>
		/// JNI handle of this class, hiding the base class's class_ref.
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
		/// Reports this class's Java class and managed type to the runtime, taken from this class's
		/// own _members.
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
		/// Wraps an existing Java object without creating one.
		/// </summary>
		protected PhotometricInterpreterBiLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterBiLevel']/constructor[@name='PhotometricInterpreterBiLevel' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(I[IIIIZ)V", "")]
		public unsafe PhotometricInterpreterBiLevel (int samplesPerPixel, int[] bitsPerSample, int predictor, int width, int height, bool invert)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			// The managed bitsPerSample becomes a new Java int array for the constructor call.
			IntPtr native_bitsPerSample = JNIEnv.NewArray (bitsPerSample);
			try {
				const string __id = "(I[IIIIZ)V";
				// Six slots for (I[IIIIZ)V. The trailing Z passes invert as a Java boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (samplesPerPixel);
				__args [1] = new JniArgumentValue (native_bitsPerSample);
				__args [2] = new JniArgumentValue (predictor);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (invert);
				// The runtime type of this is passed so a C# subclass gets a matching Java object.
				// SetHandle binds it before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Skipped for a null array. Otherwise Java-side changes are copied back and the
				// local reference is freed.
				if (bitsPerSample != null) {
					JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
					JNIEnv.DeleteLocalRef (native_bitsPerSample);
				}
				// Keeps bitsPerSample reachable until the JNI work is done.
				global::System.GC.KeepAlive (bitsPerSample);
			}
		}

		/// <summary>
		/// Cached delegate for this class's interpretPixel callback. It is separate from the base
		/// class's field of the same name.
		/// </summary>
		static Delegate cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and reused afterwards. The Register attribute on
		/// InterpretPixel names this method.
		/// </summary>
		static Delegate GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler ()
		{
			if (cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII == null)
				cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII);
			return cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
		}

		/// <summary>
		/// Called from Java to run a C# override of InterpretPixel. It looks up the wrapper and
		/// builder without taking their references, passes a managed copy of the samples, and then
		/// writes that copy back into the Java array.
		/// </summary>
		static void n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBuilder, IntPtr native_samples, int x, int y)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterBiLevel __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterBiLevel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.ImageBuilder imageBuilder = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.ImageBuilder> (native_imageBuilder, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_samples, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.InterpretPixel (imageBuilder, p1, x, y);
			// A null Java array arrives as null and is left alone.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_samples);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterBiLevel']/method[@name='interpretPixel' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("interpretPixel", "(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", "GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler")]
		public override unsafe void InterpretPixel (global::Org.Apache.Commons.Imaging.Common.ImageBuilder imageBuilder, int[] samples, int x, int y)
		{
			const string __id = "interpretPixel.(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V";
			// The managed samples are copied into a new Java array for the call.
			IntPtr native_samples = JNIEnv.NewArray (samples);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null builder becomes a Java null.
				__args [0] = new JniArgumentValue (imageBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageBuilder).Handle);
				__args [1] = new JniArgumentValue (native_samples);
				__args [2] = new JniArgumentValue (x);
				__args [3] = new JniArgumentValue (y);
				// Runs interpretPixel on the Java object bound to this wrapper.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back any samples Java changed into the caller's array, then frees the
				// local reference.
				if (samples != null) {
					JNIEnv.CopyArray (native_samples, samples);
					JNIEnv.DeleteLocalRef (native_samples);
				}
				// Keeps the builder and samples reachable until the call has returned.
				global::System.GC.KeepAlive (imageBuilder);
				global::System.GC.KeepAlive (samples);
			}
		}

	}
}
