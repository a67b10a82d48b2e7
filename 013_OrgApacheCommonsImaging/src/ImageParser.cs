/*
 * Makes a Java image parser class usable from managed code as an abstract class, with calls
 * crossing JNI in both directions. Calls from managed code into Java work the same way in every
 * wrapper method: it converts its arguments to JNI references, calls the Java method by name and
 * signature through the shared _members table, converts the result back, and then releases any
 * temporary references in a finally block. Calls from Java into managed code go through a static
 * handler getter for each abstract or overridable method. The getter lazily builds and caches a
 * delegate around an n_ method, which maps raw handles to managed objects and calls the managed
 * member. This is how a managed subclass supplies the abstract members. Byte arrays are copied
 * into Java before a call and copied back afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging {

	/// <java-name>org/apache/commons/imaging/ImageParser</java-name>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/ImageParser", DoNotGenerateAcw=true)]
	public abstract class ImageParser : global::Org.Apache.Commons.Imaging.Common.BinaryFileParser {

		/// <summary>
		/// Cached delegate for the Java-to-managed path of DefaultExtension. It stays null until
		/// GetGetDefaultExtensionHandler first runs, and is reused after that.
		/// </summary>
		static Delegate? cb_getDefaultExtension;
		/// <summary>
		/// Abstract, so a managed subclass must supply it. Java reads it through
		/// n_GetDefaultExtension, which the Register attribute's handler name links to this
		/// property.
		/// </summary>
		public abstract unsafe string? DefaultExtension {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get;
		}

		/// <summary>
		/// Cached delegate for Name, filled lazily by GetGetNameHandler in the same way as the
		/// default-extension delegate.
		/// </summary>
		static Delegate? cb_getName;
		/// <summary>
		/// Abstract. When Java calls getName on a managed subclass instance, n_GetName reads this
		/// property and turns its value into a Java string.
		/// </summary>
		public abstract unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller, so passing the wrong value
		/// can leak or double-release the handle.
		/// </summary>
		protected ImageParser (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// One per-class table that resolves and caches JNI class, method and constructor ids,
		/// keyed by the signature strings used below. Every instance call, static call and
		/// constructor call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/imaging/ImageParser", typeof (ImageParser));

		/// <summary>
		/// Hides the base class's class_ref, so code in this assembly that asks for the Java class
		/// handle gets this class rather than the parent parser class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads the handle from the peer type held in _members, so the class is looked up
				// once and shared with every call that follows.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base wrapper uses this member table to resolve its own inherited Java calls, which
		/// is why this property returns this class's table instead of the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The runtime compares an instance's type against this class handle when choosing
			// between virtual and nonvirtual dispatch. Returning the wrong class would send
			// overridden calls to the wrong implementation.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass. It is the managed type matched to the
			// Java class in _members.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/constructor[@name='ImageParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle. If a handle is attached anyway by the
			// time this line runs, the Java object already exists, and creating a second one would
			// orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, not this abstract class, so creation can follow a managed
			// subclass. The returned local reference is still only a reference; the Java
			// constructor has not run yet.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the local reference here. The handle must be set before
			// FinishCreateInstance, because the Java constructor may call back into managed code
			// through this object.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object whose handle was just attached,
			// which completes the two-step creation begun above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate used when Java calls the abstract GetAcceptedExtensions on a managed
		/// subclass. GetGetAcceptedExtensionsHandler fills it on first use.
		/// </summary>
		static Delegate? cb_getAcceptedExtensions;
		/// <summary>
		/// Cached delegate for the abstract GetAcceptedTypes, created lazily by
		/// GetGetAcceptedTypesHandler.
		/// </summary>
		static Delegate? cb_getAcceptedTypes;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected abstract string[]? GetAcceptedExtensions ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/commons/imaging/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected abstract global::Org.Apache.Commons.Imaging.IImageFormat[]? GetAcceptedTypes ();

		/// <summary>
		/// The runtime looks this method up by the name given in the DefaultExtension Register
		/// attribute. It builds the delegate on the first call and hands back the same instance
		/// after that.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			// The null check means the wrapper delegate is created on the first request rather
			// than on every one. JNINativeWrapper.CreateDelegate wraps n_GetDefaultExtension with
			// the runtime's own handling for calls arriving from Java.
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Entry point from Java. native__this is mapped to the managed peer with DoNotTransfer
		/// because the JVM still owns that reference for the length of the native call.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string, and its local reference is returned to
			// Java as the call's result.
			return JNIEnv.NewString (__this.DefaultExtension);
		}

		/// <summary>
		/// Handler getter named in the Name Register attribute. It uses the same lazy, cached
		/// delegate pattern as GetGetDefaultExtensionHandler.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			// The delegate is created only when the field is still null, so repeated registrations
			// reuse it.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java calls this when getName runs on an instance whose Java class is backed by a managed
		/// subclass.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed wrapper for the calling Java object without taking
			// ownership of the reference it was given.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Name value into a new Java string reference, which becomes the return
			// value seen by Java.
			return JNIEnv.NewString (__this.Name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='canAcceptExtension' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("canAcceptExtension", "(Ljava/io/File;)Z", "")]
		protected unsafe bool CanAcceptExtension (global::Java.IO.File? file)
		{
			// The lookup key joins the Java method name and its JNI signature. A Java File
			// parameter returning a boolean is told apart from the String overload below only by
			// this text.
			const string __id = "canAcceptExtension.(Ljava/io/File;)Z";
			try {
				// Reserves one JNI argument slot on the stack for the single parameter, so the
				// call makes no heap allocation.
				var __args = stackalloc JniArgumentValue [1];
				// A null file is sent as a zero handle, which Java sees as null. The Java method
				// then decides how to handle that.
				__args [0] = new JniArgumentValue ((object) file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// Nonvirtual dispatch always runs the Java class's own canAcceptExtension. No
				// handler is registered for this method, so managed code cannot override what Java
				// does here.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the File wrapper reachable until the call returns. If it were collected
				// mid-call, its Java reference could be released while Java is still using it.
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='canAcceptExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("canAcceptExtension", "(Ljava/lang/String;)Z", "")]
		protected unsafe bool CanAcceptExtension (string? fileName)
		{
			// The String overload uses its own signature key, so it resolves to a separate Java
			// method id from the File overload.
			const string __id = "canAcceptExtension.(Ljava/lang/String;)Z";
			// Creates a Java string holding a copy of fileName. That local reference belongs to
			// this method and has to be freed.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The new string reference goes straight into the single argument slot.
				__args [0] = new JniArgumentValue (native_fileName);
				// Calls the base Java implementation directly, as the File overload does.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// Runs whether the call returns or throws. Without it, each call would leave one
				// Java string local reference behind.
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		/// <summary>
		/// Cached delegate for the overridable CanAcceptType, used when Java dispatches
		/// canAcceptType to a managed override.
		/// </summary>
		static Delegate? cb_canAcceptType_Lorg_apache_commons_imaging_ImageFormat_;
		/// <summary>
		/// Handler getter named in the CanAcceptType Register attribute. The delegate is built once
		/// and reused after that.
		/// </summary>
		static Delegate GetCanAcceptType_Lorg_apache_commons_imaging_ImageFormat_Handler ()
		{
			// The null check keeps delegate creation to the first request.
			if (cb_canAcceptType_Lorg_apache_commons_imaging_ImageFormat_ == null)
				cb_canAcceptType_Lorg_apache_commons_imaging_ImageFormat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanAcceptType_Lorg_apache_commons_imaging_ImageFormat_);
			return cb_canAcceptType_Lorg_apache_commons_imaging_ImageFormat_;
		}

		/// <summary>
		/// Called from Java with the receiver and one ImageFormat reference. Both are wrapped
		/// without taking ownership, and the result is returned to Java as a boolean.
		/// </summary>
		static bool n_CanAcceptType_Lorg_apache_commons_imaging_ImageFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ImageFormat argument is wrapped through the IImageFormat interface type, so any
			// Java object implementing it can be passed on to the managed method.
			var type = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.IImageFormat> (native_type, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual managed method, which reaches a subclass override if one exists.
			bool __ret = __this.CanAcceptType (type);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='canAcceptType' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.ImageFormat']]"
		[Register ("canAcceptType", "(Lorg/apache/commons/imaging/ImageFormat;)Z", "GetCanAcceptType_Lorg_apache_commons_imaging_ImageFormat_Handler")]
		public virtual unsafe bool CanAcceptType (global::Org.Apache.Commons.Imaging.IImageFormat type)
		{
			// Key for the single-argument canAcceptType overload that takes an ImageFormat.
			const string __id = "canAcceptType.(Lorg/apache/commons/imaging/ImageFormat;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to get its handle, and null
				// becomes a zero handle.
				__args [0] = new JniArgumentValue ((object) type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Virtual dispatch lets a Java subclass or managed override answer. A managed
				// override that calls base reaches this line and then the Java implementation.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the format wrapper alive for the whole call so its reference stays valid.
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='dumpImageFile' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("dumpImageFile", "([B)Ljava/lang/String;", "")]
		public unsafe string? DumpImageFile (byte[]? bytes)
		{
			// Key for the overload that takes a raw byte array and returns a dump string.
			const string __id = "dumpImageFile.([B)Ljava/lang/String;";
			// Copies the managed bytes into a new Java byte array. For a 4-byte input, Java
			// receives its own 4-element copy, not the managed memory.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The Java array reference is passed as the only argument.
				__args [0] = new JniArgumentValue (native_bytes);
				// Nonvirtual, so the base Java dumpImageFile always runs for this overload.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString takes over the returned local reference, converts the Java string to a
				// managed one, and frees that reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// With a null input there is no Java array to read back or delete, so both steps
				// are skipped.
				if (bytes != null) {
					// Copies the Java array back over the managed array, so any byte Java changed
					// during the call appears in the caller's array. Both arrays have the same
					// length.
					JNIEnv.CopyArray (native_bytes, bytes);
					// Frees the local array reference once its contents have been copied back.
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array alive until the copy-back above is finished.
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='dumpImageFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("dumpImageFile", "(Ljava/io/File;)Ljava/lang/String;", "")]
		public unsafe string? DumpImageFile (global::Java.IO.File? file)
		{
			// Key for the overload that takes a File and returns a dump string.
			const string __id = "dumpImageFile.(Ljava/io/File;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null File becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((object) file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// Calls the Java implementation directly. It has no handler, so Java never calls
				// back into managed code for this overload.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Java string is converted, and its local reference is released by
				// GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The File wrapper must stay reachable until the Java call has finished with its
				// handle.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument dumpImageFile that writes to a PrintWriter. It is
		/// the only dumpImageFile overload that can be overridden from Java.
		/// </summary>
		static Delegate? cb_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		/// <summary>
		/// Handler getter named in the Register attribute of the PrintWriter and ByteSource
		/// overload. The delegate is built once.
		/// </summary>
		static Delegate GetDumpImageFile_Ljava_io_PrintWriter_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler ()
		{
			// The null check avoids building a new wrapper delegate on each request.
			if (cb_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ == null)
				cb_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_DumpImageFile_Ljava_io_PrintWriter_Lorg_apache_commons_imaging_common_bytesource_ByteSource_);
			return cb_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		}

		/// <summary>
		/// Java enters here with the writer and byte source. Both are wrapped with DoNotTransfer
		/// and passed to the managed method, which may be a subclass override.
		/// </summary>
		static bool n_DumpImageFile_Ljava_io_PrintWriter_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pw, IntPtr native_byteSource)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pw = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_pw, JniHandleOwnership.DoNotTransfer)!;
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			// The boolean result of the managed call is returned to Java unchanged.
			bool __ret = __this.DumpImageFile (pw, byteSource);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='dumpImageFile' and count(parameter)=2 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='org.apache.commons.imaging.common.bytesource.ByteSource']]"
		[Register ("dumpImageFile", "(Ljava/io/PrintWriter;Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Z", "GetDumpImageFile_Ljava_io_PrintWriter_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler")]
		public virtual unsafe bool DumpImageFile (global::Java.IO.PrintWriter? pw, global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource)
		{
			// Key for the two-parameter overload that returns a boolean.
			const string __id = "dumpImageFile.(Ljava/io/PrintWriter;Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Z";
			try {
				// Two stack slots, one for the writer and one for the byte source, in the Java
				// parameter order.
				var __args = stackalloc JniArgumentValue [2];
				// The PrintWriter handle is taken through Java.Lang.Object, and null becomes a
				// zero handle.
				__args [0] = new JniArgumentValue ((object) pw == null ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				// The byte source must go in the second slot; swapping the slots would pass the
				// wrong object for each parameter.
				__args [1] = new JniArgumentValue ((object) byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				// Virtual dispatch lets an override of this method run. The managed path back in
				// is
				// n_DumpImageFile_Ljava_io_PrintWriter_Lorg_apache_commons_imaging_common_bytesource_ByteSource_.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive to the end of the call, since Java holds only their
				// raw handles.
				GC.KeepAlive (pw);
				GC.KeepAlive (byteSource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='dumpImageFile' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource']]"
		[Register ("dumpImageFile", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Ljava/lang/String;", "")]
		public unsafe string? DumpImageFile (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource)
		{
			// Key for the overload that takes a ByteSource and returns a string.
			const string __id = "dumpImageFile.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null byte source becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((object) byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				// Nonvirtual, so this overload always runs the base Java code.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Java string becomes a managed string, and its local reference is
				// freed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the byte source wrapper reachable until Java returns.
				GC.KeepAlive (byteSource);
			}
		}

		/// <summary>
		/// Handler getter for the protected abstract GetAcceptedExtensions. This path is the only
		/// way Java reaches a managed implementation of it.
		/// </summary>
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			// The delegate is created once, when the field is still null.
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		/// <summary>
		/// Java calls this to get the accepted extensions from a managed subclass.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string array is copied into a new Java String array, and that array's
			// local reference is returned to Java.
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}

		/// <summary>
		/// Handler getter for the abstract GetAcceptedTypes. It uses the same lazy caching as the
		/// other getters.
		/// </summary>
		static Delegate GetGetAcceptedTypesHandler ()
		{
			// The delegate is created only on the first request.
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		/// <summary>
		/// Java calls this to get the accepted image formats from a managed subclass.
		/// </summary>
		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed IImageFormat array to a Java array of those objects, using each
			// element's Java reference.
			return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.IImageFormat> (__this.GetAcceptedTypes ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getAllImageParsers' and count(parameter)=0]"
		[Register ("getAllImageParsers", "()[Lorg/apache/commons/imaging/ImageParser;", "")]
		public static unsafe global::Org.Apache.Commons.Imaging.ImageParser[]? GetAllImageParsers ()
		{
			// Static key. There is no receiver, and the signature has no parameters.
			const string __id = "getAllImageParsers.()[Lorg/apache/commons/imaging/ImageParser;";
			// Static call through the class's member table. Passing null for the arguments means
			// an empty argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray takes over the returned array reference and builds a managed array,
			// wrapping each element as an ImageParser. A null Java result gives null.
			return (global::Org.Apache.Commons.Imaging.ImageParser[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.ImageParser));
		}

		/// <summary>
		/// Cached delegate for the overridable GetBufferedImageFactory, used when Java dispatches
		/// to a managed override.
		/// </summary>
		static Delegate? cb_getBufferedImageFactory_Ljava_util_Map_;
		/// <summary>
		/// Handler getter named in the GetBufferedImageFactory Register attribute.
		/// </summary>
		static Delegate GetGetBufferedImageFactory_Ljava_util_Map_Handler ()
		{
			// The delegate is built lazily and cached in the field.
			if (cb_getBufferedImageFactory_Ljava_util_Map_ == null)
				cb_getBufferedImageFactory_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBufferedImageFactory_Ljava_util_Map_);
			return cb_getBufferedImageFactory_Ljava_util_Map_;
		}

		/// <summary>
		/// Java enters here with the receiver and a Map reference. The Map is wrapped so the
		/// managed method can read it as a dictionary.
		/// </summary>
		static IntPtr n_GetBufferedImageFactory_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the Java Map without taking over the caller's
			// reference.
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			// The returned factory is given to Java as a new local reference, which Java then
			// owns.
			return JNIEnv.ToLocalJniHandle( __this.GetBufferedImageFactory (@params));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getBufferedImageFactory' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("getBufferedImageFactory", "(Ljava/util/Map;)Lorg/apache/commons/imaging/common/BufferedImageFactory;", "GetGetBufferedImageFactory_Ljava_util_Map_Handler")]
		protected virtual unsafe global::Org.Apache.Commons.Imaging.Common.IBufferedImageFactory? GetBufferedImageFactory (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Key for getBufferedImageFactory, which takes a Map and returns a factory object.
			const string __id = "getBufferedImageFactory.(Ljava/util/Map;)Lorg/apache/commons/imaging/common/BufferedImageFactory;";
			// Turns the dictionary into a Java Map local reference. The finally block releases
			// that reference, so the conversion must happen before the try.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				// Virtual dispatch, so a Java or managed override of this protected method
				// answers.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned factory through its interface type and takes over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IBufferedImageFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Map reference whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the managed dictionary alive until the Java side is done with the Map
				// built from it.
				global::System.GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getFormatCompliance' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getFormatCompliance", "([B)Lorg/apache/commons/imaging/FormatCompliance;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.FormatCompliance? GetFormatCompliance (byte[]? bytes)
		{
			// Key for the byte-array overload that returns a FormatCompliance object.
			const string __id = "getFormatCompliance.([B)Lorg/apache/commons/imaging/FormatCompliance;";
			// The input bytes are copied into a fresh Java array for the call.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				// Calls the base Java implementation directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Java object is wrapped as a FormatCompliance, and the wrapper takes
				// over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and delete only happen when a Java array was actually created from
				// non-null input.
				if (bytes != null) {
					// Writes any changes Java made to the array back into the caller's managed
					// array.
					JNIEnv.CopyArray (native_bytes, bytes);
					// Frees the Java array reference after the copy-back.
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// The managed array must stay alive through the copy-back.
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getFormatCompliance' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getFormatCompliance", "(Ljava/io/File;)Lorg/apache/commons/imaging/FormatCompliance;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.FormatCompliance? GetFormatCompliance (global::Java.IO.File? file)
		{
			// Key for the File overload that returns a FormatCompliance object.
			const string __id = "getFormatCompliance.(Ljava/io/File;)Lorg/apache/commons/imaging/FormatCompliance;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null File is passed as a zero handle.
				__args [0] = new JniArgumentValue ((object) file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// Nonvirtual call to the Java implementation. This overload has no handler for
				// overriding.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the File wrapper alive for the length of the call.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Cached delegate for the overridable ByteSource overload of GetFormatCompliance.
		/// </summary>
		static Delegate? cb_getFormatCompliance_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		/// <summary>
		/// Handler getter named in the Register attribute of the ByteSource GetFormatCompliance
		/// overload.
		/// </summary>
		static Delegate GetGetFormatCompliance_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler ()
		{
			// Builds the delegate only when none is cached yet.
			if (cb_getFormatCompliance_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ == null)
				cb_getFormatCompliance_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFormatCompliance_Lorg_apache_commons_imaging_common_bytesource_ByteSource_);
			return cb_getFormatCompliance_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		}

		/// <summary>
		/// Java enters here to reach a managed override of the ByteSource overload.
		/// </summary>
		static IntPtr n_GetFormatCompliance_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The byte source is wrapped without taking over the JVM-owned reference.
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a new local reference, which Java takes
			// ownership of.
			return JNIEnv.ToLocalJniHandle( __this.GetFormatCompliance (byteSource));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getFormatCompliance' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource']]"
		[Register ("getFormatCompliance", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/FormatCompliance;", "GetGetFormatCompliance_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.FormatCompliance? GetFormatCompliance (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource)
		{
			// Key for the ByteSource overload, the only GetFormatCompliance overload that can be
			// overridden.
			const string __id = "getFormatCompliance.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/FormatCompliance;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null byte source becomes a zero handle.
				__args [0] = new JniArgumentValue ((object) byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				// Virtual dispatch, so an override registered through the handler above is
				// reached.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper lookup takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the byte source wrapper alive during the call.
				GC.KeepAlive (byteSource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getICCProfileBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getICCProfileBytes", "([B)[B", "")]
		public unsafe byte[]? GetICCProfileBytes (byte[]? bytes)
		{
			// Key for the byte-array overload that returns profile bytes as a new byte array.
			const string __id = "getICCProfileBytes.([B)[B";
			// The input is copied into a Java array. The result further down is a separate array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				// Base Java implementation, called directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetArray copies the returned Java byte array into a new managed array and frees
				// the local reference. A null Java result gives null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only non-null input created a Java array that needs reading back and deleting.
				if (bytes != null) {
					// Any changes Java made to the input array are copied back into the caller's
					// array.
					JNIEnv.CopyArray (native_bytes, bytes);
					// Frees the input array reference after the copy-back.
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// The managed input array must stay alive until the copy-back has run.
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getICCProfileBytes", "([BLjava/util/Map;)[B", "")]
		public unsafe byte[]? GetICCProfileBytes (byte[]? bytes, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Key for the overload taking a byte array and a Map.
			const string __id = "getICCProfileBytes.([BLjava/util/Map;)[B";
			// Copies the input bytes into a Java array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			// Converts the dictionary into a Java Map. Both references created here are freed in
			// the finally block.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				// Two slots: the byte array first, then the Map, matching the Java signature.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (native__params);
				// Nonvirtual call to the base Java implementation.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Copies the result into a managed byte array and frees the returned reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Reads the Java array back only when the input was not null.
				if (bytes != null) {
					// Copies Java's changes back into the caller's array.
					JNIEnv.CopyArray (native_bytes, bytes);
					// Frees the input array reference.
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// The Map reference is freed on every path, independently of the byte array.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the input array reachable until the cleanup above has finished.
				GC.KeepAlive (bytes);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getICCProfileBytes' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getICCProfileBytes", "(Ljava/io/File;)[B", "")]
		public unsafe byte[]? GetICCProfileBytes (global::Java.IO.File? file)
		{
			// Key for the File overload that returns profile bytes.
			const string __id = "getICCProfileBytes.(Ljava/io/File;)[B";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null File becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((object) file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// Calls the Java method directly. There is no managed override path for this
				// overload.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Converts the returned Java byte array to a managed one and releases the returned
				// reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The File wrapper stays alive for the whole call.
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getICCProfileBytes", "(Ljava/io/File;Ljava/util/Map;)[B", "")]
		public unsafe byte[]? GetICCProfileBytes (global::Java.IO.File? file, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Key for the overload taking a File and a Map.
			const string __id = "getICCProfileBytes.(Ljava/io/File;Ljava/util/Map;)[B";
			// Only the Map needs a new reference. The File already has its own handle.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The File handle goes first and the Map second, as the signature requires.
				__args [0] = new JniArgumentValue ((object) file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (native__params);
				// Nonvirtual, so this convenience overload always runs the Java code.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Copies the result bytes into managed memory and frees the returned reference.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Frees the Map reference whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps both wrappers alive until the call and cleanup are done.
				GC.KeepAlive (file);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached delegate for the abstract ByteSource-and-Map GetICCProfileBytes, which managed
		/// subclasses must implement.
		/// </summary>
		static Delegate? cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		/// <summary>
		/// Handler getter named in the Register attribute of the abstract GetICCProfileBytes.
		/// </summary>
		static Delegate GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			// The delegate is built on first use and cached in the field.
			if (cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this to run a managed subclass's implementation of the abstract profile-bytes
		/// method.
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The first argument is wrapped as a ByteSource without taking over its reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The second argument is wrapped as a dictionary view over the Java Map. The JVM keeps
			// ownership of that reference.
			var p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The managed byte array result is copied into a new Java byte array, and that
			// reference is returned to Java.
			return JNIEnv.NewArray (__this.GetICCProfileBytes (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public abstract unsafe byte[]? GetICCProfileBytes (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getImageInfo", "([BLjava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo (byte[]? bytes, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Key for getImageInfo with a byte array and a Map.
			const string __id = "getImageInfo.([BLjava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
			// Copies the input bytes into a Java array owned by this method.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			// Builds the Java Map reference that the finally block will delete.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (native__params);
				// Calls the Java implementation directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned object as ImageInfo and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and deletion only apply when a Java array was created.
				if (bytes != null) {
					// Any changes Java made to the input bytes show up in the caller's array.
					JNIEnv.CopyArray (native_bytes, bytes);
					// Frees the input array reference.
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Always frees the Map reference.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the managed inputs alive until cleanup finishes.
				GC.KeepAlive (bytes);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getImageInfo", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo (global::Java.IO.File? file, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Key for getImageInfo with a File and a Map.
			const string __id = "getImageInfo.(Ljava/io/File;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;";
			// Builds the Map reference first so the finally block can free it.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The File handle goes in the first slot, and null becomes zero.
				__args [0] = new JniArgumentValue ((object) file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (native__params);
				// Nonvirtual call to the base Java method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the ImageInfo result and takes over its reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Map reference is released on every path.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the File wrapper alive until the call has returned.
				GC.KeepAlive (file);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getImageInfo' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource']]"
		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/ImageInfo;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource)
		{
			// Key for the single-argument ByteSource overload of getImageInfo.
			const string __id = "getImageInfo.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/ImageInfo;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null byte source becomes a zero handle.
				__args [0] = new JniArgumentValue ((object) byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				// Nonvirtual, so this overload is not reachable as a managed override from Java.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The wrapper lookup takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the byte source wrapper alive during the call.
				GC.KeepAlive (byteSource);
			}
		}

		/// <summary>
		/// Cached delegate for the abstract ByteSource-and-Map GetImageInfo.
		/// </summary>
		static Delegate? cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		/// <summary>
		/// Handler getter named in the Register attribute of the abstract GetImageInfo.
		/// </summary>
		static Delegate GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			// Builds the delegate once and reuses it after that.
			if (cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this to run a managed subclass's GetImageInfo implementation.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the first argument as a ByteSource, leaving its reference with the JVM.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the second argument as a dictionary over the Java Map, again without taking
			// ownership.
			var p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The resulting ImageInfo is returned to Java as a new local reference, which Java
			// owns.
			return JNIEnv.ToLocalJniHandle( __this.GetImageInfo (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getImageInfo", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/ImageInfo;", "GetGetImageInfo_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public abstract unsafe global::Org.Apache.Commons.Imaging.ImageInfo? GetImageInfo (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getMetadata' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getMetadata", "([B)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (byte[]? bytes)
		{
			// Key for getMetadata with a single byte array.
			const string __id = "getMetadata.([B)Lorg/apache/commons/imaging/common/ImageMetadata;";
			// Copies the bytes into a new Java array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				// Calls the base Java implementation directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the result through the IImageMetadata interface type and takes over its
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// With null input there is no Java array, so nothing is read back or deleted.
				if (bytes != null) {
					// Copies Java's changes back into the caller's array.
					JNIEnv.CopyArray (native_bytes, bytes);
					// Frees the input array reference.
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array alive until the copy-back has finished.
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getMetadata", "([BLjava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (byte[]? bytes, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Key for getMetadata with a byte array and a Map.
			const string __id = "getMetadata.([BLjava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			// Copies the input bytes into Java.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			// Converts the dictionary into a Java Map reference.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				// Two slots in signature order: the bytes, then the Map.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (native__params);
				// Nonvirtual call to the Java method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the metadata result and takes over its reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Reads back and frees the array only for non-null input.
				if (bytes != null) {
					// Copies changed bytes back into the managed array.
					JNIEnv.CopyArray (native_bytes, bytes);
					// Frees the input array reference.
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Always frees the Map reference.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the inputs alive until cleanup is complete.
				GC.KeepAlive (bytes);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getMetadata' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getMetadata", "(Ljava/io/File;)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (global::Java.IO.File? file)
		{
			// Key for getMetadata with a File.
			const string __id = "getMetadata.(Ljava/io/File;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null File becomes a zero handle.
				__args [0] = new JniArgumentValue ((object) file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// Calls the Java method directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the metadata result as IImageMetadata and takes over the reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The File wrapper stays alive until Java returns.
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getMetadata", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (global::Java.IO.File? file, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Key for getMetadata with a File and a Map.
			const string __id = "getMetadata.(Ljava/io/File;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			// The Map reference is created before the try so the finally block can always free it.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The File goes first, and null becomes a zero handle.
				__args [0] = new JniArgumentValue ((object) file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (native__params);
				// Nonvirtual call to the base Java implementation.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the metadata result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Map reference whatever the outcome.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps both wrappers alive through the call and cleanup.
				GC.KeepAlive (file);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getMetadata' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource']]"
		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/common/ImageMetadata;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? byteSource)
		{
			// Key for getMetadata with a single ByteSource.
			const string __id = "getMetadata.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/common/ImageMetadata;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null byte source becomes a zero handle.
				__args [0] = new JniArgumentValue ((object) byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				// Calls the Java implementation directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned metadata and takes over the reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.IImageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the byte source wrapper alive during the call.
				GC.KeepAlive (byteSource);
			}
		}

		/// <summary>
		/// Cached delegate for the abstract ByteSource-and-Map GetMetadata.
		/// </summary>
		static Delegate? cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		/// <summary>
		/// Handler getter named in the Register attribute of the abstract GetMetadata.
		/// </summary>
		static Delegate GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler ()
		{
			// Creates the delegate the first time it is requested.
			if (cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this to run a managed subclass's GetMetadata implementation.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the first argument as a ByteSource without taking over its reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Gives the managed code a dictionary view over the Java Map. The JVM keeps ownership
			// of that reference.
			var p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The metadata result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle( __this.GetMetadata (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getMetadata", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Lorg/apache/commons/imaging/common/ImageMetadata;", "GetGetMetadata_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler")]
		public abstract unsafe global::Org.Apache.Commons.Imaging.Common.IImageMetadata? GetMetadata (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging']/class[@name='ImageParser']/method[@name='isStrict' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("isStrict", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool IsStrict (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Static key. The only argument is the Map, and the result is a boolean.
			const string __id = "isStrict.(Ljava/util/Map;)Z";
			// Converts the dictionary into a Java Map reference for the static call.
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (@params);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				// The static call needs no receiver and returns the Java boolean directly.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Frees the Map reference after the call, including when it throws.
				JNIEnv.DeleteLocalRef (native__params);
				// Keeps the managed dictionary alive until the Java Map made from it is no longer
				// in use.
				GC.KeepAlive (@params);
			}
		}

	}
}
