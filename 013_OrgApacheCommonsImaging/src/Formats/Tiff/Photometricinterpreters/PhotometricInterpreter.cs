/*
 * Wraps a Java class so C# code can create it, read and write its protected int fields, and call
 * or override its pixel methods through JNI. Fields and methods are reached through the shared
 * _members table, keyed by a Java member name plus a JNI type signature. Calls go both ways: C#
 * calls go out through the InvokeVirtual and InvokeAbstract helpers, while the static n_ callbacks
 * take calls from Java, find the managed object and run its override. An int array is copied into
 * a new Java array before each call and copied back afterwards, so changes made on either side
 * reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters {
	/// <summary>
	/// Abstract because InterpretPixel has no body here, so a C# subclass must supply one.
	/// PhotometricInterpreterInvoker below is the concrete form whose InterpretPixel forwards to
	/// the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter", DoNotGenerateAcw=true)]
	public abstract class PhotometricInterpreter : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for this Java class. Each subclass keeps its own table, so a member always
		/// resolves against the Java class of the wrapper that declares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter", typeof (PhotometricInterpreter));

		/// <summary>
		/// JNI handle of this Java class, read from _members. It is declared new so it hides the
		/// base class's class_ref.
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
		/// ThresholdClass and ThresholdType give the runtime this wrapper's Java class and managed
		/// type, both taken from _members.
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
		/// Wraps a Java object that already exists and creates none. transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected PhotometricInterpreter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegates for the two Java-to-C# callbacks. Each is built the first time its
		/// Get...Handler method is asked for it and is reused after that.
		/// </summary>
		static Delegate cb_getBitsPerSample_I;
		static Delegate cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to call GetBitsPerSample. The Register attribute on that
		/// method names this handler.
		/// </summary>
		static Delegate GetGetBitsPerSample_IHandler ()
		{
			if (cb_getBitsPerSample_I == null)
				cb_getBitsPerSample_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetBitsPerSample_I);
			return cb_getBitsPerSample_I;
		}

		/// <summary>
		/// Entry point from Java. It maps the raw Java this pointer to its managed object without
		/// taking ownership of the reference, then calls the virtual method so that a C# override
		/// runs.
		/// </summary>
		static int n_GetBitsPerSample_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBitsPerSample (offset);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getBitsPerSample", "(I)I", "GetGetBitsPerSample_IHandler")]
		protected virtual unsafe int GetBitsPerSample (int offset)
		{
			// The id is the Java method name followed by its JNI signature: one int in, one int
			// out.
			const string __id = "getBitsPerSample.(I)I";
			// One stack slot, matching the single int parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			// Runs getBitsPerSample on the Java object bound to this wrapper and returns its int
			// result.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreter']/field[@name='height']"
		[global::Android.Runtime.Register ("height")]
		protected int Height {
			// Each get reads the Java object's height field over JNI, and each set writes it
			// there. Nothing is cached in C#, so a change made on the Java side shows up at once.
			get {
				const string __id = "height.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "height.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreter']/field[@name='predictor']"
		[global::Android.Runtime.Register ("predictor")]
		protected int Predictor {
			// Same direct JNI field access as Height, for the Java predictor field.
			get {
				const string __id = "predictor.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "predictor.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreter']/field[@name='samplesPerPixel']"
		[global::Android.Runtime.Register ("samplesPerPixel")]
		protected int SamplesPerPixel {
			// Same direct JNI field access, for the Java samplesPerPixel field.
			get {
				const string __id = "samplesPerPixel.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "samplesPerPixel.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreter']/field[@name='width']"
		[global::Android.Runtime.Register ("width")]
		protected int Width {
			// Same direct JNI field access, for the Java width field.
			get {
				const string __id = "width.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "width.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreter']/constructor[@name='PhotometricInterpreter' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I[IIII)V", "")]
		public unsafe PhotometricInterpreter (int samplesPerPixel, int[] bitsPerSample, int predictor, int width, int height)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already set, this wrapper is already bound and no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed array into a new Java int array for the Java constructor.
			IntPtr native_bitsPerSample = JNIEnv.NewArray (bitsPerSample);
			try {
				const string __id = "(I[IIII)V";
				// Five slots, in the order of the signature (I[IIII)V: int, int[], int, int, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (samplesPerPixel);
				__args [1] = new JniArgumentValue (native_bitsPerSample);
				__args [2] = new JniArgumentValue (predictor);
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				// Passes the runtime type of this rather than PhotometricInterpreter, so the Java
				// object matches the actual managed class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java reference to this wrapper, which takes over the local
				// reference. This happens before FinishCreateInstance, so the wrapper already has
				// its handle when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// A null array has no Java copy to sync or free. Otherwise any changes the Java
				// constructor made are copied back, and the local reference is deleted so repeated
				// construction does not pile up local references.
				if (bitsPerSample != null) {
					JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
					JNIEnv.DeleteLocalRef (native_bitsPerSample);
				}
				// Keeps the managed array reachable until the native call is finished with it.
				global::System.GC.KeepAlive (bitsPerSample);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate that lets Java call InterpretPixel on a C# subclass.
		/// </summary>
		static Delegate GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler ()
		{
			if (cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII == null)
				cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII);
			return cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
		}

		/// <summary>
		/// Java-to-C# entry for interpretPixel. It turns the builder and the array into managed
		/// objects without taking their references, then runs the managed override.
		/// </summary>
		static void n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.ImageBuilder p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.ImageBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a separate managed array. Without the copy-back below, anything the
			// override writes to p1 would never reach Java.
			int[] p1 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.InterpretPixel (p0, p1, p2, p3);
			// A null Java array arrives as null and is skipped.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreter']/method[@name='interpretPixel' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("interpretPixel", "(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", "GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler")]
		public abstract void InterpretPixel (global::Org.Apache.Commons.Imaging.Common.ImageBuilder p0, int[] p1, int p2, int p3);

	}

	/// <summary>
	/// Concrete wrapper for a Java object of this abstract class. The only behaviour it adds is
	/// forwarding InterpretPixel to Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter", DoNotGenerateAcw=true)]
	internal class PhotometricInterpreterInvoker : PhotometricInterpreter {

		/// <summary>
		/// Binds to an existing Java handle. It never creates a Java object.
		/// </summary>
		public PhotometricInterpreterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own table for the same Java class, but tied to the invoker's managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter", typeof (PhotometricInterpreterInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreter']/method[@name='interpretPixel' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("interpretPixel", "(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", "GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler")]
		public override unsafe void InterpretPixel (global::Org.Apache.Commons.Imaging.Common.ImageBuilder p0, int[] p1, int p2, int p3)
		{
			const string __id = "interpretPixel.(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null builder is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Runs the Java object's own interpretPixel, since this class has no C# body of
				// its own.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					// Java may have written into the array, so it is copied back before the local
					// reference is freed.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Both arguments stay reachable until the Java call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
