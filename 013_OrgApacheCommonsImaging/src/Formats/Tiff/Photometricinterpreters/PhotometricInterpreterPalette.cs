/*
 * Binds the Java class PhotometricInterpreterPalette for managed callers, so construction and
 * interpretPixel both run in Java through JNI. The constructor is the only one among these
 * wrappers that takes two arrays, bitsPerSample and colorMap. It copies each array into its own
 * Java array, creates the peer, and afterwards copies both arrays back and releases them.
 * InterpretPixel marshals a builder handle, a copied samples array and two ints into a virtual
 * Java call. The static handler delegate and n_InterpretPixel form the return path, through which
 * Java calls reach a managed override. All lookups share the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterPalette']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterPalette", DoNotGenerateAcw=true)]
	public class PhotometricInterpreterPalette : global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter {
		/// <summary>
		/// Method and class lookup table for the Java class named in the string, shared by every
		/// member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreterPalette", typeof (PhotometricInterpreterPalette));

		/// <summary>
		/// Replaces the inherited class_ref with the JNI handle of this specific class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this class's member table to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reference Java class and managed type that the base compares with an instance's real
		/// type to recognise managed subclasses.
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
		/// Used to wrap a Java object that already exists. The ownership flag decides whether the
		/// given reference now belongs to this wrapper.
		/// </summary>
		protected PhotometricInterpreterPalette (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterPalette']/constructor[@name='PhotometricInterpreterPalette' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int[]']]"
		[Register (".ctor", "(I[IIII[I)V", "")]
		public unsafe PhotometricInterpreterPalette (int samplesPerPixel, int[] bitsPerSample, int predictor, int width, int height, int[] colorMap)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the peer was already set up, for example when Java itself created this object,
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed array gets its own Java copy, because JNI cannot pass the managed
			// arrays directly.
			IntPtr native_bitsPerSample = global::Android.Runtime.JNIEnv.NewArray (bitsPerSample);
			IntPtr native_colorMap = global::Android.Runtime.JNIEnv.NewArray (colorMap);
			try {
				// Six arguments in the order of (I[IIII[I)V: samplesPerPixel, bitsPerSample,
				// predictor, width, height, and colorMap last.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new JniArgumentValue (samplesPerPixel);
				__args [1] = new JniArgumentValue (native_bitsPerSample);
				__args [2] = new JniArgumentValue (predictor);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (native_colorMap);
				// The actual runtime type is passed so that a managed subclass gets the right Java
				// type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[IIII[I)V", ((object) this).GetType (), __args);
				// Binding the handle between the start and finish steps means the managed peer is
				// already attached when the Java constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[IIII[I)V", this, __args);
			} finally {
				// The arrays are handled independently. Each non-null one gets Java's changes
				// copied back and its local reference deleted, and a null one is skipped.
				if (bitsPerSample != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitsPerSample);
				}
				if (colorMap != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_colorMap, colorMap);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_colorMap);
				}
				// Both managed arrays are kept reachable until the native work and the copy-backs
				// are complete.
				global::System.GC.KeepAlive (bitsPerSample);
				global::System.GC.KeepAlive (colorMap);
			}
		}

		/// <summary>
		/// Holds the handler delegate after the first request so that it is built only once.
		/// </summary>
		static Delegate cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of InterpretPixel rather than called directly, hence the
		/// suppressed unused-member warning. It builds a delegate over n_InterpretPixel.
		/// </summary>
		static Delegate GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler ()
		{
			if (cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII == null)
				cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII);
			return cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
		}

		/// <summary>
		/// Called from Java. It maps this, the builder and the samples array to managed objects
		/// without taking ownership of the JNI references, then calls the virtual InterpretPixel.
		/// </summary>
		static void n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBuilder, IntPtr native_samples, int x, int y)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterPalette __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreterPalette> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var native_imageBuilder_managed = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.ImageBuilder> (native_imageBuilder, JniHandleOwnership.DoNotTransfer);
			int[] native_samples_managed = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_samples, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.InterpretPixel (native_imageBuilder_managed, native_samples_managed, x, y);
			// Copies the managed samples back into the Java array so edits made by managed code
			// reach the Java caller.
			if (native_samples_managed != null)
				global::Android.Runtime.JNIEnv.CopyArray (native_samples_managed, native_samples);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreterPalette']/method[@name='interpretPixel' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("interpretPixel", "(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", "GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler")]
		public override unsafe void InterpretPixel (global::Org.Apache.Commons.Imaging.Common.ImageBuilder? imageBuilder, int[] samples, int x, int y)
		{
			// Copies samples into a new Java array for the call. A null builder is sent as a zero
			// handle.
			IntPtr native_samples = global::Android.Runtime.JNIEnv.NewArray (samples);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((object) imageBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageBuilder).Handle);
				__args [1] = new JniArgumentValue (native_samples);
				__args [2] = new JniArgumentValue (x);
				__args [3] = new JniArgumentValue (y);
				// The Java method is looked up by name and signature and invoked virtually on this
				// peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("interpretPixel.(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", this, __args);
			} finally {
				// Runs whether or not the call throws: Java's edits to samples are copied back
				// into the caller's array, and then the local reference is freed.
				if (samples != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_samples, samples);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samples);
				}
				// Keeps the builder and the samples array alive until the native call and the
				// copy-back are finished.
				global::System.GC.KeepAlive (imageBuilder);
				global::System.GC.KeepAlive (samples);
			}
		}

	}
}
