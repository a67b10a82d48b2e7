/*
 * Binds a Java PSD data parser object to managed code through JNI, forwarding two members:
 * BasicChannelsCount and GetRGB. Managed calls go through the shared _members table to the Java
 * methods by name and signature. The n_ callbacks, reached through lazily cached delegates named
 * in the Register attributes, let Java call managed overrides. GetRGB passes a three-level int
 * array in both directions, copying its contents back after each call so that writes made on
 * either side are kept.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserStub']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/dataparsers/DataParserStub", DoNotGenerateAcw=true)]
	public class DataParserStub : global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParser {
		/// <summary>
		/// Delegate cache for getBasicChannelsCount, built once by the handler below and shared by
		/// all instances.
		/// </summary>
		static Delegate cb_getBasicChannelsCount;
#pragma warning disable 0169
		static Delegate GetGetBasicChannelsCountHandler ()
		{
			if (cb_getBasicChannelsCount == null)
				cb_getBasicChannelsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBasicChannelsCount);
			return cb_getBasicChannelsCount;
		}

		static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserStub __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int needs no handle conversion, so the possibly overridden value goes back to
			// Java as is.
			return __this.BasicChannelsCount;
		}
#pragma warning restore 0169

		public override unsafe int BasicChannelsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserStub']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
			[Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get {
				// Primitive-int form of the virtual call. No local reference is produced, so
				// nothing needs releasing.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBasicChannelsCount.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for getRGB. Its _JniMarshal_PPLIIL_I shape matches the n_ signature: env,
		/// this, array handle, x, y, contents handle, int result.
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
			global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserStub __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParserStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed int[][][] from the Java array, treating each element as int[][].
			// DoNotTransfer leaves the Java reference with the JVM caller.
			int[][][] data = (int[][][]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents imageContents = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents> (native_imageContents, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRGB (data, x, y, imageContents);
			// Writes the managed override made to data are copied back into the caller's Java
			// array, so the array acts as in-out. The copy is skipped when data is null.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserStub']/method[@name='getRGB' and count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.psd.PsdImageContents']]"
		[Register ("getRGB", "([[[IIILorg/apache/commons/imaging/formats/psd/PsdImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_Handler")]
		protected override unsafe int GetRGB (int[][][] data, int x, int y, global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents imageContents)
		{
			// Creates a Java int[][][] from data to pass to the Java method.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// A null imageContents is passed to Java as IntPtr.Zero.
				__args [3] = new JniArgumentValue ((imageContents == null) ? IntPtr.Zero : imageContents.Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRGB.([[[IIILorg/apache/commons/imaging/formats/psd/PsdImageContents;)I", this, __args);
			} finally {
				// Copies back before deleting the reference, because writes the Java method makes
				// into the array reach data only through this CopyArray. Being in finally, the
				// copy also runs when the call throws.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data and imageContents reachable until the Java call and the copy-back
				// have finished.
				GC.KeepAlive (data);
				GC.KeepAlive (imageContents);
			}
		}

		/// <summary>
		/// Member table for the Java DataParserStub class, used by every call and by the
		/// constructor here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/dataparsers/DataParserStub", typeof (DataParserStub));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object; transfer decides whether the reference is taken over.
		/// </summary>
		protected DataParserStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParserStub']/constructor[@name='DataParserStub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataParserStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation when base construction already bound a handle.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType(), binds it, and only then runs the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

}
