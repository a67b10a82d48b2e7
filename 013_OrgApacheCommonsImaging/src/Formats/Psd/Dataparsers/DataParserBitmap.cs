/*
 * Binds the concrete Java DataParserBitmap class, a kind of DataParser, so .NET can create it,
 * call getBasicChannelsCount and getRGB, and subclass it. Outgoing calls go through `_members`
 * with a virtual or nonvirtual dispatch. Java calls into a managed subclass come back through the
 * cached delegates and the n_ methods. Around each getRGB call the data array is copied across and
 * back, so writes on either side reach the other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserBitmap']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/dataparsers/DataParserBitmap", DoNotGenerateAcw=true)]
	public class DataParserBitmap : global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParser {

		/// <summary>
		/// Lookup table bound to the DataParserBitmap Java class. It hides the base class's table,
		/// so calls resolve against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/dataparsers/DataParserBitmap", typeof (DataParserBitmap));

		/// <summary>
		/// Raw JNI handle of the Java DataParserBitmap class.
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
		/// These properties report this binding level's Java class and managed type to the base
		/// object machinery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership.
		/// </summary>
		protected DataParserBitmap (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserBitmap']/constructor[@name='DataParserBitmap' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataParserBitmap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero when Java is already creating this object and only the managed peer is being
			// built; then no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type creates a managed subclass as its own Java class rather
			// than as plain DataParserBitmap.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Moves ownership of the new local reference to this object before
			// FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// This class keeps its own callback cache and handler rather than reusing the base
		/// class's.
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
		/// Called from Java on a managed subclass. It resolves the peer without taking ownership
		/// and returns its BasicChannelsCount.
		/// </summary>
		static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BasicChannelsCount;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserBitmap']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
		public override unsafe int BasicChannelsCount {
			[global::Android.Runtime.Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get {
				// InvokeVirtualInt32Method calls virtually when the object is exactly
				// DataParserBitmap. When a managed subclass calls base, it calls this Java class
				// nonvirtually, so the call does not loop back into the override.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBasicChannelsCount.()I", this, null);
			}
		}

		/// <summary>
		/// Cached getRGB callback delegate, built on the first request by the handler below.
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
			global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java data array; the override changes only this copy.
			int[][][] p0 = (int[][][]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents> (native_imageContents, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRGB (p0, x, y, p3);
			// Copies the override's writes back to the Java array, unless that array was null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_data);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserBitmap']/method[@name='getRGB' and count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='PsdImageContents']]"
		[global::Android.Runtime.Register ("getRGB", "([[[IIILorg/apache/commons/imaging/formats/psd/PsdImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_Handler")]
		protected override unsafe int GetRGB (int[][][] data, int x, int y, global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents imageContents)
		{
			// Java copy of data used for the call. A null data is not copied back afterwards.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// A null imageContents goes to Java as a null reference.
				__args [3] = new JniArgumentValue ((imageContents == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageContents).Handle);
				// Makes the same virtual or nonvirtual choice as BasicChannelsCount, with the four
				// arguments in signature order.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRGB.([[[IIILorg/apache/commons/imaging/formats/psd/PsdImageContents;)I", this, __args);
			} finally {
				// Runs even if the Java call throws: copies Java's changes into data and frees the
				// local array reference.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps both arguments alive until the call returns, since Java holds only handles
				// to them.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (imageContents);
			}
		}

	}
}
