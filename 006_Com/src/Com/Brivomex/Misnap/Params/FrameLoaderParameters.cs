/*
 * Wraps a Java parameter object built either from a string or from four integers and a string. Its
 * five getters report a file location, file type, generator type, orientation and path. Unlike the
 * sealed wrappers, this class can be subclassed in .NET. Each getter is virtual and has a static
 * handler pair, so Java calls on a subclass instance are routed back into the .NET override. Reads
 * from .NET go to Java through the shared _members table, and reads from Java return through the
 * n_Get methods, which find the .NET wrapper and read its property.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

using Object = Java.Lang.Object;
using String = Java.Lang.String;

namespace Com.Brivomex.Misnap.Params {
	[Register ("com/brivomex/misnap/params/FrameLoaderParameters", DoNotGenerateAcw=true)]
	public class FrameLoaderParameters : Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is protected so .NET subclasses can chain to it. The runtime uses it to
		/// wrap an existing Java object, and transfer says whether the wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected FrameLoaderParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/misnap/params/FrameLoaderParameters", typeof (FrameLoaderParameters));

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FrameLoaderParameters (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a subclass instance was created from Java, the peer is already attached, and
			// this constructor must not make a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passing GetType() makes a .NET subclass allocate its own generated Java class
				// instead of the base class. The handle is then attached before the Java
				// constructor runs, so overridden getters called during construction reach this
				// instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register (".ctor", "(IIIILjava/lang/String;)V", "")]
		public unsafe FrameLoaderParameters (int p0, int p1, int p2, int p3, string p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a Java copy and a later deletion. The four ints go across by
			// value in slots 0 to 3, matching IIII in the signature, and the string goes in slot
			// 4.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// These are compile-time copies of the Java static fields named in Register. A change on
		/// the Java side reaches .NET callers only after they are rebuilt.
		/// </summary>
		[Register ("FILE_LOCATION_ASSETS")]
		public const int FileLocationAssets = (int) 201;

		[Register ("FILE_LOCATION_DRAWABLES")]
		public const int FileLocationDrawables = (int) 200;

		[Register ("FILE_TYPE_JPEG")]
		public const int FileTypeJpeg = (int) 100;

		[Register ("FILE_TYPE_YUV")]
		public const int FileTypeYuv = (int) 101;

		[Register ("ORIENTATION_LANDSCAPE")]
		public const int OrientationLandscape = (int) 0;

		[Register ("ORIENTATION_PORTRAIT")]
		public const int OrientationPortrait = (int) 1;

		[Register ("SEQUENTIAL_FRAME_GENERATOR")]
		public const int SequentialFrameGenerator = (int) 1;

		[Register ("SINGLE_FRAME_GENERATOR")]
		public const int SingleFrameGenerator = (int) 0;
		/// <summary>
		/// Holds the delegate handed to JNI for getFileLocation. It is built on the first request
		/// and then reused by every registration that asks for it.
		/// </summary>
		static Delegate cb_getFileLocation;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register connector of FileLocation. The runtime looks it up
		/// by that name when registering native methods, which is why nothing in this file calls it
		/// directly.
		/// </summary>
		static Delegate GetGetFileLocationHandler ()
		{
			if (cb_getFileLocation == null)
				cb_getFileLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFileLocation);
			return cb_getFileLocation;
		}

		/// <summary>
		/// Entry point for Java. It turns the raw JNI this-pointer into the existing .NET wrapper
		/// without taking ownership of the reference, then reads the virtual FileLocation, so Java
		/// receives the value from any .NET override.
		/// </summary>
		static int n_GetFileLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Params.FrameLoaderParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Params.FrameLoaderParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileLocation;
		}
#pragma warning restore 0169

		static Delegate cb_getFileType;
#pragma warning disable 0169
		static Delegate GetGetFileTypeHandler ()
		{
			if (cb_getFileType == null)
				cb_getFileType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFileType);
			return cb_getFileType;
		}

		/// <summary>
		/// Follows the same route as n_GetFileLocation, here for getFileType.
		/// </summary>
		static int n_GetFileType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Params.FrameLoaderParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Params.FrameLoaderParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileType;
		}
#pragma warning restore 0169

		static Delegate cb_getGeneratorType;
#pragma warning disable 0169
		static Delegate GetGetGeneratorTypeHandler ()
		{
			if (cb_getGeneratorType == null)
				cb_getGeneratorType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGeneratorType);
			return cb_getGeneratorType;
		}

		/// <summary>
		/// Follows the same route for getGeneratorType. It returns whatever int the .NET property
		/// yields, with no range check.
		/// </summary>
		static int n_GetGeneratorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Params.FrameLoaderParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Params.FrameLoaderParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GeneratorType;
		}
#pragma warning restore 0169

		static Delegate cb_getOrientation;
#pragma warning disable 0169
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Follows the same route for getOrientation.
		/// </summary>
		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Params.FrameLoaderParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Params.FrameLoaderParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Orientation;
		}
#pragma warning restore 0169

		static Delegate cb_getPath;
#pragma warning disable 0169
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
			return cb_getPath;
		}

		/// <summary>
		/// Unlike the int handlers, this one must turn the .NET string into a new Java string
		/// reference, which is then returned to Java as the method result.
		/// </summary>
		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Params.FrameLoaderParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Params.FrameLoaderParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Path);
		}
#pragma warning restore 0169

		public virtual unsafe int FileLocation {
			[Register ("getFileLocation", "()I", "GetGetFileLocationHandler")]
			get {
				const string __id = "getFileLocation.()I";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// The virtual invoke checks the runtime type. On a plain instance it makes a
				// normal virtual Java call. On a .NET subclass it calls the Java base method
				// non-virtually, so base.FileLocation inside an override reaches Java instead of
				// looping back through the handler.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}

		public virtual unsafe int FileType {
			[Register ("getFileType", "()I", "GetGetFileTypeHandler")]
			get {
				const string __id = "getFileType.()I";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}

		public virtual unsafe int GeneratorType {
			[Register ("getGeneratorType", "()I", "GetGetGeneratorTypeHandler")]
			get {
				// The Java implementation's int is returned as-is, and no range check is made
				// here.
				const string __id = "getGeneratorType.()I";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}

		public virtual unsafe int Orientation {
			[Register ("getOrientation", "()I", "GetGetOrientationHandler")]
			get {
				const string __id = "getOrientation.()I";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}
		}

		public virtual unsafe string Path {
			[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
			get {
				const string __id = "getPath.()Ljava/lang/String;";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// The returned local reference is converted to a .NET string and released through
				// TransferLocalRef. The caller gets a plain string and has no JNI reference to
				// free.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
