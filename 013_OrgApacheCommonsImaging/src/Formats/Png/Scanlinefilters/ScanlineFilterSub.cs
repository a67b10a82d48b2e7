/*
 * Wraps the Java ScanlineFilterSub class, which implements IScanlineFilter. The constructor builds
 * the Java filter from a bytes-per-pixel count. Unfilter passes three byte arrays, src, dst and
 * up, to the Java unfilter method. JNI arrays are separate from .NET arrays, so Unfilter copies
 * all three arrays into Java before the call and back out afterwards. That copy-back is how
 * results written by Java reach the caller's arrays. The cached delegate and
 * n_Unfilter_arrayBarrayBarrayB carry the reverse path, used when Java calls unfilter on a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterSub']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilterSub", DoNotGenerateAcw=true)]
	public partial class ScanlineFilterSub : global::Java.Lang.Object, global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.IScanlineFilter {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterSub']/constructor[@name='ScanlineFilterSub' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ScanlineFilterSub (int bytesPerPixel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// "(I)V" takes a single int. No array is passed, so no copy-back or cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bytesPerPixel);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		protected ScanlineFilterSub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_unfilter_arrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetUnfilter_arrayBarrayBarrayBHandler ()
		{
			// The delegate is created on first use and cached for later registrations.
			if (cb_unfilter_arrayBarrayBarrayB is null)
				cb_unfilter_arrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Unfilter_arrayBarrayBarrayB);
			return cb_unfilter_arrayBarrayBarrayB;
		}

		static void n_Unfilter_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_dst, IntPtr native_up)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.ScanlineFilterSub __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.ScanlineFilterSub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The arrays are copied into managed arrays. DoNotTransfer is used because the
			// incoming references belong to the JNI call.
			byte[]? src = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_src, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? dst = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_dst, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? up = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_up, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The ! operator only silences nullability warnings, so a null Java array still
			// arrives as null.
			__this.Unfilter (src!, dst!, up!);
			// Each non-null array is copied back so the Java caller sees the writes. There is no
			// try/finally here, so an exception from Unfilter skips these copies.
			if (src != null)
				global::Android.Runtime.JNIEnv.CopyArray (src, native_src);
			if (dst != null)
				global::Android.Runtime.JNIEnv.CopyArray (dst, native_dst);
			if (up != null)
				global::Android.Runtime.JNIEnv.CopyArray (up, native_up);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterSub']/method[@name='unfilter' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("unfilter", "([B[B[B)V", "GetUnfilter_arrayBarrayBarrayBHandler")]
		public virtual unsafe void Unfilter (byte[] src, byte[] dst, byte[] up)
		{
			// Each array becomes a fresh Java copy, so every call costs time in proportion to the
			// combined length of all three arrays.
			IntPtr native_src = JNIEnv.NewArray (src);
			IntPtr native_dst = JNIEnv.NewArray (dst);
			IntPtr native_up = JNIEnv.NewArray (up);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (native_dst);
				__args [2] = new JniArgumentValue (native_up);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unfilter.([B[B[B)V", this, __args);
			} finally {
				// In the finally block each array is copied back and its local reference freed,
				// even if the Java call throws.
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
				if (dst != null) {
					JNIEnv.CopyArray (native_dst, dst);
					JNIEnv.DeleteLocalRef (native_dst);
				}
				if (up != null) {
					JNIEnv.CopyArray (native_up, up);
					JNIEnv.DeleteLocalRef (native_up);
				}

				// Keeps all three managed arrays reachable until their copy-back is done.
				GC.KeepAlive (src);
				GC.KeepAlive (dst);
				GC.KeepAlive (up);
			}
		}

		/// <summary>
		/// Every lookup in this class resolves through this table, built from the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilterSub", typeof (ScanlineFilterSub));
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
