/*
 * Exposes a set of Java classes to managed code as peer objects, and lets calls cross JNI in both
 * directions. Managed calls into Java go through each type's static _members table, which looks up
 * method and field IDs by a "name.signature" string and invokes them on the object's Java handle.
 * Calls from Java into managed overrides enter through the static n_ methods. Their delegates are
 * built once by the Get...Handler methods named in each Register attribute; the n_ methods wrap
 * the raw handles as managed objects and call the managed member. Arrays are copied across for
 * each call, and their contents are copied back afterwards so changes made on the other side stay
 * visible.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;


namespace Org.Apache.Commons.Imaging.Formats.Tiff {
	/// <summary>
	/// Abstract peer for an existing Java class, so DoNotGenerateAcw stops a new Java class from
	/// being produced for it. GetDataReader, GetImageData and StripsNotTiles have no body here: a
	/// managed subclass must override them, and Strips below does so by calling the Java
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffImageData", DoNotGenerateAcw=true)]
	public abstract class TiffImageData : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table. The new modifier
		/// hides the base type's member of the same name, so each nested type below reports its own
		/// class rather than its parent's.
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
		/// ThresholdClass and ThresholdType give the Java class and managed type this binding
		/// declares. When an instance's actual managed type is a subclass, calls into Java are made
		/// non-virtually against this class, so they do not loop back into the managed override.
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
		/// Wraps an existing Java object handle instead of creating a new one. The transfer value
		/// says whether the peer takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected TiffImageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed getDataReader callback. It stays null until the
		/// handler below first runs, which builds it; later calls reuse it.
		/// </summary>
		static Delegate cb_getDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in GetDataReader's Register attribute, so the runtime calls it
		/// when binding the Java method to a managed override. It returns a delegate around the n_
		/// method below, whose parameters match the JNI call.
		/// </summary>
		static Delegate GetGetDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_Handler ()
		{
			if (cb_getDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_ == null)
				cb_getDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILIIIIIL_L) n_GetDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_);
			return cb_getDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_;
		}

		/// <summary>
		/// Entry point when Java calls getDataReader on an object backed by a managed override. It
		/// finds the managed peer for native__this and wraps each object handle without taking
		/// ownership. It converts the Java int array to a managed int[] and calls the override with
		/// p0 to p9 in their original positions. The result becomes a new local reference that is
		/// handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4, int p5, int p6, int p7, int p8, IntPtr native_p9)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter? p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// p3 is a managed copy of the Java int array, so edits the override makes to it do not
			// reach Java on their own.
			int[]? p3 = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Java.Nio.ByteOrder? p9 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_p9, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders.ImageDataReader? __ret = __this.GetDataReader (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
			IntPtr __ret_local = JNIEnv.ToLocalJniHandle (__ret);
			// Copying p3 back after the override returns pushes its changes into the caller's Java
			// array. A null array skips the copy, since there is nothing to write back.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret_local;
		}
#pragma warning restore 0169

		static Delegate cb_getImageData;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getDataReader handler: the delegate is created on first use,
		/// stored in cb_getImageData, and returned on every later call.
		/// </summary>
		static Delegate GetGetImageDataHandler ()
		{
			if (cb_getImageData == null)
				cb_getImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageData);
			return cb_getImageData;
		}

		/// <summary>
		/// Java-to-managed path for getImageData. JNIEnv.NewArray turns the managed array returned
		/// by the override into a new Java array, and its handle is the return value.
		/// </summary>
		static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetImageData ());
		}
#pragma warning restore 0169

		static Delegate cb_stripsNotTiles;
#pragma warning disable 0169
		static Delegate GetStripsNotTilesHandler ()
		{
			if (cb_stripsNotTiles == null)
				cb_stripsNotTiles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StripsNotTiles);
			return cb_stripsNotTiles;
		}

		/// <summary>
		/// The override's bool result goes straight back to Java, with no object handle to create
		/// or release.
		/// </summary>
		static bool n_StripsNotTiles (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StripsNotTiles ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData']/constructor[@name='TiffImageData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TiffImageData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object; creating
			// another here would attach a second Java object to one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance allocates the Java object for the no-argument "()V"
				// constructor, using GetType() so a managed subclass is matched to its own Java
				// type. SetHandle binds the peer and takes over the local reference before
				// FinishCreateInstance runs the Java constructor with the same signature.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Abstract here, and overridden in Strips. The int[] argument is copied to Java and back
		/// around the call, so the array passed in may come back with changed contents.
		/// </summary>
		[Register ("getDataReader", "(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIIILjava/nio/ByteOrder;)Lorg/apache/commons/imaging/formats/tiff/datareaders/ImageDataReader;", "GetGetDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_Handler")]
		public abstract global::Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders.ImageDataReader GetDataReader (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory? p0, global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter? p1, int p2, int[]? p3, int p4, int p5, int p6, int p7, int p8, global::Java.Nio.ByteOrder? p9);

		/// <summary>
		/// Result is a nullable array whose elements may also be null. The Register connector ties
		/// Java's getImageData to GetGetImageDataHandler for calls coming from Java.
		/// </summary>
		[Register ("getImageData", "()[Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;", "GetGetImageDataHandler")]
		public abstract global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement?[]? GetImageData ();

		[Register ("stripsNotTiles", "()Z", "GetStripsNotTilesHandler")]
		public abstract bool StripsNotTiles ();

		/// <summary>
		/// Holds the JNI class for this type and caches its method and field IDs. The class_ref,
		/// ThresholdClass and ThresholdType members all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageData", typeof (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData));

		/// <summary>
		/// Peer for a Java subclass of Data that is built from a long offset, an int length and a
		/// ByteSourceFile instead of a byte array. Its constructor is the only member it adds
		/// beyond the standard peer plumbing.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffImageData$ByteSourceData", DoNotGenerateAcw=true)]
		public class ByteSourceData : global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Data {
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
			/// Used when an existing Java object of this class crosses into managed code; no new
			/// Java object is created.
			/// </summary>
			protected ByteSourceData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.ByteSourceData']/constructor[@name='TiffImageData.ByteSourceData' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.common.bytesource.ByteSourceFile']]"
			[Register (".ctor", "(JILorg/apache/commons/imaging/common/bytesource/ByteSourceFile;)V", "")]
			public unsafe ByteSourceData (long offset, int length, global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSourceFile? byteSource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when the peer already has a Java handle, as in the other
				// constructors.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Three arguments go into a stack buffer in the order of the constructor
					// descriptor: a long, an int and an object handle. A null byteSource is passed
					// as a zero handle, which Java receives as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (offset);
					__args [1] = new JniArgumentValue (length);
					__args [2] = new JniArgumentValue ((byteSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(JILorg/apache/commons/imaging/common/bytesource/ByteSourceFile;)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(JILorg/apache/commons/imaging/common/bytesource/ByteSourceFile;)V", this, __args);
				} finally {
					// KeepAlive holds byteSource until the Java constructor has returned. This
					// keeps its handle valid while only the raw pointer in __args refers to it.
					global::System.GC.KeepAlive (byteSource);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageData$ByteSourceData", typeof (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.ByteSourceData));
		}

		/// <summary>
		/// Peer for a Java data element built from a long offset, an int length and a byte array;
		/// it extends TiffElement.DataElement, and ByteSourceData builds on it.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffImageData$Data", DoNotGenerateAcw=true)]
		public class Data : global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement {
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

			protected Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.Data']/constructor[@name='TiffImageData.Data' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
			[Register (".ctor", "(JI[B)V", "")]
			public unsafe Data (long offset, int length, byte[]? data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The managed bytes are copied into a new Java array before the call, so the Java
				// object is constructed from that copy, not from data itself.
				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (offset);
					__args [1] = new JniArgumentValue (length);
					__args [2] = new JniArgumentValue (native_data);
					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(JI[B)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(JI[B)V", this, __args);
				} finally {
					// After construction, the Java array's contents are copied back into data and
					// its local reference is freed. When data is null, neither step runs.
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}
					global::System.GC.KeepAlive (data);
				}
			}

			static Delegate cb_getElementDescription;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in ElementDescription's Register attribute; it builds the callback
			/// delegate once and caches it in cb_getElementDescription.
			/// </summary>
			static Delegate GetGetElementDescriptionHandler ()
			{
				if (cb_getElementDescription == null)
					cb_getElementDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElementDescription);
				return cb_getElementDescription;
			}

			/// <summary>
			/// Called when Java invokes getElementDescription on an object whose managed type
			/// overrides ElementDescription. The managed string result becomes a new Java string
			/// handle.
			/// </summary>
			static IntPtr n_GetElementDescription (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Data __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ElementDescription);
			}
#pragma warning restore 0169

			/// <summary>
			/// Each read calls Java's getElementDescription; nothing is cached on the managed side.
			/// GetString takes over the returned local reference and releases it after converting
			/// the string.
			/// </summary>
			public override unsafe string? ElementDescription {
				// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.Data']/method[@name='getElementDescription' and count(parameter)=0]"
				[Register ("getElementDescription", "()Ljava/lang/String;", "GetGetElementDescriptionHandler")]
				get {
					const string __id = "getElementDescription.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageData$Data", typeof (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Data));
		}

		/// <summary>
		/// Concrete peer that supplies all three abstract members by calling the Java
		/// implementation. It adds the rowsPerStrip field, the image data length, and access to a
		/// single element by an int offset.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffImageData$Strips", DoNotGenerateAcw=true)]
		public class Strips : global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData {
			// Metadata.xml XPath field reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.Strips']/field[@name='rowsPerStrip']"
			[Register ("rowsPerStrip")]
			public int RowsPerStrip {
				get {
					const string __id = "rowsPerStrip.I";

					try {
						return _members.InstanceFields.GetInt32Value (__id, this);
					} finally {
					}
				}
				set {
					const string __id = "rowsPerStrip.I";

					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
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

			/// <summary>
			/// Wraps an existing Java Strips object. The transfer value decides who owns the
			/// reference.
			/// </summary>
			protected Strips (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.Strips']/constructor[@name='TiffImageData.Strips' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffElement.DataElement[]'] and parameter[2][@type='int']]"
			[Register (".ctor", "([Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;I)V", "")]
			public unsafe Strips (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement?[]? strips, int rowsPerStrip) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when the peer already has a Java handle, as in the other
				// constructors.
				if (Handle != IntPtr.Zero)
					return;

				// The managed strips become a new Java DataElement[] holding each element's handle
				// before the constructor is called.
				IntPtr native_strips = JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement> (strips);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_strips);
					__args [1] = new JniArgumentValue (rowsPerStrip);
					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("([Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;I)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;I)V", this, __args);
				} finally {
					// Once the Java constructor returns, the Java array's elements are copied back
					// into strips and the local reference is freed. Null strips skip both steps.
					if (strips != null) {
						JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement> (native_strips, strips);
						JNIEnv.DeleteLocalRef (native_strips);
					}
					global::System.GC.KeepAlive (strips);
				}
			}

			static Delegate cb_getImageDataLength;
#pragma warning disable 0169
			/// <summary>
			/// Connector for getImageDataLength; it creates the delegate on first call and reuses
			/// it afterwards.
			/// </summary>
			static Delegate GetGetImageDataLengthHandler ()
			{
				if (cb_getImageDataLength == null)
					cb_getImageDataLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageDataLength);
				return cb_getImageDataLength;
			}

			/// <summary>
			/// Runs when Java calls getImageDataLength on an instance whose managed type overrides
			/// ImageDataLength. It returns the managed property's int unchanged.
			/// </summary>
			static int n_GetImageDataLength (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ImageDataLength;
			}
#pragma warning restore 0169

			/// <summary>
			/// Virtual, so a managed subclass may override it; this getter calls Java's
			/// getImageDataLength. The int result has no JNI reference to release.
			/// </summary>
			public virtual unsafe int ImageDataLength {
				// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.Strips']/method[@name='getImageDataLength' and count(parameter)=0]"
				[Register ("getImageDataLength", "()I", "GetGetImageDataLengthHandler")]
				get {
					const string __id = "getImageDataLength.()I";
					try {
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			static Delegate cb_getDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_;
#pragma warning disable 0169
			static Delegate GetGetDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_Handler ()
			{
				if (cb_getDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_ == null)
					cb_getDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILIIIIIL_L) n_GetDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_);
				return cb_getDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_;
			}

			/// <summary>
			/// Same path as the base callback, with named parameters. The override's result becomes
			/// a local reference for Java, and bitsPerSample is copied back into the Java array
			/// afterwards so changes reach the caller.
			/// </summary>
			static IntPtr n_GetDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directory, IntPtr native_photometricInterpreter, int bitsPerPixel, IntPtr native_bitsPerSample, int predictor, int samplesPerPixel, int width, int height, int compression, IntPtr native_byteorder)
			{
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory? directory = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (native_directory, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter? photometricInterpreter = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter> (native_photometricInterpreter, JniHandleOwnership.DoNotTransfer);
				int[]? bitsPerSample = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_bitsPerSample, JniHandleOwnership.DoNotTransfer, typeof (int));
				global::Java.Nio.ByteOrder? byteorder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteorder, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders.ImageDataReader? __ret = __this.GetDataReader (directory, photometricInterpreter, bitsPerPixel, bitsPerSample, predictor, samplesPerPixel, width, height, compression, byteorder);
				IntPtr __ret_local = JNIEnv.ToLocalJniHandle (__ret);
				if (bitsPerSample != null)
					JNIEnv.CopyArray (bitsPerSample, native_bitsPerSample);
				return __ret_local;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.Strips']/method[@name='getDataReader' and count(parameter)=10 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffDirectory'] and parameter[2][@type='org.apache.commons.imaging.formats.tiff.photometricinterpreters.PhotometricInterpreter'] and parameter[3][@type='int'] and parameter[4][@type='int[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='java.nio.ByteOrder']]"
			[Register ("getDataReader", "(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIIILjava/nio/ByteOrder;)Lorg/apache/commons/imaging/formats/tiff/datareaders/ImageDataReader;", "GetGetDataReader_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Lorg_apache_commons_imaging_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIILjava_nio_ByteOrder_Handler")]
			public override unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders.ImageDataReader? GetDataReader (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory? directory, global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter? photometricInterpreter, int bitsPerPixel, int[]? bitsPerSample, int predictor, int samplesPerPixel, int width, int height, int compression, global::Java.Nio.ByteOrder? byteorder)
			{
				const string __id = "getDataReader.(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;Lorg/apache/commons/imaging/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIIILjava/nio/ByteOrder;)Lorg/apache/commons/imaging/formats/tiff/datareaders/ImageDataReader;";
				// bitsPerSample is copied into a new Java int array before the call. Afterwards,
				// any changes Java made are copied back and the local reference is deleted, so the
				// caller sees the array as Java left it.
				IntPtr native_bitsPerSample = JNIEnv.NewArray (bitsPerSample);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [10];
					// Ten slots follow the method descriptor's order. Any null object argument
					// becomes a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
					__args [1] = new JniArgumentValue ((photometricInterpreter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photometricInterpreter).Handle);
					__args [2] = new JniArgumentValue (bitsPerPixel);
					__args [3] = new JniArgumentValue (native_bitsPerSample);
					__args [4] = new JniArgumentValue (predictor);
					__args [5] = new JniArgumentValue (samplesPerPixel);
					__args [6] = new JniArgumentValue (width);
					__args [7] = new JniArgumentValue (height);
					__args [8] = new JniArgumentValue (compression);
					__args [9] = new JniArgumentValue ((byteorder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteorder).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// GetObject takes ownership of the returned local reference through
					// TransferLocalRef. The ! suppresses the nullable warning; the return type
					// stays nullable.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Datareaders.ImageDataReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					if (bitsPerSample != null) {
						JNIEnv.CopyArray (native_bitsPerSample, bitsPerSample);
						JNIEnv.DeleteLocalRef (native_bitsPerSample);
					}
					// Each KeepAlive holds its wrapper until the Java call has finished, so the
					// raw handles stored in __args stay valid.
					global::System.GC.KeepAlive (directory);
					global::System.GC.KeepAlive (photometricInterpreter);
					global::System.GC.KeepAlive (bitsPerSample);
					global::System.GC.KeepAlive (byteorder);
				}
			}

			static Delegate cb_getImageData;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the no-argument getImageData override; it creates the delegate once
			/// and caches it.
			/// </summary>
			static Delegate GetGetImageDataHandler ()
			{
				if (cb_getImageData == null)
					cb_getImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageData);
				return cb_getImageData;
			}

			/// <summary>
			/// Java-to-managed path: the override's array is converted to a new Java array and
			/// returned as its handle.
			/// </summary>
			static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewArray (__this.GetImageData ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.Strips']/method[@name='getImageData' and count(parameter)=0]"
			[Register ("getImageData", "()[Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;", "GetGetImageDataHandler")]
			public override unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement?[]? GetImageData ()
			{
				// GetArray builds a managed DataElement[] from the returned Java array, wrapping
				// each element. It takes over the array's local reference.
				const string __id = "getImageData.()[Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement));
				} finally {
				}
			}

			static Delegate cb_getImageData_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the one-argument getImageData; the delegate type takes the extra int
			/// parameter that getImageData(I) carries.
			/// </summary>
			static Delegate GetGetImageData_IHandler ()
			{
				if (cb_getImageData_I == null)
					cb_getImageData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetImageData_I);
				return cb_getImageData_I;
			}

			/// <summary>
			/// Passes Java's int argument straight to the managed GetImageData(int). The element it
			/// returns becomes a local reference for the Java caller.
			/// </summary>
			static IntPtr n_GetImageData_I (IntPtr jnienv, IntPtr native__this, int offset)
			{
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.GetImageData (offset));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.Strips']/method[@name='getImageData' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getImageData", "(I)Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;", "GetGetImageData_IHandler")]
			public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement? GetImageData (int offset)
			{
				const string __id = "getImageData.(I)Lorg/apache/commons/imaging/formats/tiff/TiffElement$DataElement;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (offset);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement.DataElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			static Delegate cb_stripsNotTiles;
#pragma warning disable 0169
			/// <summary>
			/// Connector for stripsNotTiles in Strips; it builds and caches its own delegate,
			/// separate from the base type's.
			/// </summary>
			static Delegate GetStripsNotTilesHandler ()
			{
				if (cb_stripsNotTiles == null)
					cb_stripsNotTiles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StripsNotTiles);
				return cb_stripsNotTiles;
			}

			/// <summary>
			/// Java-to-managed path for stripsNotTiles; it returns the managed override's result
			/// unchanged.
			/// </summary>
			static bool n_StripsNotTiles (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.StripsNotTiles ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageData.Strips']/method[@name='stripsNotTiles' and count(parameter)=0]"
			[Register ("stripsNotTiles", "()Z", "GetStripsNotTilesHandler")]
			public override unsafe bool StripsNotTiles ()
			{
				const string __id = "stripsNotTiles.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// ID cache for the Strips Java class, kept apart from the parent's table, so lookups
			/// by "name.signature" resolve against this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageData$Strips", typeof (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData.Strips));
		}
	}
}
