/*
 * Binds the Java PngChunkPlte class to C# and exposes three Java methods. Correct takes a
 * GammaCorrection, GetRGB returns one int for an index, and GetRgb returns an int array. Calls
 * from C# go through virtual-invoke IDs in the static member table. For each method, the Register
 * attribute names a handler that lazily caches a delegate to an n_ callback, which lets Java reach
 * the managed method, including any C# override. Construction follows the same path as the other
 * chunk classes: the bytes are marshalled into a Java array, then the Java constructor runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks
{
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/chunks/PngChunkPlte", DoNotGenerateAcw = true)]
	public class PngChunkPlte : global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkPlte", typeof (PngChunkPlte));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected PngChunkPlte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(III[B)V", "")]
		public unsafe PngChunkPlte (int length, int chunkType, int crc, byte[] bytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_bytes = JNIEnv.NewArray (bytes);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (length);
				__args [1] = new JniArgumentValue (chunkType);
				__args [2] = new JniArgumentValue (crc);
				__args [3] = new JniArgumentValue (native_bytes);
				// Binds the handle before FinishCreateInstance runs the "(III[B)V" constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
			} finally {
				// Copies any Java-side edits back into bytes and frees the array reference,
				// skipping both steps for null.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		static Delegate cb_correct_Lorg_apache_commons_imaging_formats_png_GammaCorrection_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and keeps it in the static field for every later
		/// call.
		/// </summary>
		static Delegate GetCorrect_Lorg_apache_commons_imaging_formats_png_GammaCorrection_Handler ()
		{
			if (cb_correct_Lorg_apache_commons_imaging_formats_png_GammaCorrection_ == null)
				cb_correct_Lorg_apache_commons_imaging_formats_png_GammaCorrection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Correct_Lorg_apache_commons_imaging_formats_png_GammaCorrection_);
			return cb_correct_Lorg_apache_commons_imaging_formats_png_GammaCorrection_;
		}

		static void n_Correct_Lorg_apache_commons_imaging_formats_png_GammaCorrection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gammaCorrection)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkPlte __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkPlte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped without taking ownership, because the JNI reference still
			// belongs to the calling Java frame.
			global::Org.Apache.Commons.Imaging.Formats.Png.GammaCorrection gammaCorrection = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.GammaCorrection> (native_gammaCorrection, JniHandleOwnership.DoNotTransfer)!;
			__this.Correct (gammaCorrection);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("correct", "(Lorg/apache/commons/imaging/formats/png/GammaCorrection;)V", "GetCorrect_Lorg_apache_commons_imaging_formats_png_GammaCorrection_Handler")]
		public virtual unsafe void Correct (global::Org.Apache.Commons.Imaging.Formats.Png.GammaCorrection? gammaCorrection)
		{
			const string __id = "correct.(Lorg/apache/commons/imaging/formats/png/GammaCorrection;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null gammaCorrection is sent to Java as a null reference (IntPtr.Zero) rather
				// than throwing here.
				__args [0] = new JniArgumentValue ((gammaCorrection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gammaCorrection).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper, and so its handle, alive until the Java call has
				// returned.
				GC.KeepAlive (gammaCorrection);
			}
		}

		static Delegate cb_getRGB_I;
#pragma warning disable 0169
		static Delegate GetGetRGB_IHandler ()
		{
			if (cb_getRGB_I == null)
				cb_getRGB_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetRGB_I);
			return cb_getRGB_I;
		}

		/// <summary>
		/// Passes the index through unchanged; any range checking happens in the Java method.
		/// </summary>
		static int n_GetRGB_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkPlte __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkPlte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetRGB (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// GetRGB (Java "getRGB", one int in) and GetRgb (Java "getRgb", no arguments) are separate
		/// methods whose names differ only in case.
		/// </summary>
		[global::Android.Runtime.Register ("getRGB", "(I)I", "GetGetRGB_IHandler")]
		public virtual unsafe int GetRGB (int index)
		{
			const string __id = "getRGB.(I)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// Returns the Java int result directly; no conversion is needed for a primitive.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getRgb;
#pragma warning disable 0169
		static Delegate GetGetRgbHandler ()
		{
			if (cb_getRgb == null)
				cb_getRgb = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRgb);
			return cb_getRgb;
		}

		static IntPtr n_GetRgb (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkPlte __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkPlte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed int[] into a new Java int array for the Java caller.
			return JNIEnv.NewArray (__this.GetRgb ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getRgb", "()[I", "GetGetRgbHandler")]
		public virtual unsafe int[]? GetRgb ()
		{
			const string __id = "getRgb.()[I";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java int array into a new managed int[] and releases the
				// local reference, so later edits to the copy do not reach Java.
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

	}
}
