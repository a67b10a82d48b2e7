/*
 * Maps the Java abstract class com.galritor.cardscan.base.ImageClassifier to .NET in both
 * directions. .NET calls into the Java object go through the public and protected members, which
 * invoke the Java method by its JNI name and signature through the shared _members table. Java
 * calls into a .NET subclass arrive at the static n_* functions, whose delegates the Get*Handler
 * methods named in each Register attribute build on first request. Each n_* finds the managed
 * instance from its JNI handle and calls the matching member. ImageClassifierInvoker gives the
 * abstract members JNI-calling bodies so a plain Java instance can still be wrapped and used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base
{
	[global::Android.Runtime.Register("com/galritor/cardscan/base/ImageClassifier", DoNotGenerateAcw=true)]
	public abstract class ImageClassifier : global::Java.Lang.Object
	{
		/// <summary>
		/// Member table for the Java class, tied to this managed type; the field access,
		/// constructors and method calls below resolve their JNI IDs through it from
		/// "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ImageClassifier", typeof (ImageClassifier));

		/// <summary>
		/// Raw JNI handle of the Java class; new hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the base-class machinery resolve members against
		/// ImageClassifier's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that this
		/// binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer states whether
		/// the wrapper takes over the passed reference. ImageClassifierInvoker's constructor goes
		/// through here.
		/// </summary>
		protected ImageClassifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-.NET getImageSizeX callback; null until
		/// GetGetImageSizeXHandler first runs.
		/// </summary>
		static Delegate cb_getImageSizeX;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on ImageSizeX's getter. It wraps
		/// n_GetImageSizeX with JNINativeWrapper.CreateDelegate once, then returns the cached
		/// delegate. The cast's suffix gives the JNI shape: PP is the env and this pointers, and _I
		/// is an int result.
		/// </summary>
		static Delegate GetGetImageSizeXHandler ()
		{
			if (cb_getImageSizeX == null)
				cb_getImageSizeX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageSizeX);
			return cb_getImageSizeX;
		}

		/// <summary>
		/// Entry point when Java calls getImageSizeX on an object backed by a .NET subclass. It
		/// looks up the managed peer for native__this without taking over the handle
		/// (DoNotTransfer) and returns that object's ImageSizeX.
		/// </summary>
		static int n_GetImageSizeX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageSizeX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getImageSizeY, built on first request by the handler below.
		/// </summary>
		static Delegate cb_getImageSizeY;
#pragma warning disable 0169
		static Delegate GetGetImageSizeYHandler ()
		{
			if (cb_getImageSizeY == null)
				cb_getImageSizeY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageSizeY);
			return cb_getImageSizeY;
		}

		/// <summary>
		/// Java calls getImageSizeY here; the managed peer is found from native__this and its
		/// ImageSizeY is returned to Java as a JNI int.
		/// </summary>
		static int n_GetImageSizeY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageSizeY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getNumBytesPerChannel; null until first requested.
		/// </summary>
		static Delegate cb_getNumBytesPerChannel;
#pragma warning disable 0169
		static Delegate GetGetNumBytesPerChannelHandler ()
		{
			if (cb_getNumBytesPerChannel == null)
				cb_getNumBytesPerChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumBytesPerChannel);
			return cb_getNumBytesPerChannel;
		}

		/// <summary>
		/// Java-to-.NET path for getNumBytesPerChannel: it resolves the managed peer and returns
		/// its NumBytesPerChannel.
		/// </summary>
		static int n_GetNumBytesPerChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumBytesPerChannel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for addPixelValue(int); the PPI_V shape adds one int argument to env and
		/// this, with no result.
		/// </summary>
		static Delegate cb_addPixelValue_I;
#pragma warning disable 0169
		static Delegate GetAddPixelValue_IHandler ()
		{
			if (cb_addPixelValue_I == null)
				cb_addPixelValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddPixelValue_I);
			return cb_addPixelValue_I;
		}

		/// <summary>
		/// Java's addPixelValue call enters here; the int arrives as is and is passed to the
		/// subclass's AddPixelValue.
		/// </summary>
		static void n_AddPixelValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddPixelValue (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for classifyFrame(Bitmap); PPL_V means one object reference argument and
		/// no result.
		/// </summary>
		static Delegate cb_classifyFrame_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetClassifyFrame_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_classifyFrame_Landroid_graphics_Bitmap_ == null)
				cb_classifyFrame_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClassifyFrame_Landroid_graphics_Bitmap_);
			return cb_classifyFrame_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java's classifyFrame call enters here. The bitmap handle is wrapped without taking over
		/// the reference, because the reference belongs to the JNI call frame.
		/// </summary>
		static void n_ClassifyFrame_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer)!;
			__this.ClassifyFrame (bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-.NET close callback.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards a Java close() call to the managed Close, so a .NET override of Close runs.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for init(Context), built on first request.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		/// <summary>
		/// Java's init call enters here; the context handle is wrapped with DoNotTransfer and
		/// passed to the managed Init.
		/// </summary>
		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.Init (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for loadModelFile(Context); PPL_L takes one object reference and returns
		/// one.
		/// </summary>
		static Delegate cb_loadModelFile_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetLoadModelFile_Landroid_content_Context_Handler ()
		{
			if (cb_loadModelFile_Landroid_content_Context_ == null)
				cb_loadModelFile_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadModelFile_Landroid_content_Context_);
			return cb_loadModelFile_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls loadModelFile on a .NET subclass here. The managed result is turned into a
		/// new local JNI reference with JNIEnv.ToLocalJniHandle, which Java receives as the return
		/// value.
		/// </summary>
		static IntPtr n_LoadModelFile_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LoadModelFile (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-.NET runInference callback.
		/// </summary>
		static Delegate cb_runInference;
#pragma warning disable 0169
		static Delegate GetRunInferenceHandler ()
		{
			if (cb_runInference == null)
				cb_runInference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RunInference);
			return cb_runInference;
		}

		/// <summary>
		/// Forwards Java's runInference call to the subclass's RunInference.
		/// </summary>
		static void n_RunInference (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RunInference ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setNumThreads(int).
		/// </summary>
		static Delegate cb_setNumThreads_I;
#pragma warning disable 0169
		static Delegate GetSetNumThreads_IHandler ()
		{
			if (cb_setNumThreads_I == null)
				cb_setNumThreads_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumThreads_I);
			return cb_setNumThreads_I;
		}

		/// <summary>
		/// Java's setNumThreads call enters here and reaches the managed SetNumThreads, including
		/// any .NET override.
		/// </summary>
		static void n_SetNumThreads_I (IntPtr jnienv, IntPtr native__this, int numThreads)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNumThreads (numThreads);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the useCPU callback.
		/// </summary>
		static Delegate cb_useCPU;
#pragma warning disable 0169
		static Delegate GetUseCPUHandler ()
		{
			if (cb_useCPU == null)
				cb_useCPU = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UseCPU);
			return cb_useCPU;
		}

		/// <summary>
		/// Forwards Java's useCPU call to the managed UseCPU.
		/// </summary>
		static void n_UseCPU (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UseCPU ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the useNNAPI callback.
		/// </summary>
		static Delegate cb_useNNAPI;
#pragma warning disable 0169
		static Delegate GetUseNNAPIHandler ()
		{
			if (cb_useNNAPI == null)
				cb_useNNAPI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UseNNAPI);
			return cb_useNNAPI;
		}

		/// <summary>
		/// Forwards Java's useNNAPI call to the managed UseNNAPI.
		/// </summary>
		static void n_UseNNAPI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ImageClassifier __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ImageClassifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UseNNAPI ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/field[@name='imgData']"
		[Register ("imgData")]
		protected global::Java.Nio.ByteBuffer ImgData {
			// Reads the Java field imgData on every access, with no caching. The local reference
			// that comes back is handed to the wrapper (TransferLocalRef), so no separate delete
			// is needed.
			get {
				const string __id = "imgData.Ljava/nio/ByteBuffer;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Makes a local reference to value only for the SetValue call and deletes it in
				// finally, so it is released even if the set throws. The Java field keeps its own
				// reference to the buffer.
				const string __id = "imgData.Ljava/nio/ByteBuffer;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/constructor[@name='ImageClassifier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe ImageClassifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when this runs, the Java object already exists, and
			// creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creation has two phases. StartCreateInstance allocates the Java object for the
			// runtime type (GetType(), so a .NET subclass gets its own Java class). SetHandle then
			// binds it to this wrapper and takes over the local reference. FinishCreateInstance
			// runs the Java ()V constructor. Binding before the constructor runs lets the wrapper
			// be found if that constructor calls overridden methods.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/constructor[@name='ImageClassifier' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe ImageClassifier (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the no-argument constructor, an already attached handle means the Java object
			// exists, so nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single context argument lives in stack memory for this call only, and the
				// same array feeds both creation phases.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until both JNI calls finish, since only its raw handle
				// sits in the argument array.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='addPixelValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addPixelValue", "(I)V", "GetAddPixelValue_IHandler")]
		protected abstract void AddPixelValue (int p0);

		// Metadata.xml XPath virtual method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='classifyFrame' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("classifyFrame", "(Landroid/graphics/Bitmap;)V", "GetClassifyFrame_Landroid_graphics_Bitmap_Handler")]
		protected virtual unsafe void ClassifyFrame (global::Android.Graphics.Bitmap? bitmap)
		{
			// InvokeVirtualVoidMethod picks virtual or non-virtual JNI dispatch from this object's
			// runtime type. A base.ClassifyFrame call from a .NET override therefore reaches the
			// Java body instead of re-entering the override.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bitmap);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("classifyFrame.(Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// The bitmap must stay alive until the JNI call returns, because Java only saw its
				// handle.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Calls Java close() with no arguments, using the same dispatch rule as ClassifyFrame.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='getImageSizeX' and count(parameter)=0]"
		protected abstract int ImageSizeX {
			// Register sits on the getter because the Java member is the method getImageSizeX. Its
			// handler name ties Java callbacks to GetGetImageSizeXHandler.
			[Register ("getImageSizeX", "()I", "GetGetImageSizeXHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='getImageSizeY' and count(parameter)=0]"
		protected abstract int ImageSizeY {
			// Binds the getter to Java's getImageSizeY and its callback handler.
			[Register ("getImageSizeY", "()I", "GetGetImageSizeYHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='getNumBytesPerChannel' and count(parameter)=0]"
		protected abstract int NumBytesPerChannel {
			// Binds the getter to Java's getNumBytesPerChannel and its callback handler.
			[Register ("getNumBytesPerChannel", "()I", "GetGetNumBytesPerChannelHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		protected virtual unsafe void Init (global::Android.Content.Context? context)
		{
			// Calls Java init(Context) and keeps context alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='loadModelFile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("loadModelFile", "(Landroid/content/Context;)Ljava/nio/MappedByteBuffer;", "GetLoadModelFile_Landroid_content_Context_Handler")]
		protected abstract global::Java.Nio.MappedByteBuffer? LoadModelFile (global::Android.Content.Context? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='runInference' and count(parameter)=0]"
		[Register ("runInference", "()V", "GetRunInferenceHandler")]
		protected abstract void RunInference ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='setNumThreads' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNumThreads", "(I)V", "GetSetNumThreads_IHandler")]
		public virtual unsafe void SetNumThreads (int numThreads)
		{
			// An int is copied into the argument itself, so unlike the object-taking calls no
			// KeepAlive is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numThreads);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNumThreads.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='useCPU' and count(parameter)=0]"
		[Register ("useCPU", "()V", "GetUseCPUHandler")]
		public virtual unsafe void UseCPU ()
		{
			// Calls Java useCPU() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("useCPU.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='useNNAPI' and count(parameter)=0]"
		[Register ("useNNAPI", "()V", "GetUseNNAPIHandler")]
		public virtual unsafe void UseNNAPI ()
		{
			// Calls Java useNNAPI() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("useNNAPI.()V", this, null);
		}

	}

	/// <summary>
	/// Concrete wrapper for Java ImageClassifier objects with no .NET subclass behind them. Each
	/// abstract member calls the Java method through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/ImageClassifier", DoNotGenerateAcw=true)]
	internal class ImageClassifierInvoker : ImageClassifier {

		/// <summary>
		/// Only wraps an existing handle and never creates a Java object.
		/// </summary>
		public ImageClassifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Its own member table, keyed to the invoker type but naming the same Java class as the
		/// base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ImageClassifier", typeof (ImageClassifierInvoker));

		/// <summary>
		/// Points the base machinery at the invoker's table so the calls below resolve there.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type bound to the Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='getImageSizeX' and count(parameter)=0]"
		protected override unsafe int ImageSizeX {
			// InvokeAbstractInt32Method always dispatches virtually; the Java method is abstract,
			// so only the Java object's implementation can run.
			[Register ("getImageSizeX", "()I", "GetGetImageSizeXHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getImageSizeX.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='getImageSizeY' and count(parameter)=0]"
		protected override unsafe int ImageSizeY {
			// Reads getImageSizeY from the Java implementation.
			[Register ("getImageSizeY", "()I", "GetGetImageSizeYHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getImageSizeY.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='getNumBytesPerChannel' and count(parameter)=0]"
		protected override unsafe int NumBytesPerChannel {
			// Reads getNumBytesPerChannel from the Java implementation.
			[Register ("getNumBytesPerChannel", "()I", "GetGetNumBytesPerChannelHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getNumBytesPerChannel.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='addPixelValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addPixelValue", "(I)V", "GetAddPixelValue_IHandler")]
		protected override unsafe void AddPixelValue (int p0)
		{
			// The int argument is passed to Java's addPixelValue through a one-element stack
			// array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("addPixelValue.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='loadModelFile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("loadModelFile", "(Landroid/content/Context;)Ljava/nio/MappedByteBuffer;", "GetLoadModelFile_Landroid_content_Context_Handler")]
		protected override unsafe global::Java.Nio.MappedByteBuffer? LoadModelFile (global::Android.Content.Context? p0)
		{
			// Calls Java loadModelFile. The returned local reference is handed to the wrapper
			// (TransferLocalRef), and a null Java result gives null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("loadModelFile.(Landroid/content/Context;)Ljava/nio/MappedByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.MappedByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the JNI call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ImageClassifier']/method[@name='runInference' and count(parameter)=0]"
		[Register ("runInference", "()V", "GetRunInferenceHandler")]
		protected override unsafe void RunInference ()
		{
			// Calls the Java implementation of runInference.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("runInference.()V", this, null);
		}

	}

}
