/*
 * Exposes a Java class to .NET so managed code can call its removeIPTC and writeIPTC overloads and
 * managed subclasses can override them. Each public method turns its .NET arguments into JNI
 * references, calls the Java method named by its JNI signature, then copies back array contents
 * and releases the local references it made. Calls made from Java go the other way: a lazily built
 * delegate reaches a static n_ method, which rebuilds the managed arguments and calls the virtual
 * .NET method, so an override runs. All of this goes through the single shared _members table,
 * which caches the Java class and method IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc;

/// <summary>
/// Binds this type to the named Java class, which already exists. DoNotGenerateAcw means no extra
/// Java wrapper class is emitted for it.
/// </summary>
[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/iptc/JpegIptcRewriter", DoNotGenerateAcw=true)]
public class JpegIptcRewriter : global::Org.Apache.Commons.Imaging.Formats.Jpeg.Xmp.JpegRewriter {
	/// <summary>
	/// One table shared by every instance of the type. It resolves and caches the Java class handle
	/// and each method ID from the "name.signature" strings passed to InstanceMethods, and it
	/// records the managed type used for dispatch decisions.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/iptc/JpegIptcRewriter", typeof (JpegIptcRewriter));

	/// <summary>
	/// Raw JNI handle of the Java class, taken from the shared member table. Callers must not
	/// delete it, because the table owns the reference.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base class the member table for this level of the hierarchy, so inherited calls
	/// resolve against this Java class. The attributes hide it from the debugger and from editor
	/// completion.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Gives base-class code this class's Java handle instead of the runtime type of an instance.
	/// It is the same handle that class_ref returns.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass, the type this member table was built for. Subclass
	/// instances report their own runtime type, which can differ from this one.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists. transfer decides whether this wrapper takes over
	/// the incoming reference or leaves it with the caller.
	/// </summary>
	protected JpegIptcRewriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java instance through its no-argument constructor. The base is called with a
	/// zero handle, so no Java object exists until the steps below run.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The default constructor is not used when objects are constructed from Java.")]
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe JpegIptcRewriter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle here means the runtime already bound this peer, for example when Java
		// created the object first and activated the managed side. Building a second Java object
		// would orphan the first one.
		if (Handle != IntPtr.Zero)
			return;

		// Starts construction using this.GetType(), so a managed subclass gets the right Java
		// peer. The Java constructor runs later, in FinishCreateInstance.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// TransferLocalRef makes the wrapper take over the local reference from
		// StartCreateInstance. The handle is set before FinishCreateInstance so that Java code
		// running during construction can find this managed peer.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes construction with the same "()V" signature. This must come after SetHandle and
		// must not be skipped, or the Java object stays uninitialized.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}


	/// <summary>
	/// Cached callback for the two-argument byte-array removeIPTC. It stays null until the runtime
	/// first asks for the handler.
	/// </summary>
	static  Delegate? cb_removeIPTC_arrayBLjava_io_OutputStream_;
#pragma warning disable 0169
	/// <summary>
	/// Reached only by the name given in the Register attribute below. The runtime calls it when a
	/// managed subclass overrides this method, so that Java calls land in
	/// n_RemoveIPTC_arrayBLjava_io_OutputStream_.
	/// </summary>
	static Delegate GetRemoveIPTC_arrayBLjava_io_OutputStream_Handler ()
	{
		// Creates the wrapper delegate once and reuses it afterward.
		// JNINativeWrapper.CreateDelegate wraps the static method so that managed exceptions are
		// handled at the boundary back into Java.
		if (cb_removeIPTC_arrayBLjava_io_OutputStream_ == null)
			cb_removeIPTC_arrayBLjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveIPTC_arrayBLjava_io_OutputStream_);
		return cb_removeIPTC_arrayBLjava_io_OutputStream_;
	}

	/// <summary>
	/// Entry point for calls coming from Java. It rebuilds managed objects from the raw JNI
	/// references and hands off to the virtual method, which runs any override.
	/// </summary>
	static void n_RemoveIPTC_arrayBLjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os)
	{
		// DoNotTransfer is used here and for every other argument because the JNI references
		// belong to the Java caller's frame. The wrapper must not delete them.
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java byte array into a new managed array. A null Java array gives a null src.
		var src = (byte[]?) JNIEnv.GetArray (native_src, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		// The call is virtual, so a subclass override receives the managed copy and the wrapped
		// output stream.
		__this.RemoveIPTC (src, os);
		// Pushes any bytes the managed code changed back into the caller's Java array, since src
		// is only a copy. For example, if an override sets src[0] to 7, the Java array then holds
		// 7 at index 0 as well.
		if (src != null)
			JNIEnv.CopyArray (src, native_src);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java with a byte buffer, writing to a .NET Stream. The Register attribute links this
	/// method to its JNI signature and to the handler above, for overriding.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::Android.Runtime.Register ("removeIPTC", "([BLjava/io/OutputStream;)V", "GetRemoveIPTC_arrayBLjava_io_OutputStream_Handler")]
	public virtual unsafe void RemoveIPTC (byte[]? src, global::System.IO.Stream? os)
	{
		// Makes a new Java byte array holding a copy of src. Java therefore sees a snapshot, not
		// the managed memory itself.
		IntPtr native_src = JNIEnv.NewArray (src);
		// Wraps the .NET stream in a Java OutputStream adapter and returns a local reference to
		// it, so Java writes go into os.
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			// The arguments are held on the stack and their order must match the JNI signature:
			// array first, then stream.
			var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (native_os);
				// For an instance whose type is exactly this class, this is an ordinary virtual
				// Java call. For a managed subclass it calls this class's Java method
				// non-virtually, so an override that calls base reaches Java instead of
				// re-entering itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIPTC.([BLjava/io/OutputStream;)V", this, __args);
		} finally {
			// Runs even if Java throws. A non-null src gets back any changes Java made to the
			// array, and the array's local reference is released so the local reference table does
			// not fill when this is called in a loop.
			if (src != null) {
				JNIEnv.CopyArray (native_src, src);
				JNIEnv.DeleteLocalRef (native_src);
			}
			// Releases the adapter's local reference. The adapter object stays alive only while
			// Java still refers to it.
			JNIEnv.DeleteLocalRef (native_os);
			// Keeps both managed arguments reachable until the Java call returns, so collecting
			// them cannot free the objects Java is using partway through the call.
			GC.KeepAlive (src);
			GC.KeepAlive (os);
		}
	}


	/// <summary>
	/// Cached callback for the byte-array overload that also takes a boolean.
	/// </summary>
	static  Delegate? cb_removeIPTC_arrayBLjava_io_OutputStream_Z;
#pragma warning disable 0169
	/// <summary>
	/// Looked up by name from the Register attribute of the three-argument byte-array RemoveIPTC,
	/// and built lazily the same way as the two-argument handler.
	/// </summary>
	static Delegate GetRemoveIPTC_arrayBLjava_io_OutputStream_ZHandler ()
	{
		if (cb_removeIPTC_arrayBLjava_io_OutputStream_Z == null)
			cb_removeIPTC_arrayBLjava_io_OutputStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_RemoveIPTC_arrayBLjava_io_OutputStream_Z);
		return cb_removeIPTC_arrayBLjava_io_OutputStream_Z;
	}

	/// <summary>
	/// Same flow as the two-argument entry point, except that removeSegment arrives as a JNI
	/// boolean and is passed through unchanged.
	/// </summary>
	static void n_RemoveIPTC_arrayBLjava_io_OutputStream_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, bool removeSegment)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var src = (byte[]?) JNIEnv.GetArray (native_src, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		// The flag goes to the override unchanged. Afterward the array copy-back below keeps
		// Java's buffer in step with any managed edits.
		__this.RemoveIPTC (src, os, removeSegment);
		if (src != null)
			JNIEnv.CopyArray (src, native_src);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::Android.Runtime.Register ("removeIPTC", "([BLjava/io/OutputStream;Z)V", "GetRemoveIPTC_arrayBLjava_io_OutputStream_ZHandler")]
	public virtual unsafe void RemoveIPTC (byte[]? src, global::System.IO.Stream? os, bool removeSegment)
	{
		IntPtr native_src = JNIEnv.NewArray (src);
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (native_os);
				// The boolean goes last to match the "Z" at the end of the signature string. It
				// needs no reference cleanup.
				__args [2] = new JniArgumentValue (removeSegment);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIPTC.([BLjava/io/OutputStream;Z)V", this, __args);
		} finally {
			if (src != null) {
				// Copy-back and release happen only for a non-null buffer, which is the same rule
				// as in the two-argument form.
				JNIEnv.CopyArray (native_src, src);
				JNIEnv.DeleteLocalRef (native_src);
			}
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (src);
			GC.KeepAlive (os);
		}
	}


	/// <summary>
	/// Cached callback for the overload taking a Java File and an output stream.
	/// </summary>
	static  Delegate? cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_;
#pragma warning disable 0169
	/// <summary>
	/// Resolved by name from the Register attribute on the File overload. The delegate is created
	/// on first request.
	/// </summary>
	static Delegate GetRemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_Handler ()
	{
		if (cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_ == null)
			cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_);
		return cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_;
	}

	/// <summary>
	/// Entry point from Java for the File overload. It has no array to copy back, because a File is
	/// passed as an object reference.
	/// </summary>
	static void n_RemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Finds or creates the managed wrapper for the Java File without taking over the caller's
		// reference.
		var src = global::Java.Lang.Object.GetObject<Java.IO.File> (native_src, JniHandleOwnership.DoNotTransfer)!;
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		__this.RemoveIPTC (src, os);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::Android.Runtime.Register ("removeIPTC", "(Ljava/io/File;Ljava/io/OutputStream;)V", "GetRemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_Handler")]
	public virtual unsafe void RemoveIPTC (global::Java.IO.File? src, global::System.IO.Stream? os)
	{
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [2];
				// A null src becomes a zero handle, which Java receives as null. Whatever Java
				// does with a null File decides the outcome.
				__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (native_os);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIPTC.(Ljava/io/File;Ljava/io/OutputStream;)V", this, __args);
		} finally {
			// Only the stream adapter's local reference was created here, so it is the only one
			// released.
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (src);
			GC.KeepAlive (os);
		}
	}


	/// <summary>
	/// Cached callback for the File overload with the extra boolean.
	/// </summary>
	static  Delegate? cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_Z;
#pragma warning disable 0169
	static Delegate GetRemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_ZHandler ()
	{
		if (cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_Z == null)
			cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_RemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_Z);
		return cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_Z;
	}

	/// <summary>
	/// Same flow as the two-argument File entry point, with removeSegment forwarded to the
	/// override.
	/// </summary>
	static void n_RemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, bool removeSegment)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var src = global::Java.Lang.Object.GetObject<Java.IO.File> (native_src, JniHandleOwnership.DoNotTransfer)!;
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		__this.RemoveIPTC (src, os, removeSegment);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::Android.Runtime.Register ("removeIPTC", "(Ljava/io/File;Ljava/io/OutputStream;Z)V", "GetRemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_ZHandler")]
	public virtual unsafe void RemoveIPTC (global::Java.IO.File? src, global::System.IO.Stream? os, bool removeSegment)
	{
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (native_os);
				// The boolean sits in the third slot, after the File handle and the stream
				// adapter, matching the JNI signature.
				__args [2] = new JniArgumentValue (removeSegment);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIPTC.(Ljava/io/File;Ljava/io/OutputStream;Z)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (src);
			GC.KeepAlive (os);
		}
	}


	/// <summary>
	/// Cached callback for the overload that reads from an input stream.
	/// </summary>
	static  Delegate? cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
	static Delegate GetRemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
	{
		if (cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
			cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_);
		return cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_;
	}

	/// <summary>
	/// Entry point from Java for the stream-to-stream overload. Both Java streams are wrapped as
	/// .NET Streams before the override is called.
	/// </summary>
	static void n_RemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// InputStreamInvoker presents the Java InputStream as a readable .NET Stream. Reads from
		// it pull data from the Java side.
		var src = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_src, JniHandleOwnership.DoNotTransfer);
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		__this.RemoveIPTC (src, os);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::Android.Runtime.Register ("removeIPTC", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "GetRemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Handler")]
	public virtual unsafe void RemoveIPTC (global::System.IO.Stream? src, global::System.IO.Stream? os)
	{
		// Returns a local reference to a Java InputStream adapter wrapped around src.
		IntPtr native_src = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (src);
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (native_os);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIPTC.(Ljava/io/InputStream;Ljava/io/OutputStream;)V", this, __args);
		} finally {
			// Both adapters were created in this call, so both local references are released, and
			// released even if Java throws.
			JNIEnv.DeleteLocalRef (native_src);
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (src);
			GC.KeepAlive (os);
		}
	}


	/// <summary>
	/// Cached callback for the stream overload with the extra boolean.
	/// </summary>
	static  Delegate? cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Z;
#pragma warning disable 0169
	static Delegate GetRemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ZHandler ()
	{
		if (cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Z == null)
			cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_RemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Z);
		return cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Z;
	}

	/// <summary>
	/// Same as the stream-to-stream entry point, with removeSegment passed through.
	/// </summary>
	static void n_RemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, bool removeSegment)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var src = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_src, JniHandleOwnership.DoNotTransfer);
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		__this.RemoveIPTC (src, os, removeSegment);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::Android.Runtime.Register ("removeIPTC", "(Ljava/io/InputStream;Ljava/io/OutputStream;Z)V", "GetRemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ZHandler")]
	public virtual unsafe void RemoveIPTC (global::System.IO.Stream? src, global::System.IO.Stream? os, bool removeSegment)
	{
		IntPtr native_src = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (src);
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (native_os);
				__args [2] = new JniArgumentValue (removeSegment);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIPTC.(Ljava/io/InputStream;Ljava/io/OutputStream;Z)V", this, __args);
		} finally {
			// Both adapter local references are released. The managed streams themselves are
			// neither closed nor disposed here.
			JNIEnv.DeleteLocalRef (native_src);
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (src);
			GC.KeepAlive (os);
		}
	}


	/// <summary>
	/// Cached callback for the overload taking a ByteSource.
	/// </summary>
	static  Delegate? cb_removeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_;
#pragma warning disable 0169
	static Delegate GetRemoveIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Handler ()
	{
		if (cb_removeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_ == null)
			cb_removeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_);
		return cb_removeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_;
	}

	/// <summary>
	/// Entry point from Java for the ByteSource overload. ByteSource is a bound Java type, so it is
	/// rebuilt as its managed wrapper rather than converted.
	/// </summary>
	static void n_RemoveIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_os)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Finds or creates the managed ByteSource wrapper for the Java object, without taking over
		// the caller's reference.
		var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		__this.RemoveIPTC (byteSource, os);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::Android.Runtime.Register ("removeIPTC", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;)V", "GetRemoveIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Handler")]
	public virtual unsafe void RemoveIPTC (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.IO.Stream? os)
	{
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [2];
				// A null byteSource becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_os);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIPTC.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_os);
			// Keeps the ByteSource wrapper alive through the call, since only its raw handle was
			// passed to Java.
			GC.KeepAlive (byteSource);
			GC.KeepAlive (os);
		}
	}


	/// <summary>
	/// Cached callback for the ByteSource overload with the extra boolean.
	/// </summary>
	static  Delegate? cb_removeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Z;
#pragma warning disable 0169
	static Delegate GetRemoveIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_ZHandler ()
	{
		if (cb_removeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Z == null)
			cb_removeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_RemoveIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Z);
		return cb_removeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Z;
	}

	/// <summary>
	/// Same as the two-argument ByteSource entry point, with removeSegment forwarded.
	/// </summary>
	static void n_RemoveIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_os, bool removeSegment)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		__this.RemoveIPTC (byteSource, os, removeSegment);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "<Pending>")]
	[global::Android.Runtime.Register ("removeIPTC", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Z)V", "GetRemoveIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_ZHandler")]
	public virtual unsafe void RemoveIPTC (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.IO.Stream? os, bool removeSegment)
	{
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_os);
				__args [2] = new JniArgumentValue (removeSegment);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIPTC.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Z)V", this, __args);
		} finally {
			// Only the output-stream adapter's local reference needs releasing. The ByteSource
			// handle belongs to its wrapper.
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (byteSource);
			GC.KeepAlive (os);
		}
	}


	/// <summary>
	/// Cached callback for writeIPTC with a byte array, an output stream and a PhotoshopApp13Data
	/// object.
	/// </summary>
	static  Delegate? cb_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
#pragma warning disable 0169
	/// <summary>
	/// Resolved by name from the Register attribute on the byte-array WriteIPTC overload, and built
	/// lazily.
	/// </summary>
	static Delegate GetWriteIPTC_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler ()
	{
		if (cb_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ == null)
			cb_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_WriteIPTC_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_);
		return cb_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
	}

	/// <summary>
	/// Entry point from Java for the three-argument byte-array writeIPTC. It marshals the buffer,
	/// the stream and the data object, then calls the override.
	/// </summary>
	static void n_WriteIPTC_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, IntPtr native_newData)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var src = (byte[]?) JNIEnv.GetArray (native_src, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		// The PhotoshopApp13Data argument is a bound Java object, so it is wrapped, not copied.
		var newData = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (native_newData, JniHandleOwnership.DoNotTransfer)!;
		__this.WriteIPTC (src, os, newData);
		// As with removeIPTC, any changes the override makes to the buffer copy are written back
		// into the Java array.
		if (src != null)
			JNIEnv.CopyArray (src, native_src);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("writeIPTC", "([BLjava/io/OutputStream;Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)V", "GetWriteIPTC_arrayBLjava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler")]
	public virtual unsafe void WriteIPTC (byte[]? src, global::System.IO.Stream? os, global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data? newData)
	{
		IntPtr native_src = JNIEnv.NewArray (src);
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (native_os);
				// A null newData becomes a zero handle, so Java sees a null data argument.
				__args [2] = new JniArgumentValue (newData == null ? IntPtr.Zero : ((global::Java.Lang.Object) newData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIPTC.([BLjava/io/OutputStream;Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)V", this, __args);
		} finally {
			// Copy-back applies only to a non-null buffer, so a caller that passes an array sees
			// any bytes Java changed in it.
			if (src != null) {
				JNIEnv.CopyArray (native_src, src);
				JNIEnv.DeleteLocalRef (native_src);
			}
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (src);
			GC.KeepAlive (os);
			// newData has to stay reachable too, since only its raw handle went to Java.
			GC.KeepAlive (newData);
		}
	}


	/// <summary>
	/// Cached callback for writeIPTC with a File source.
	/// </summary>
	static  Delegate? cb_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
#pragma warning disable 0169
	static Delegate GetWriteIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler ()
	{
		if (cb_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ == null)
			cb_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_WriteIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_);
		return cb_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
	}

	/// <summary>
	/// Entry point from Java for the File form of writeIPTC. All three arguments are wrapped
	/// without taking over the caller's references.
	/// </summary>
	static void n_WriteIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, IntPtr native_newData)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var src = global::Java.Lang.Object.GetObject<Java.IO.File> (native_src, JniHandleOwnership.DoNotTransfer)!;
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		var newData = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (native_newData, JniHandleOwnership.DoNotTransfer)!;
		__this.WriteIPTC (src, os, newData);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("writeIPTC", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)V", "GetWriteIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler")]
	public virtual unsafe void WriteIPTC (global::Java.IO.File? src, global::System.IO.Stream? os, global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data? newData)
	{
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (native_os);
				// The data object follows the stream adapter, matching the order of the JNI
				// signature.
				__args [2] = new JniArgumentValue (newData == null ? IntPtr.Zero : ((global::Java.Lang.Object) newData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIPTC.(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (src);
			GC.KeepAlive (os);
			GC.KeepAlive (newData);
		}
	}


	/// <summary>
	/// Cached callback for writeIPTC with an input-stream source.
	/// </summary>
	static  Delegate? cb_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
#pragma warning disable 0169
	static Delegate GetWriteIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler ()
	{
		if (cb_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ == null)
			cb_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_WriteIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_);
		return cb_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
	}

	/// <summary>
	/// Entry point from Java for the stream form of writeIPTC. The Java input and output streams
	/// become .NET Streams, and the data object becomes its wrapper.
	/// </summary>
	static void n_WriteIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_os, IntPtr native_newData)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var src = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_src, JniHandleOwnership.DoNotTransfer);
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		var newData = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (native_newData, JniHandleOwnership.DoNotTransfer)!;
		__this.WriteIPTC (src, os, newData);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("writeIPTC", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)V", "GetWriteIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler")]
	public virtual unsafe void WriteIPTC (global::System.IO.Stream? src, global::System.IO.Stream? os, global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data? newData)
	{
		// A local reference to the input adapter, which must be released in finally.
		IntPtr native_src = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (src);
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (native_os);
				__args [2] = new JniArgumentValue (newData == null ? IntPtr.Zero : ((global::Java.Lang.Object) newData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIPTC.(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)V", this, __args);
		} finally {
			// Both adapter references are released after the call, on success and on exception
			// alike.
			JNIEnv.DeleteLocalRef (native_src);
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (src);
			GC.KeepAlive (os);
			GC.KeepAlive (newData);
		}
	}


	/// <summary>
	/// Cached callback for writeIPTC with a ByteSource source.
	/// </summary>
	static  Delegate? cb_writeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
#pragma warning disable 0169
	static Delegate GetWriteIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler ()
	{
		if (cb_writeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ == null)
			cb_writeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_WriteIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_);
		return cb_writeIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_;
	}

	/// <summary>
	/// Entry point from Java for the ByteSource form of writeIPTC. It wraps all three arguments and
	/// calls the override.
	/// </summary>
	static void n_WriteIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native_os, IntPtr native_newData)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
		var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
		var newData = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data> (native_newData, JniHandleOwnership.DoNotTransfer)!;
		__this.WriteIPTC (byteSource, os, newData);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("writeIPTC", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)V", "GetWriteIPTC_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_io_OutputStream_Lorg_apache_commons_imaging_formats_jpeg_iptc_PhotoshopApp13Data_Handler")]
	public virtual unsafe void WriteIPTC (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource, global::System.IO.Stream? os, global::Org.Apache.Commons.Imaging.Formats.Jpeg.Iptc.PhotoshopApp13Data? newData)
	{
		IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
		try {
			var __args = stackalloc JniArgumentValue [3];
				// Each nullable object argument becomes a zero handle when null, so Java receives
				// null for it.
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_os);
				__args [2] = new JniArgumentValue (newData == null ? IntPtr.Zero : ((global::Java.Lang.Object) newData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIPTC.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/io/OutputStream;Lorg/apache/commons/imaging/formats/jpeg/iptc/PhotoshopApp13Data;)V", this, __args);
		} finally {
			// Only the stream adapter's local reference is released. byteSource and newData stay
			// alive through KeepAlive until the call has returned.
			JNIEnv.DeleteLocalRef (native_os);
			GC.KeepAlive (byteSource);
			GC.KeepAlive (os);
			GC.KeepAlive (newData);
		}
	}

}
