/*
 * Adds the nested Listener callback contract to TiffReader, along with the two bridges that let
 * either side implement it. IListener declares five callbacks, and each one returns a boolean to
 * the Java caller. IListenerInvoker wraps a listener implemented in Java: managed calls go to the
 * object's own class through JNI method IDs looked up lazily, and its static n_ methods let Java
 * reach a listener implemented in C#. IListenerImplementor is a Java-visible object that turns
 * each callback into an EventHandler invocation. The callback's result is the Handled flag that
 * the handlers leave on the event args object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace Org.Apache.Commons.Imaging.Formats.Tiff {

	public partial class TiffReader {
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/interface[@name='TiffReader.Listener']"
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffReader$Listener", "", "Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader/IListenerInvoker")]
		public interface IListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
 {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/interface[@name='TiffReader.Listener']/method[@name='addDirectory' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffDirectory']]"
			[Register ("addDirectory", "(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;)Z", "GetAddDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Handler:Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader/IListenerInvoker, CommonsImaging")]
			bool AddDirectory (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/interface[@name='TiffReader.Listener']/method[@name='addField' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffField']]"
			[Register ("addField", "(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Z", "GetAddField_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler:Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader/IListenerInvoker, CommonsImaging")]
			bool AddField (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField p0);


			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/interface[@name='TiffReader.Listener']/method[@name='readImageData' and count(parameter)=0]"
			[Register ("readImageData", "()Z", "GetReadImageDataHandler:Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader/IListenerInvoker, CommonsImaging")]
			bool ReadImageData ();


			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/interface[@name='TiffReader.Listener']/method[@name='readOffsetDirectories' and count(parameter)=0]"
			[Register ("readOffsetDirectories", "()Z", "GetReadOffsetDirectoriesHandler:Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader/IListenerInvoker, CommonsImaging")]
			bool ReadOffsetDirectories ();


			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/interface[@name='TiffReader.Listener']/method[@name='setTiffHeader' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffHeader']]"
			[Register ("setTiffHeader", "(Lorg/apache/commons/imaging/formats/tiff/TiffHeader;)Z", "GetSetTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_Handler:Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader/IListenerInvoker, CommonsImaging")]
			bool SetTiffHeader (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader p0);

		}

		/// <summary>
		/// Event data for AddDirectory: the directory passed by the caller plus a writable Handled
		/// flag. The flag's final value becomes the callback's return value.
		/// </summary>
		public class AddDirectoryEventArgs : global::System.EventArgs {
			/// <summary>
			/// Starts as whatever the constructor receives; IListenerImplementor always passes
			/// true.
			/// </summary>
			private bool handled;

			/// <summary>
			/// Handlers set this to choose what AddDirectory returns. If a handler never touches
			/// it, the value stays at its initial true.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { this.handled = value; }
			}

			/// <summary>
			/// Stores the flag and the directory. The directory can be read through P0 but not
			/// replaced.
			/// </summary>
			public AddDirectoryEventArgs (bool handled, global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}
			/// <summary>
			/// Directory argument from the callback, read-only after construction.
			/// </summary>
			private global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory p0;
			public global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory P0 { get { return p0; } }
		}

		/// <summary>
		/// Event data for AddField: the field plus the Handled flag that
		/// IListenerImplementor.AddField returns.
		/// </summary>
		public class AddFieldEventArgs : global::System.EventArgs {
			private bool handled;

			public bool Handled {
				get { return handled; }
				set { this.handled = value; }
			}

			/// <summary>
			/// Stores the initial Handled value and the field.
			/// </summary>
			public AddFieldEventArgs (bool handled, global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}
			private global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField p0;
			public global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField P0 { get { return p0; } }
		}

		/// <summary>
		/// Event data for ReadImageData. It has no payload, only the flag that becomes the
		/// callback's answer.
		/// </summary>
		public class ReadImageDataEventArgs : global::System.EventArgs {
			private bool handled;

			public bool Handled {
				get { return handled; }
				set { this.handled = value; }
			}

			public ReadImageDataEventArgs (bool handled)
			{
				this.handled = handled;
			}
		}

		/// <summary>
		/// Event data for ReadOffsetDirectories. Like ReadImageDataEventArgs, it holds only the
		/// flag that becomes the callback's answer.
		/// </summary>
		public class ReadOffsetDirectoriesEventArgs : global::System.EventArgs {
			private bool handled;

			public bool Handled {
				get { return handled; }
				set { this.handled = value; }
			}

			public ReadOffsetDirectoriesEventArgs (bool handled)
			{
				this.handled = handled;
			}
		}

		/// <summary>
		/// Event data for SetTiffHeader: the header plus the Handled flag returned to the caller.
		/// </summary>
		public class SetTiffHeaderEventArgs : global::System.EventArgs {
			private bool handled;

			public bool Handled {
				get { return handled; }
				set { this.handled = value; }
			}

			public SetTiffHeaderEventArgs (bool handled, global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}
			private global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader p0;
			public global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader P0 { get { return p0; } }
		}
		/// <summary>
		/// Registers a Java class under this name for this managed type, so the Java object created
		/// in the constructor is an instance of it and its listener calls arrive here.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/apache/commons/imaging/formats/tiff/TiffReader_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Passed as the sender argument to every handler, so handlers see this object rather
			/// than the implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor receives a freshly allocated Java instance of the registered
			/// class, and this wrapper owns its local reference.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/apache/commons/imaging/formats/tiff/TiffReader_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs after the base constructor has stored the handle, completing the Java
				// no-argument constructor on that same object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// A public multicast delegate field rather than an event. If several handlers are
			/// attached, each receives the same args object, so the last one to write Handled
			/// decides the result.
			/// </summary>
			public global::System.EventHandler<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.AddDirectoryEventArgs> AddDirectoryHandler;

			public bool AddDirectory (Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory p0)
			{
				// Reads the field once into a local, so a handler removed by another thread
				// between the null check and the call cannot cause a null invocation.
				var __h = AddDirectoryHandler;
				// With no handler attached the callback answers false, the default for bool.
				if (__h == null)
					return default (bool);
				// Handled starts true, so a handler that only observes the directory still makes
				// AddDirectory return true.
				var __e = new global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.AddDirectoryEventArgs (true, p0);
				__h (sender, __e);
				// Whatever the handlers left in Handled is returned. For example, a handler that
				// sets Handled = false makes AddDirectory return false.
				return __e.Handled;
			}

			public global::System.EventHandler<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.AddFieldEventArgs> AddFieldHandler;

			/// <summary>
			/// Same flow as AddDirectory: false with no handler; otherwise true unless a handler
			/// clears Handled.
			/// </summary>
			public bool AddField (Org.Apache.Commons.Imaging.Formats.Tiff.TiffField p0)
			{
				var __h = AddFieldHandler;
				if (__h == null)
					return default (bool);
				var __e = new global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.AddFieldEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			public global::System.EventHandler<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.ReadImageDataEventArgs> ReadImageDataHandler;

			/// <summary>
			/// No argument to forward. The result is false if no handler is attached, otherwise the
			/// Handled value after the handlers run, which starts at true.
			/// </summary>
			public bool ReadImageData ()
			{
				var __h = ReadImageDataHandler;
				if (__h == null)
					return default (bool);
				var __e = new global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.ReadImageDataEventArgs (true);
				__h (sender, __e);
				return __e.Handled;
			}

			public global::System.EventHandler<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.ReadOffsetDirectoriesEventArgs> ReadOffsetDirectoriesHandler;

			/// <summary>
			/// Same pattern as ReadImageData, with its own handler field and args type.
			/// </summary>
			public bool ReadOffsetDirectories ()
			{
				var __h = ReadOffsetDirectoriesHandler;
				if (__h == null)
					return default (bool);
				var __e = new global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.ReadOffsetDirectoriesEventArgs (true);
				__h (sender, __e);
				return __e.Handled;
			}

			public global::System.EventHandler<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.SetTiffHeaderEventArgs> SetTiffHeaderHandler;

			/// <summary>
			/// Same pattern as AddDirectory, carrying the header in P0.
			/// </summary>
			public bool SetTiffHeader (Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader p0)
			{
				var __h = SetTiffHeaderHandler;
				if (__h == null)
					return default (bool);
				var __e = new global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.SetTiffHeaderEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// Returns true only when all five handler fields are null. An implementor with any
			/// single handler attached returns false.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.AddDirectoryHandler == null && value.AddFieldHandler == null && value.ReadImageDataHandler == null && value.ReadOffsetDirectoriesHandler == null && value.SetTiffHeaderHandler == null;
			}
		}

		/// <summary>
		/// Registered under the Java interface's own name and marked DoNotGenerateAcw, so this
		/// class wraps existing Java objects that implement Listener rather than defining a new
		/// Java class.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffReader$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Member cache keyed to the Listener interface, not to any implementing class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffReader$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// Handle of the Listener interface itself. Validate uses it to check incoming objects.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance concrete class reference, not the interface, so each
				// wrapped object is matched against its actual class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. The constructor creates it,
			/// Dispose releases it, and every method ID below is looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so callers get the result typed as IListener.
			/// </summary>
			public static new IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is adopted. Any object that
			/// is not an instance of Listener is rejected with an InvalidCastException that names
			/// its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.imaging.formats.tiff.TiffReader.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once, then zeroes it, so a second Dispose
			/// skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field after the delete is what guarantees that a repeated Dispose
				// does not release the same reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns only a local reference, valid until the current JNI frame
				// ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promotes the class handle to a global reference so it stays valid for the
				// lifetime of this wrapper.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate through which Java invokes addDirectory on a C# listener.
			/// </summary>
			static Delegate cb_addDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_;
#pragma warning disable 0169
			/// <summary>
			/// Named in IListener's Register attribute for AddDirectory. It builds the delegate
			/// once and then reuses it.
			/// </summary>
			static Delegate GetAddDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_Handler ()
			{
				if (cb_addDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_ == null)
					cb_addDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_);
				return cb_addDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_;
			}

			/// <summary>
			/// Called by Java on a listener backed by managed code. It resolves the managed
			/// IListener and the directory from their handles, then returns the managed answer
			/// directly as the JNI boolean.
			/// </summary>
			static bool n_AddDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				const string __id = "addDirectory.(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;)Z";
				var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.AddDirectory (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance. Zero means the lookup against class_ref has not been
			/// done yet.
			/// </summary>
			IntPtr id_addDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_;
			public unsafe bool AddDirectory (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory p0)
			{
				// The lookup happens on first use, so each method ID is found at most once per
				// wrapper.
				if (id_addDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_ == IntPtr.Zero)
					id_addDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_ = JNIEnv.GetMethodID (class_ref, "addDirectory", "(Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;)Z");
				JValue* __args = stackalloc JValue [1];
				// Holds p0's JNI handle as the single argument.
				__args [0] = new JValue (p0);
				// A virtual JNI call on the wrapped object, so the Java implementation's
				// addDirectory produces the result.
				var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_addDirectory_Lorg_apache_commons_imaging_formats_tiff_TiffDirectory_, __args);
				return __rm;
			}

			static Delegate cb_addField_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the addField callback delegate once and then reuses it.
			/// </summary>
			static Delegate GetAddField_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler ()
			{
				if (cb_addField_Lorg_apache_commons_imaging_formats_tiff_TiffField_ == null)
					cb_addField_Lorg_apache_commons_imaging_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddField_Lorg_apache_commons_imaging_formats_tiff_TiffField_);
				return cb_addField_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
			}

			/// <summary>
			/// Java-to-C# entry for addField, mirroring n_AddDirectory with a TiffField argument.
			/// </summary>
			static bool n_AddField_Lorg_apache_commons_imaging_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				const string __id = "addField.(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Z";
				var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.AddField (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached addField method ID, resolved lazily against class_ref.
			/// </summary>
			IntPtr id_addField_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
			/// <summary>
			/// Calls the Java implementation's addField with the field's handle and returns its
			/// boolean answer.
			/// </summary>
			public unsafe bool AddField (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField p0)
			{
				if (id_addField_Lorg_apache_commons_imaging_formats_tiff_TiffField_ == IntPtr.Zero)
					id_addField_Lorg_apache_commons_imaging_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "addField", "(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_addField_Lorg_apache_commons_imaging_formats_tiff_TiffField_, __args);
				return __rm;
			}

			static Delegate cb_readImageData;
#pragma warning disable 0169
			/// <summary>
			/// Builds the readImageData callback once. The delegate takes only the environment and
			/// this and returns a boolean.
			/// </summary>
			static Delegate GetReadImageDataHandler ()
			{
				if (cb_readImageData == null)
					cb_readImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ReadImageData);
				return cb_readImageData;
			}

			/// <summary>
			/// No arguments to convert; it calls the managed ReadImageData and returns its answer.
			/// </summary>
			static bool n_ReadImageData (IntPtr jnienv, IntPtr native__this)
			{
				const string __id = "readImageData.()Z";
				var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ReadImageData ();
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached readImageData method ID, looked up lazily.
			/// </summary>
			IntPtr id_readImageData;
			public unsafe bool ReadImageData ()
			{
				if (id_readImageData == IntPtr.Zero)
					id_readImageData = JNIEnv.GetMethodID (class_ref, "readImageData", "()Z");
				// No argument array is needed because the Java method takes no parameters.
				var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_readImageData);
				return __rm;
			}

			static Delegate cb_readOffsetDirectories;
#pragma warning disable 0169
			/// <summary>
			/// Builds the readOffsetDirectories callback once and then reuses it.
			/// </summary>
			static Delegate GetReadOffsetDirectoriesHandler ()
			{
				if (cb_readOffsetDirectories == null)
					cb_readOffsetDirectories = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ReadOffsetDirectories);
				return cb_readOffsetDirectories;
			}

			/// <summary>
			/// Java-to-C# entry for readOffsetDirectories; it returns the managed listener's answer
			/// as is.
			/// </summary>
			static bool n_ReadOffsetDirectories (IntPtr jnienv, IntPtr native__this)
			{
				const string __id = "readOffsetDirectories.()Z";
				var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ReadOffsetDirectories ();
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached readOffsetDirectories method ID, looked up lazily against class_ref.
			/// </summary>
			IntPtr id_readOffsetDirectories;
			public unsafe bool ReadOffsetDirectories ()
			{
				if (id_readOffsetDirectories == IntPtr.Zero)
					id_readOffsetDirectories = JNIEnv.GetMethodID (class_ref, "readOffsetDirectories", "()Z");
				// Virtual no-argument call; the Java implementation's boolean is returned
				// unchanged.
				var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_readOffsetDirectories);
				return __rm;
			}

			static Delegate cb_setTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the setTiffHeader callback once and then reuses it.
			/// </summary>
			static Delegate GetSetTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_Handler ()
			{
				if (cb_setTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_ == null)
					cb_setTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_);
				return cb_setTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_;
			}

			/// <summary>
			/// Java-to-C# entry for setTiffHeader. It resolves the header from its handle, calls
			/// the managed SetTiffHeader, and returns that method's answer.
			/// </summary>
			static bool n_SetTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				const string __id = "setTiffHeader.(Lorg/apache/commons/imaging/formats/tiff/TiffHeader;)Z";
				var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.SetTiffHeader (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached setTiffHeader method ID, resolved lazily against class_ref.
			/// </summary>
			IntPtr id_setTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_;
			public unsafe bool SetTiffHeader (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader p0)
			{
				if (id_setTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_ == IntPtr.Zero)
					id_setTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_ = JNIEnv.GetMethodID (class_ref, "setTiffHeader", "(Lorg/apache/commons/imaging/formats/tiff/TiffHeader;)Z");
				JValue* __args = stackalloc JValue [1];
				// Holds the header's handle as the single argument.
				__args [0] = new JValue (p0);
				// Virtual call on the wrapped Java object; its boolean result is returned
				// unchanged.
				var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_setTiffHeader_Lorg_apache_commons_imaging_formats_tiff_TiffHeader_, __args);
				return __rm;
			}

		}
	}
}
