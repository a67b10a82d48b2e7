/*
 * Binds the concrete Java DataParserCmyk class, another DataParser, so .NET can construct it, call
 * getBasicChannelsCount and getRGB, and derive from it. Outgoing calls are sent through
 * `_members`. Java calls into a managed subclass enter through lazily built delegates and the
 * static n_ methods. The int[][][] data is copied to Java before getRGB and copied back
 * afterwards, so changes made on either side are kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserCmyk']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/dataparsers/DataParserCmyk", DoNotGenerateAcw=true)]
	public class DataParserCmyk : global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParser {

		/// <summary>
		/// Lookup table tied to the DataParserCmyk Java class. It replaces the inherited table, so
		/// every call here targets this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/dataparsers/DataParserCmyk", typeof (DataParserCmyk));

		/// <summary>
		/// Raw JNI handle of the Java DataParserCmyk class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		///   Returns the <see cref="global::Java.Interop.JniPeerMembers"/> for this type.
		/// </summary>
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

		/// <summary>
		/// Together with ThresholdClass, identifies this binding level to the Java.Lang.Object
		/// base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists, with the given
		/// ownership.
		/// </summary>
		protected DataParserCmyk (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserCmyk']/constructor[@name='DataParserCmyk' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataParserCmyk () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java started the construction; only the managed
			// side remains, so the method returns early.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The actual runtime type is passed, so a managed subclass gets its own Java class and
			// not DataParserCmyk itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The object owns the returned local reference from here on; FinishCreateInstance
			// needs the handle in place to finish the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java's getBasicChannelsCount callback, held so it is created only once.
		/// </summary>
		static Delegate cb_getBasicChannelsCount;
		#pragma warning disable 0169
		static Delegate GetGetBasicChannelsCountHandler ()
		{
			if (cb_getBasicChannelsCount == null)
				cb_getBasicChannelsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBasicChannelsCount);
			return cb_getBasicChannelsCount;
		}

		/// <summary>
		/// Java-to-.NET path for getBasicChannelsCount. It looks up the peer without taking the
		/// reference and returns the managed property value.
		/// </summary>
		static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserCmyk __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserCmyk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BasicChannelsCount;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserCmyk']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
		public override unsafe int BasicChannelsCount {
			[global::Android.Runtime.Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get {
				// A virtual call when the object is exactly DataParserCmyk. For a managed
				// subclass's base call it is nonvirtual, so it reaches the Java implementation
				// instead of the override.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBasicChannelsCount.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate for Java's getRGB callback, created on first use.
		/// </summary>
		static Delegate cb_getRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_;
		#pragma warning disable 0169
		static Delegate GetGetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_Handler ()
		{
			if (cb_getRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_ == null)
				cb_getRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_I) n_GetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_);
			return cb_getRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_;
		}

		static int n_GetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, IntPtr native_imageContents)
		{
			global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserCmyk __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserCmyk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override receives a managed copy of the Java data array, not the array itself.
			int[][][] p0 = (int[][][]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents> (native_imageContents, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRGB (p0, x, y, p3);
			// Writes made by the override reach the Java caller only through this copy-back, which
			// is skipped for a null array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_data);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserCmyk']/method[@name='getRGB' and count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='PsdImageContents']]"
		[global::Android.Runtime.Register ("getRGB", "([[[IIILorg/apache/commons/imaging/formats/psd/PsdImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_Handler")]
		protected override unsafe int GetRGB (int[][][] data, int x, int y, global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents imageContents)
		{
			// Java-side copy of data for the duration of the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// imageContents goes over as its JNI handle, or as a Java null when it is null.
				__args [3] = new JniArgumentValue ((imageContents == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageContents).Handle);
				// Same dispatch rule as BasicChannelsCount; the argument order must match the
				// signature string.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRGB.([[[IIILorg/apache/commons/imaging/formats/psd/PsdImageContents;)I", this, __args);
			} finally {
				// Executed whether or not the call throws. For non-null data it pulls Java's
				// changes back and deletes the local array reference.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Prevents collection of data and imageContents until the Java call is done,
				// because Java got only their handles.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (imageContents);
			}
		}

	}
}
