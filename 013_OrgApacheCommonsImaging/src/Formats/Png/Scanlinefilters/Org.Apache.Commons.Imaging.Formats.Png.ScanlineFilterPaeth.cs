/*
 * Exposes the Java class ScanlineFilterPaeth to managed code. Construction sends one int to the
 * Java constructor, and a second constructor wraps an existing Java handle without creating
 * anything. Unfilter hands copies of its three byte arrays to the Java unfilter method and copies
 * the Java contents back afterwards, so callers see the output in their own arrays.
 * n_Unfilter_arrayBarrayBarrayB, reached through the handler named in the Register attribute,
 * handles the opposite case in which Java calls a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterPaeth']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilterPaeth", DoNotGenerateAcw=true)]
	public class ScanlineFilterPaeth : global::Java.Lang.Object, global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.IScanlineFilter {
		/// <summary>
		/// Handle of the Java class resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// For wrapping an existing Java object; transfer states who owns the incoming reference.
		/// </summary>
		protected ScanlineFilterPaeth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_unfilter_arrayBarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once, on the first request, and the cached one is returned
		/// afterwards.
		/// </summary>
		static Delegate GetUnfilter_arrayBarrayBarrayBHandler ()
		{
			if (cb_unfilter_arrayBarrayBarrayB is null)
				cb_unfilter_arrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Unfilter_arrayBarrayBarrayB);
			return cb_unfilter_arrayBarrayBarrayB;
		}

		/// <summary>
		/// Java calls this to reach a managed Unfilter; the arrays are converted, the method runs,
		/// and every non-null managed array is copied back into its Java counterpart.
		/// </summary>
		static void n_Unfilter_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_dst, IntPtr native_up)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.ScanlineFilterPaeth __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.ScanlineFilterPaeth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? src = (byte[]?) JNIEnv.GetArray (native_src, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? dst = (byte[]?) JNIEnv.GetArray (native_dst, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? up = (byte[]?) JNIEnv.GetArray (native_up, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Unfilter (src!, dst!, up!);
			if (src != null)
				JNIEnv.CopyArray (src, native_src);
			if (dst != null)
				JNIEnv.CopyArray (dst, native_dst);
			if (up != null)
				JNIEnv.CopyArray (up, native_up);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterPaeth']/constructor[@name='ScanlineFilterPaeth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ScanlineFilterPaeth (int bytesPerPixel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, so a second Java object is never
			// made for it.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The single int is forwarded unchanged; new ScanlineFilterPaeth(4) passes 4 as the
			// "(I)V" argument.
			__args [0] = new JniArgumentValue (bytesPerPixel);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// Binding the handle between the start and finish steps ties the new Java object to
			// this managed instance before its constructor completes; TransferLocalRef gives this
			// object ownership of the returned reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterPaeth']/method[@name='unfilter' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("unfilter", "([B[B[B)V", "GetUnfilter_arrayBarrayBarrayBHandler")]
		public virtual unsafe void Unfilter (byte[] src, byte[] dst, byte[] up)
		{
			// Key made of the method name and its JNI signature.
			const string __id = "unfilter.([B[B[B)V";

			IntPtr native_p0 = JNIEnv.NewArray (src);
			IntPtr native_p1 = JNIEnv.NewArray (dst);
			IntPtr native_p2 = JNIEnv.NewArray (up);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Virtual dispatch in Java, so a subclass override takes effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// In finally, so even after a Java exception each array is copied back and its
				// local reference freed, with the copy first because it needs the reference.
				if (src != null) {
					JNIEnv.CopyArray (native_p0, src);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (dst != null) {
					JNIEnv.CopyArray (native_p1, dst);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (up != null) {
					JNIEnv.CopyArray (native_p2, up);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps the managed arrays reachable until the copy back is complete.
				GC.KeepAlive (src);
				GC.KeepAlive (dst);
				GC.KeepAlive (up);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilterPaeth", typeof (ScanlineFilterPaeth));
	}
}
