/*
 * Wraps the Java class PhotometricInterpreterRgb so managed code can create it and call
 * interpretPixel. Each call copies int[] arguments into fresh Java arrays, invokes the Java side
 * through the static _members table, and copies the arrays back in a finally block. When Java
 * calls interpretPixel on an object created from managed code, the runtime first obtains the
 * handler delegate named in the Register attribute. It then enters n_InterpretPixel, which
 * converts the handles and calls the managed InterpretPixel, so subclass overrides take part.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterRgb']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterRgb", DoNotGenerateAcw=true)]
	public class PhotometricInterpreterRgb : global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter {
		/// <summary>
		/// JNI class reference and method cache for the Java class named in the string, used by
		/// each member of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterRgb", typeof (PhotometricInterpreterRgb));

		/// <summary>
		/// Shadows the base class_ref with this class's JNI class handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The exact Java class and managed type of this wrapper, used by the base as the reference
		/// point when an instance belongs to a managed subclass.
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
		/// Wraps an existing Java object, taking over the reference or leaving it with the caller
		/// as transfer says.
		/// </summary>
		protected PhotometricInterpreterRgb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterRgb']/constructor[@name='PhotometricInterpreterRgb' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(I[IIII)V", "")]
		public unsafe PhotometricInterpreterRgb (int samplesPerPixel, int[] bitsPerSample, int predictor, int width, int height)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer handle is already present.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes a Java array, so bitsPerSample is copied into a newly
			// allocated one.
			IntPtr native_bitsPerSample = global::Android.Runtime.JNIEnv.NewArray (bitsPerSample);
			try {
				// Five arguments, in the order of (I[IIII)V: samplesPerPixel, the array,
				// predictor, width, height.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new JniArgumentValue (samplesPerPixel);
				__args [1] = new JniArgumentValue (native_bitsPerSample);
				__args [2] = new JniArgumentValue (predictor);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				// GetType supplies the most derived managed type, which matters when a subclass is
				// being constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[IIII)V", ((object) this).GetType (), __args);
				// The managed object takes ownership of the new local reference before the Java
				// constructor is finished. This way the peer is already linked when
				// FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[IIII)V", this, __args);
			} finally {
				// Any edits Java made to the array are copied back into the caller's bitsPerSample
				// before the local reference is deleted. Nothing is done for a null array.
				if (bitsPerSample != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitsPerSample);
				}
				// Prevents the managed array from being collected before the native call and the
				// copy-back have finished.
				global::System.GC.KeepAlive (bitsPerSample);
			}
		}

		/// <summary>
		/// Built on the first request to the handler getter and reused for later ones.
		/// </summary>
		static Delegate cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
#pragma warning disable 0169
		static Delegate GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler ()
		{
			if (cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII == null)
				cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII);
			return cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
		}

		/// <summary>
		/// Java-to-managed path: the JNI handles become managed wrappers, samples becomes a managed
		/// copy, and the virtual InterpretPixel is called so that a subclass override runs.
		/// </summary>
		static void n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBuilder, IntPtr native_samples, int x, int y)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterRgb __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterRgb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var native_imageBuilder_managed = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.ImageBuilder> (native_imageBuilder, JniHandleOwnership.DoNotTransfer);
			int[] native_samples_managed = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_samples, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.InterpretPixel (native_imageBuilder_managed, native_samples_managed, x, y);
			// Writes any changes made to the managed copy back into the Java array that the Java
			// caller holds.
			if (native_samples_managed != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_samples_managed, native_samples);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterRgb']/method[@name='interpretPixel' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("interpretPixel", "(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", "GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler")]
		public override unsafe void InterpretPixel (global::Org.Apache.Commons.Imaging.Common.ImageBuilder? imageBuilder, int[] samples, int x, int y)
		{
			// Managed-to-Java path: samples is copied into a new Java array, and the builder goes
			// over as its handle, or as zero when it is null.
			IntPtr native_samples = global::Android.Runtime.JNIEnv.NewArray (samples);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((object) imageBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageBuilder).Handle);
				__args [1] = new JniArgumentValue (native_samples);
				__args [2] = new JniArgumentValue (x);
				__args [3] = new JniArgumentValue (y);
				// The Java method is resolved by name and signature and called virtually on this
				// object's peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("interpretPixel.(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", this, __args);
			} finally {
				// Even if the call throws, Java's edits to samples are copied into the caller's
				// array and the local reference is released. A null array skips this.
				if (samples != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_samples, samples);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samples);
				}
				// Keeps both managed arguments alive until the native call and the copy-back have
				// completed.
				global::System.GC.KeepAlive (imageBuilder);
				global::System.GC.KeepAlive (samples);
			}
		}

	}
}
