using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg.Xmp {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists in the library, so no Java
	/// callable wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter", DoNotGenerateAcw=true)]
	public class JpegRewriter : global::Org.Apache.Commons.Imaging.Common.BinaryFileParser {

		/// <summary>
		/// The JNI handle of the Java class. It hides the base class's class_ref so that code in
		/// this class gets the right Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Method and field lookups resolve against this class's own member table, not the base
		/// class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime choose between a virtual and a
		/// non-virtual Java call. That choice keeps a managed override that calls its base
		/// implementation from looping back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This equals JpegRewriter only when the instance is not a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected JpegRewriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JpegRewriter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime is creating this object as the peer of an
			// existing Java instance. Creating a second Java object here would leave two Java
			// objects behind one managed wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass gets an instance of its own Java type
			// rather than the base JpegRewriter class.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Ownership of the new local reference moves to this wrapper. Do not delete that
			// reference separately.
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor only runs after the handle is set, so any callbacks it makes
			// into managed overrides can already find this object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Register attribute finds the handler by name, so renaming this getter without
		/// updating the attribute breaks the Java-to-managed override path.
		/// </summary>
		static Delegate cb_analyzeJFIF_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		static Delegate GetAnalyzeJFIF_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler ()
		{
			// The delegate is built on first use and then kept in a static field. That field keeps
			// it from being garbage collected while Java still holds the native entry point it was
			// registered as.
			if (cb_analyzeJFIF_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ == null)
				cb_analyzeJFIF_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AnalyzeJFIF_Lorg_apache_commons_imaging_common_bytesource_ByteSource_);
			return cb_analyzeJFIF_Lorg_apache_commons_imaging_common_bytesource_ByteSource_;
		}

		static IntPtr n_AnalyzeJFIF_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource)
		{
			var __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteSource = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyzeJFIF (byteSource));
		}

		/// <summary>
		/// Splits the JPEG from byteSource into the JFIFPieces holder. Subclasses may override it;
		/// Java then calls back through the registered handler.
		/// </summary>
		[global::Android.Runtime.Register ("analyzeJFIF", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPieces;", "GetAnalyzeJFIF_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Handler")]
		protected virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieces AnalyzeJFIF (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null byteSource reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("analyzeJFIF.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;)Lorg/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPieces;", this, __args);
				// The returned local reference is owned by the new wrapper. The null-forgiving
				// operator only silences the compiler; a null Java result still comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieces> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps byteSource reachable until the Java call returns. Otherwise its Java
				// object could be released while the call is still using it.
				GC.KeepAlive (byteSource);
			}
		}

		static Delegate cb_findPhotoshopApp13Segments_Ljava_util_List_;
		static Delegate GetFindPhotoshopApp13Segments_Ljava_util_List_Handler ()
		{
			if (cb_findPhotoshopApp13Segments_Ljava_util_List_ == null)
				cb_findPhotoshopApp13Segments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindPhotoshopApp13Segments_Ljava_util_List_);
			return cb_findPhotoshopApp13Segments_Ljava_util_List_;
		}

		static IntPtr n_FindPhotoshopApp13Segments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments)
		{
			var __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the references passed into a callback belong to the
			// Java caller. The callback must not free them.
			var segments = global::Android.Runtime.JavaList.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference, which JNI releases when the
			// native call returns.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FindPhotoshopApp13Segments (segments));
		}

		/// <summary>
		/// Returns a list of the segments for which the Photoshop APP13 test holds. Whether the
		/// input list itself is changed is decided by the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("findPhotoshopApp13Segments", "(Ljava/util/List;)Ljava/util/List;", "GetFindPhotoshopApp13Segments_Ljava_util_List_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T extends org.apache.commons.imaging.formats.jpeg.xmp.JpegRewriter.JFIFPiece"  })]
		protected virtual unsafe global::System.Collections.IList FindPhotoshopApp13Segments (global::System.Collections.IList segments)
		{
			// Converting the list creates a local JNI reference. The finally block deletes it,
			// because local references are limited per native frame and repeated calls would
			// otherwise use them up.
			IntPtr native_segments = global::Android.Runtime.JavaList.ToLocalJniHandle (segments);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segments);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findPhotoshopApp13Segments.(Ljava/util/List;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only this method's own reference is deleted. The managed segments list is left
				// alone.
				JNIEnv.DeleteLocalRef (native_segments);
				GC.KeepAlive (segments);
			}
		}

		static Delegate cb_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_;
		static Delegate GetInsertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_ == null)
				cb_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_);
			return cb_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_;
		}

		static IntPtr n_InsertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments, IntPtr native_newSegments)
		{
			var __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var segments = global::Android.Runtime.JavaList.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer);
			var newSegments = global::Android.Runtime.JavaList.FromJniHandle (native_newSegments, JniHandleOwnership.DoNotTransfer);
			// The typed wrapper is used because the Java method's result is declared as a list of
			// JFIFPiece.
			return global::Android.Runtime.JavaList<JpegRewriter.JFIFPiece>.ToLocalJniHandle (__this.InsertAfterLastAppSegments (segments, newSegments));
		}

		/// <summary>
		/// Returns a list with newSegments placed after the last application segment of segments.
		/// Both lists are passed to Java and then released.
		/// </summary>
		[global::Android.Runtime.Register ("insertAfterLastAppSegments", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;", "GetInsertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T extends org.apache.commons.imaging.formats.jpeg.xmp.JpegRewriter.JFIFPiece", "U extends org.apache.commons.imaging.formats.jpeg.xmp.JpegRewriter.JFIFPiece"  })]
		protected virtual unsafe global::System.Collections.Generic.IList<JpegRewriter.JFIFPiece> InsertAfterLastAppSegments (global::System.Collections.IList segments, global::System.Collections.IList newSegments)
		{
			IntPtr native_segments = global::Android.Runtime.JavaList.ToLocalJniHandle (segments);
			IntPtr native_newSegments = global::Android.Runtime.JavaList.ToLocalJniHandle (newSegments);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_segments);
				__args [1] = new JniArgumentValue (native_newSegments);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("insertAfterLastAppSegments.(Ljava/util/List;Ljava/util/List;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<JpegRewriter.JFIFPiece>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_segments);
				JNIEnv.DeleteLocalRef (native_newSegments);
				GC.KeepAlive (segments);
				GC.KeepAlive (newSegments);
			}
		}

		static Delegate cb_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_;
		static Delegate GetInsertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_ == null)
				cb_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_);
			return cb_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_;
		}

		static IntPtr n_InsertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments, IntPtr native_newSegments)
		{
			var __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var segments = global::Android.Runtime.JavaList.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer);
			var newSegments = global::Android.Runtime.JavaList.FromJniHandle (native_newSegments, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<JpegRewriter.JFIFPiece>.ToLocalJniHandle (__this.InsertBeforeFirstAppSegments (segments, newSegments));
		}

		/// <summary>
		/// Returns a list with newSegments placed before the first application segment of segments.
		/// </summary>
		[global::Android.Runtime.Register ("insertBeforeFirstAppSegments", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;", "GetInsertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T extends org.apache.commons.imaging.formats.jpeg.xmp.JpegRewriter.JFIFPiece", "U extends org.apache.commons.imaging.formats.jpeg.xmp.JpegRewriter.JFIFPiece"  })]
		protected virtual unsafe global::System.Collections.Generic.IList<JpegRewriter.JFIFPiece> InsertBeforeFirstAppSegments (global::System.Collections.IList segments, global::System.Collections.IList newSegments)
		{
			IntPtr native_segments = global::Android.Runtime.JavaList.ToLocalJniHandle (segments);
			IntPtr native_newSegments = global::Android.Runtime.JavaList.ToLocalJniHandle (newSegments);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_segments);
				__args [1] = new JniArgumentValue (native_newSegments);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("insertBeforeFirstAppSegments.(Ljava/util/List;Ljava/util/List;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<JpegRewriter.JFIFPiece>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_segments);
				JNIEnv.DeleteLocalRef (native_newSegments);
				GC.KeepAlive (segments);
				GC.KeepAlive (newSegments);
			}
		}

		static Delegate cb_removeExifSegments_Ljava_util_List_;
		static Delegate GetRemoveExifSegments_Ljava_util_List_Handler ()
		{
			if (cb_removeExifSegments_Ljava_util_List_ == null)
				cb_removeExifSegments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveExifSegments_Ljava_util_List_);
			return cb_removeExifSegments_Ljava_util_List_;
		}

		static IntPtr n_RemoveExifSegments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments)
		{
			var __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var segments = global::Android.Runtime.JavaList.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.RemoveExifSegments (segments));
		}

		/// <summary>
		/// Returns a list without the segments for which the EXIF test holds.
		/// </summary>
		[global::Android.Runtime.Register ("removeExifSegments", "(Ljava/util/List;)Ljava/util/List;", "GetRemoveExifSegments_Ljava_util_List_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T extends org.apache.commons.imaging.formats.jpeg.xmp.JpegRewriter.JFIFPiece"  })]
		protected virtual unsafe global::System.Collections.IList RemoveExifSegments (global::System.Collections.IList segments)
		{
			IntPtr native_segments = global::Android.Runtime.JavaList.ToLocalJniHandle (segments);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segments);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("removeExifSegments.(Ljava/util/List;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_segments);
				GC.KeepAlive (segments);
			}
		}

		static Delegate cb_removePhotoshopApp13Segments_Ljava_util_List_;
		static Delegate GetRemovePhotoshopApp13Segments_Ljava_util_List_Handler ()
		{
			if (cb_removePhotoshopApp13Segments_Ljava_util_List_ == null)
				cb_removePhotoshopApp13Segments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemovePhotoshopApp13Segments_Ljava_util_List_);
			return cb_removePhotoshopApp13Segments_Ljava_util_List_;
		}

		static IntPtr n_RemovePhotoshopApp13Segments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments)
		{
			var __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var segments = global::Android.Runtime.JavaList.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.RemovePhotoshopApp13Segments (segments));
		}

		/// <summary>
		/// Returns a list without the segments for which the Photoshop APP13 test holds.
		/// </summary>
		[global::Android.Runtime.Register ("removePhotoshopApp13Segments", "(Ljava/util/List;)Ljava/util/List;", "GetRemovePhotoshopApp13Segments_Ljava_util_List_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T extends org.apache.commons.imaging.formats.jpeg.xmp.JpegRewriter.JFIFPiece"  })]
		protected virtual unsafe global::System.Collections.IList RemovePhotoshopApp13Segments (global::System.Collections.IList segments)
		{
			IntPtr native_segments = global::Android.Runtime.JavaList.ToLocalJniHandle (segments);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segments);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("removePhotoshopApp13Segments.(Ljava/util/List;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_segments);
				GC.KeepAlive (segments);
			}
		}

		static Delegate cb_removeXmpSegments_Ljava_util_List_;
		static Delegate GetRemoveXmpSegments_Ljava_util_List_Handler ()
		{
			if (cb_removeXmpSegments_Ljava_util_List_ == null)
				cb_removeXmpSegments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveXmpSegments_Ljava_util_List_);
			return cb_removeXmpSegments_Ljava_util_List_;
		}

		static IntPtr n_RemoveXmpSegments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments)
		{
			var __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var segments = global::Android.Runtime.JavaList.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.RemoveXmpSegments (segments));
		}

		/// <summary>
		/// Returns a list without the segments for which the XMP test holds.
		/// </summary>
		[global::Android.Runtime.Register ("removeXmpSegments", "(Ljava/util/List;)Ljava/util/List;", "GetRemoveXmpSegments_Ljava_util_List_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T extends org.apache.commons.imaging.formats.jpeg.xmp.JpegRewriter.JFIFPiece"  })]
		protected virtual unsafe global::System.Collections.IList RemoveXmpSegments (global::System.Collections.IList segments)
		{
			IntPtr native_segments = global::Android.Runtime.JavaList.ToLocalJniHandle (segments);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segments);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("removeXmpSegments.(Ljava/util/List;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_segments);
				GC.KeepAlive (segments);
			}
		}

		static Delegate cb_writeSegments_Ljava_io_OutputStream_Ljava_util_List_;
		static Delegate GetWriteSegments_Ljava_io_OutputStream_Ljava_util_List_Handler ()
		{
			if (cb_writeSegments_Ljava_io_OutputStream_Ljava_util_List_ == null)
				cb_writeSegments_Ljava_io_OutputStream_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteSegments_Ljava_io_OutputStream_Ljava_util_List_);
			return cb_writeSegments_Ljava_io_OutputStream_Ljava_util_List_;
		}

		static void n_WriteSegments_Ljava_io_OutputStream_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream, IntPtr native_segments)
		{
			var __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// In the reverse direction, the Java stream is wrapped as a .NET Stream for the
			// managed override.
			var outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle ( native_outputStream, JniHandleOwnership.DoNotTransfer)!;
			var segments = global::Android.Runtime.JavaList<JpegRewriter.JFIFPiece>.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer);
			__this.WriteSegments (outputStream, segments);
		}

		/// <summary>
		/// Writes segments to outputStream through the Java implementation, in list order.
		/// </summary>
		[global::Android.Runtime.Register ("writeSegments", "(Ljava/io/OutputStream;Ljava/util/List;)V", "GetWriteSegments_Ljava_io_OutputStream_Ljava_util_List_Handler")]
		protected virtual unsafe void WriteSegments (global::System.IO.Stream outputStream, global::System.Collections.Generic.IList<JpegRewriter.JFIFPiece> segments)
		{
			// The .NET stream is wrapped as a java.io.OutputStream, so the bytes Java writes end
			// up in outputStream.
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			IntPtr native_segments = global::Android.Runtime.JavaList<JpegRewriter.JFIFPiece>.ToLocalJniHandle (segments);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_outputStream);
				__args [1] = new JniArgumentValue (native_segments);
				// Any exception thrown by the Java writer, including JpegSegmentOverflowException,
				// is raised from this call. The finally block still releases both references.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeSegments.(Ljava/io/OutputStream;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_outputStream);
				JNIEnv.DeleteLocalRef (native_segments);
				GC.KeepAlive (outputStream);
				GC.KeepAlive (segments);
			}
		}

		/// <summary>
		/// The JNI class name here must match the Register attribute. Otherwise member lookups will
		/// not find the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter", typeof (JpegRewriter));
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPiece", DoNotGenerateAcw=true)]
		protected internal abstract class JFIFPiece : global::Java.Lang.Object {

			/// <summary>
			/// A managed subclass must override Write. Java calls it through the registered
			/// connector whenever a piece is written.
			/// </summary>
			[global::Android.Runtime.Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected abstract void Write (global::System.IO.Stream p0);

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
			/// Used by the runtime, and by JFIFPieceInvoker, to wrap an existing Java piece.
			/// </summary>
			protected JFIFPiece (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			protected unsafe JFIFPiece ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate cb_write_Ljava_io_OutputStream_;
			static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
			{
				if (cb_write_Ljava_io_OutputStream_ == null)
					cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
				return cb_write_Ljava_io_OutputStream_;
			}

			static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPiece> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle ( native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Write (p0);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPiece", typeof (JFIFPiece));
		}

		/// <summary>
		/// The runtime uses this class to wrap a Java JFIFPiece whose concrete class has no managed
		/// binding. It shares the Java class name registered on JFIFPiece.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPiece", DoNotGenerateAcw=true)]
		internal class JFIFPieceInvoker : JFIFPiece {
			public JFIFPieceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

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

			[global::Android.Runtime.Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected override unsafe void Write (global::System.IO.Stream p0)
			{
				IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// InvokeAbstractVoidMethod always dispatches to the Java implementation,
					// because this class has none of its own.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("write.(Ljava/io/OutputStream;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPiece", typeof (JFIFPieceInvoker));
		}
		/// <summary>
		/// Holds two lists built by AnalyzeJFIF: pieces and segmentPieces. Both are exposed as live
		/// views of the Java fields.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPieces", DoNotGenerateAcw=true)]
		protected internal class JFIFPieces : global::Java.Lang.Object {
			[global::Android.Runtime.Register ("pieces")]
			public global::System.Collections.IList? Pieces {
				get {
					// Each read builds a new list wrapper over a fresh local reference to the Java
					// field. The wrapper owns that reference. Cache the result if it is read in a
					// loop.
					return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("pieces.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A null value clears the Java field.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("pieces.Ljava/util/List;", this, new JniObjectReference (native_value));
					} finally {
						// Deleting the local reference after SetValue does not clear the field.
						// The field keeps its own reference to the list.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("segmentPieces")]
			public global::System.Collections.IList? SegmentPieces {
				get {
					return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("segmentPieces.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("segmentPieces.Ljava/util/List;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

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

			protected JFIFPieces (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Either list may be null. Each list is passed as its own local reference, and both
			/// references are freed once construction ends.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
			public unsafe JFIFPieces (global::System.Collections.Generic.IList<JpegRewriter.JFIFPiece>? pieces, global::System.Collections.Generic.IList<JpegRewriter.JFIFPiece>? segmentPieces)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_pieces = global::Android.Runtime.JavaList<JpegRewriter.JFIFPiece>.ToLocalJniHandle (pieces);
				IntPtr native_segmentPieces = global::Android.Runtime.JavaList<JpegRewriter.JFIFPiece>.ToLocalJniHandle (segmentPieces);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_pieces);
					__args [1] = new JniArgumentValue (native_segmentPieces);
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_pieces);
					JNIEnv.DeleteLocalRef (native_segmentPieces);
					// Keeps both lists reachable until the Java constructor has returned.
					GC.KeepAlive (pieces);
					GC.KeepAlive (segmentPieces);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPieces", typeof (JFIFPieces));
		}

		/// <summary>
		/// A piece that carries a marker and its segment bytes. Its Is... tests and its write
		/// behaviour are implemented in Java.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPieceSegment", DoNotGenerateAcw=true)]
		protected internal class JFIFPieceSegment : global::Org.Apache.Commons.Imaging.Formats.Jpeg.Xmp.JpegRewriter.JFIFPiece {
			[global::Android.Runtime.Register ("marker")]
			public int Marker {
				get {
					// Reads and writes go straight to the Java int field each time, so nothing is
					// cached on the managed side.
					return _members.InstanceFields.GetInt32Value ("marker.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("marker.I", this, value);
				}
			}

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

			protected JFIFPieceSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(I[B)V", "")]
			public unsafe JFIFPieceSegment (int marker, byte[] segmentData)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// JNIEnv.NewArray builds a separate Java byte[] from segmentData. The Java
				// constructor receives that array, not the managed one, so the contents are copied
				// back below.
				IntPtr native_segmentData = JNIEnv.NewArray (segmentData);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (marker);
					__args [1] = new JniArgumentValue (native_segmentData);
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("(I[B)V", GetType (), __args);
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(I[B)V", this, __args);
				} finally {
					// The Java constructor may have written into the array it received, so its
					// contents are copied back into segmentData before the local reference is
					// released. With a null segmentData both steps are skipped.
					if (segmentData != null) {
						JNIEnv.CopyArray (native_segmentData, segmentData);
						JNIEnv.DeleteLocalRef (native_segmentData);
					}
					// Keeps segmentData reachable until the copy-back above has finished.
					GC.KeepAlive (segmentData);
				}
			}

			/// <summary>
			/// The connector fields and handler methods are reached only by name through the
			/// Register attributes, not from C# code. The unused-member warning is therefore
			/// switched off around them.
			/// </summary>
			static Delegate cb_isApp1Segment;
#pragma warning disable 0169
			static Delegate GetIsApp1SegmentHandler ()
			{
				if (cb_isApp1Segment == null)
					cb_isApp1Segment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsApp1Segment);
				return cb_isApp1Segment;
			}

			static bool n_IsApp1Segment (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsApp1Segment;
			}
#pragma warning restore 0169

			/// <summary>
			/// Every read of this and the sibling Is... properties is a separate JNI call into the
			/// Java method.
			/// </summary>
			public virtual unsafe bool IsApp1Segment {
				[Register ("isApp1Segment", "()Z", "GetIsApp1SegmentHandler")]
				get {
					// The key combines the Java method name and its JNI signature. Both must match
					// the Java class exactly.
					const string __id = "isApp1Segment.()Z";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate cb_isAppSegment;
#pragma warning disable 0169
			static Delegate GetIsAppSegmentHandler ()
			{
				if (cb_isAppSegment == null)
					cb_isAppSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppSegment);
				return cb_isAppSegment;
			}

			static bool n_IsAppSegment (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsAppSegment;
			}
#pragma warning restore 0169

			public virtual unsafe bool IsAppSegment {
				[Register ("isAppSegment", "()Z", "GetIsAppSegmentHandler")]
				get {
					const string __id = "isAppSegment.()Z";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate cb_isExifSegment;
#pragma warning disable 0169
			static Delegate GetIsExifSegmentHandler ()
			{
				if (cb_isExifSegment == null)
					cb_isExifSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExifSegment);
				return cb_isExifSegment;
			}

			static bool n_IsExifSegment (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsExifSegment;
			}
#pragma warning restore 0169

			public virtual unsafe bool IsExifSegment {
				[Register ("isExifSegment", "()Z", "GetIsExifSegmentHandler")]
				get {
					const string __id = "isExifSegment.()Z";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate cb_isPhotoshopApp13Segment;
#pragma warning disable 0169
			static Delegate GetIsPhotoshopApp13SegmentHandler ()
			{
				if (cb_isPhotoshopApp13Segment == null)
					cb_isPhotoshopApp13Segment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPhotoshopApp13Segment);
				return cb_isPhotoshopApp13Segment;
			}

			static bool n_IsPhotoshopApp13Segment (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsPhotoshopApp13Segment;
			}
#pragma warning restore 0169

			public virtual unsafe bool IsPhotoshopApp13Segment {
				[Register ("isPhotoshopApp13Segment", "()Z", "GetIsPhotoshopApp13SegmentHandler")]
				get {
					const string __id = "isPhotoshopApp13Segment.()Z";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate cb_isXmpSegment;
#pragma warning disable 0169
			static Delegate GetIsXmpSegmentHandler ()
			{
				if (cb_isXmpSegment == null)
					cb_isXmpSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsXmpSegment);
				return cb_isXmpSegment;
			}

			static bool n_IsXmpSegment (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsXmpSegment;
			}
#pragma warning restore 0169

			public virtual unsafe bool IsXmpSegment {
				[Register ("isXmpSegment", "()Z", "GetIsXmpSegmentHandler")]
				get {
					const string __id = "isXmpSegment.()Z";
					
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate cb_getSegmentData;
#pragma warning disable 0169
			static Delegate GetGetSegmentDataHandler ()
			{
				if (cb_getSegmentData == null)
					cb_getSegmentData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSegmentData);
				return cb_getSegmentData;
			}

			static IntPtr n_GetSegmentData (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed result is returned to Java as a new Java array local reference.
				return JNIEnv.NewArray (__this.GetSegmentData ());
			}
#pragma warning restore 0169

			[Register ("getSegmentData", "()[B", "GetGetSegmentDataHandler")]
			public virtual unsafe byte[] GetSegmentData ()
			{
				const string __id = "getSegmentData.()[B";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is turned into a managed byte array and its local reference is
					// released. Each call makes a new JNI round trip.
					return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Overrides the .NET ToString to return the Java toString text.
			/// </summary>
			[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
			public override unsafe string ToString ()
			{
				const string __id = "toString.()Ljava/lang/String;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef releases the Java string's local reference once it has been
					// converted.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_write_Ljava_io_OutputStream_;
#pragma warning disable 0169
			static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
			{
				if (cb_write_Ljava_io_OutputStream_ == null)
					cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
				return cb_write_Ljava_io_OutputStream_;
			}

			static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_os)
			{
				var __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle ( native_os, JniHandleOwnership.DoNotTransfer)!;
				__this.Write (os);
			}
#pragma warning restore 0169

			/// <summary>
			/// Overrides the abstract Write, so writing a segment runs the Java write method.
			/// </summary>
			[global::Android.Runtime.Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected override unsafe void Write (global::System.IO.Stream os)
			{
				const string __id = "write.(Ljava/io/OutputStream;)V";
				IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_os);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_os);
					GC.KeepAlive (os);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JFIFPieceSegment", typeof (JFIFPieceSegment));
		}
		/// <summary>
		/// The error type raised from the Java side. It can be caught as an ImageWriteException.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JpegSegmentOverflowException", DoNotGenerateAcw=true)]
		public class JpegSegmentOverflowException : global::Org.Apache.Commons.Imaging.ImageWriteException {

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

			protected JpegSegmentOverflowException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe JpegSegmentOverflowException (string? message)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The message is passed as a new Java string local reference, which the finally
				// block deletes.
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/xmp/JpegRewriter$JpegSegmentOverflowException", typeof (JpegSegmentOverflowException));
		}
	}
}
