/*
 * Exposes a Java TIFF output set to C# by forwarding its field, properties and methods to a Java
 * object through JNI. A single static JniPeerMembers instance, _members, ties the Java class name
 * to this type, and every property and method resolves its Java counterpart through it by a
 * "name.signature" string. The public constructors first create the Java object and attach its
 * handle, and every later call depends on that handle being live. Arguments are packed into
 * stack-allocated JniArgumentValue arrays. Object results are wrapped with ownership of the
 * returned local reference, and objects passed in are kept alive until the Java call has returned.
 */
using Android.Runtime;
using Java.Interop;
using Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos;
using System;
using System.Collections.Generic;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Write {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/write/TiffOutputSet", DoNotGenerateAcw=true)]
	public sealed class TiffOutputSet : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/field[@name='byteOrder']"
		[Register ("byteOrder")]
		public Java.Nio.ByteOrder ByteOrder {
			// Reads the Java instance field byteOrder by its name and type descriptor on each
			// access. TransferLocalRef gives the returned local reference to the wrapper, so this
			// getter does not release it itself.
			get {
				return Java.Lang.Object.GetObject<Java.Nio.ByteOrder> (_members.InstanceFields.GetObjectValue ("byteOrder.Ljava/nio/ByteOrder;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed value is turned into a local JNI reference because the field setter
				// takes a raw JniObjectReference rather than a managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("byteOrder.Ljava/nio/ByteOrder;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the local reference is released even when SetValue
					// throws. Local references are limited per JNI frame, so each set must free
					// its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Returns the JNI class handle of the Java type bound in _members, the same handle that
		/// ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base class the shared _members, so its own lookups resolve
		/// against this Java class. The attributes keep it out of debugger views and IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle and the managed type this binding is registered for, read
		/// by the Java.Lang.Object base class.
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
		/// Wraps a Java reference that already exists instead of creating one; transfer tells the
		/// base class whether this wrapper takes ownership of that reference.
		/// </summary>
		internal TiffOutputSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/constructor[@name='TiffOutputSet' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TiffOutputSet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was attached before this body ran. Returning
			// here prevents a second Java object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes two steps. StartCreateInstance allocates the Java object for the
			// "()V" no-argument constructor and the runtime type of this instance. The handle must
			// be attached with SetHandle before FinishCreateInstance runs, because the finishing
			// call receives this wrapper and its handle.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/constructor[@name='TiffOutputSet' and count(parameter)=1 and parameter[1][@type='java.nio.ByteOrder']]"
		[Register (".ctor", "(Ljava/nio/ByteOrder;)V", "")]
		public unsafe TiffOutputSet (Java.Nio.ByteOrder byteOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor: an attached peer means there is
			// nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null byteOrder is sent as IntPtr.Zero, which JNI treats as a Java null. How a
				// null order is handled is left to the Java constructor.
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				// Same start, attach, finish order as the no-argument constructor, using the
				// "(Ljava/nio/ByteOrder;)V" signature to select the one-argument Java constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteOrder;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteOrder;)V", this, __args);
			} finally {
				// Keeps byteOrder reachable until both creation calls have read its raw handle.
				// Without this, the wrapper could be collected and its reference freed while that
				// handle is still in use.
				global::System.GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Initialized once per type before any member uses it. The JNI class name must match the
		/// Java class exactly, or member lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/write/TiffOutputSet", typeof (TiffOutputSet));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getDirectories' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<TiffOutputDirectory> Directories {
			// Forwards to getDirectories with no arguments and wraps the returned java.util.List
			// handle as a JavaList of TiffOutputDirectory.
			[Register ("getDirectories", "()Ljava/util/List;", "")]
			get {
				return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDirectories.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getExifDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory ExifDirectory {
			[Register ("getExifDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
			get {
				// Each read calls getExifDirectory again and wraps whatever Java returns, so the
				// property holds no cached value on the C# side.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getExifDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getGPSDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory GPSDirectory {
			[Register ("getGPSDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
			get {
				// Same pattern as ExifDirectory, forwarding to getGPSDirectory.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getGPSDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getInteroperabilityDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory InteroperabilityDirectory {
			[Register ("getInteroperabilityDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
			get {
				// Same pattern as ExifDirectory, forwarding to getInteroperabilityDirectory.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getInteroperabilityDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getOrCreateExifDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory OrCreateExifDirectory {
			[Register ("getOrCreateExifDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
			get {
				// Because this is a property, every read runs getOrCreateExifDirectory, and that
				// includes reads made by a debugger's watch window. Any side effect of the Java
				// method happens on every such read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOrCreateExifDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getOrCreateGPSDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory OrCreateGPSDirectory {
			[Register ("getOrCreateGPSDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
			get {
				// Same pattern as OrCreateExifDirectory, forwarding to getOrCreateGPSDirectory;
				// each read runs the Java method.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOrCreateGPSDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getOrCreateRootDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory OrCreateRootDirectory {
			[Register ("getOrCreateRootDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
			get {
				// Same pattern as OrCreateExifDirectory, forwarding to getOrCreateRootDirectory.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOrCreateRootDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='getRootDirectory' and count(parameter)=0]"
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory RootDirectory {
			[Register ("getRootDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
			get {
				// Same pattern as ExifDirectory, forwarding to getRootDirectory.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRootDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addDirectory' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputDirectory']]"
		[Register ("addDirectory", "(Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;)V", "")]
		public unsafe void AddDirectory (global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory directory)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null directory is passed as a Java null. Any check for a missing or duplicate
				// directory is made by the Java addDirectory, and its exceptions surface through
				// the invoke call.
				__args [0] = new JniArgumentValue (directory == null ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addDirectory.(Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;)V", this, __args);
			} finally {
				// Holds directory alive until the JNI call has finished reading its raw handle.
				global::System.GC.KeepAlive (directory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addExifDirectory' and count(parameter)=0]"
		[Register ("addExifDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory AddExifDirectory ()
		{
			// Takes no arguments, calls addExifDirectory and wraps the directory object that Java
			// returns.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("addExifDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addGPSDirectory' and count(parameter)=0]"
		[Register ("addGPSDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory AddGPSDirectory ()
		{
			// Same pattern as AddExifDirectory, forwarding to addGPSDirectory.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("addGPSDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addInteroperabilityDirectory' and count(parameter)=0]"
		[Register ("addInteroperabilityDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory AddInteroperabilityDirectory ()
		{
			// Same pattern as AddExifDirectory, forwarding to addInteroperabilityDirectory.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("addInteroperabilityDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='addRootDirectory' and count(parameter)=0]"
		[Register ("addRootDirectory", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory AddRootDirectory ()
		{
			// Same pattern as AddExifDirectory, forwarding to addRootDirectory.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("addRootDirectory.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='dump' and count(parameter)=0]"
		[Register ("dump", "()V", "")]
		public unsafe void Dump ()
		{
			// Takes no arguments and returns nothing. Any output is produced on the Java side, not
			// through this wrapper.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("dump.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='findDirectory' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findDirectory", "(I)Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory FindDirectory (int directoryType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (directoryType);
			// The returned reference is wrapped as a TiffOutputDirectory, with ownership of the
			// local reference passed to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("findDirectory.(I)Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeField", "(I)V", "")]
		public unsafe void RemoveField (int tag)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The tag number goes across as a Java int. The "(I)V" signature selects the int
			// overload of removeField, not the TagInfo one.
			__args [0] = new JniArgumentValue (tag);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("removeField.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
		[Register ("removeField", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)V", "")]
		public unsafe void RemoveField (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tagInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tagInfo is sent as a Java null. The TagInfo signature string is what
				// picks this Java overload even though the Java method name is the same.
				__args [0] = new JniArgumentValue (tagInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeField.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)V", this, __args);
			} finally {
				// Keeps tagInfo reachable until removeField has used its handle.
				global::System.GC.KeepAlive (tagInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='setGPSInDegrees' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("setGPSInDegrees", "(DD)V", "")]
		public unsafe void SetGPSInDegrees (double longitude, double latitude)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Arguments are stored in order: longitude in slot 0 and latitude in slot 1, matching
			// "(DD)V". For example, SetGPSInDegrees(2.35, 48.85) sends 2.35 as the first Java
			// double and 48.85 as the second, so swapping the C# arguments swaps them in Java too.
			__args [0] = new JniArgumentValue (longitude);
			__args [1] = new JniArgumentValue (latitude);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setGPSInDegrees.(DD)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputSet']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string ToString (string prefix)
		{
			// Copies the managed prefix into a new Java string, producing a local reference that
			// this method owns and must free.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_prefix);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("toString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Converts the returned Java string to a .NET string. TransferLocalRef lets
				// GetString release the returned reference once it has been read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the prefix reference in finally, so it is released whether the Java call
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

	}
}
