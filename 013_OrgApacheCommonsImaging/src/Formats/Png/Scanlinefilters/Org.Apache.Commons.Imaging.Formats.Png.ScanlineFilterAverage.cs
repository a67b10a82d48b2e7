/*
 * Exposes the Java class ScanlineFilterAverage to managed code. The public constructor creates the
 * Java instance from one int argument, while the protected one wraps a Java object that already
 * exists. Unfilter forwards to the Java method of the same name, passing the three byte arrays as
 * copies and writing the Java results back into the managed arrays. n_Unfilter_arrayBarrayBarrayB
 * is the reverse path, by which Java reaches a managed override, located through the handler name
 * given in the Register attribute on Unfilter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterAverage']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilterAverage", DoNotGenerateAcw=true)]
	public class ScanlineFilterAverage : global::Java.Lang.Object, global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.IScanlineFilter {
		/// <summary>
		/// Handle of the Java class, resolved through _members.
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
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// tells whether this wrapper takes over the reference.
		/// </summary>
		protected ScanlineFilterAverage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_unfilter_arrayBarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on the first request and caches it in the static field, so
		/// later requests reuse the same delegate.
		/// </summary>
		static Delegate GetUnfilter_arrayBarrayBarrayBHandler ()
		{
			if (cb_unfilter_arrayBarrayBarrayB is null)
				cb_unfilter_arrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Unfilter_arrayBarrayBarrayB);
			return cb_unfilter_arrayBarrayBarrayB;
		}

		/// <summary>
		/// Reverse path for a managed override: the Java arrays are converted, Unfilter runs, and
		/// every non-null managed array is copied back so its changes are visible to the Java
		/// caller.
		/// </summary>
		static void n_Unfilter_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_dst, IntPtr native_up)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.ScanlineFilterAverage __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.ScanlineFilterAverage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterAverage']/constructor[@name='ScanlineFilterAverage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ScanlineFilterAverage (int bytesPerPixel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int goes unchanged as the single argument of the "(I)V" constructor; for example
			// new ScanlineFilterAverage(3) sends 3.
			__args [0] = new JniArgumentValue (bytesPerPixel);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// The handle is bound before FinishCreateInstance runs the Java constructor, and
			// TransferLocalRef hands the local reference from StartCreateInstance to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterAverage']/method[@name='unfilter' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("unfilter", "([B[B[B)V", "GetUnfilter_arrayBarrayBarrayBHandler")]
		public virtual unsafe void Unfilter (byte[] src, byte[] dst, byte[] up)
		{
			// Name plus JNI signature, the key under which the method is looked up.
			const string __id = "unfilter.([B[B[B)V";

			IntPtr native_p0 = JNIEnv.NewArray (src);
			IntPtr native_p1 = JNIEnv.NewArray (dst);
			IntPtr native_p2 = JNIEnv.NewArray (up);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Dispatched virtually on the Java side, so an override in a Java subclass is the
				// one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// In the finally block, so the Java arrays are copied back and their local
				// references freed even when the Java call throws.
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
				// Keeps the managed arrays reachable until every copy back has finished.
				GC.KeepAlive (src);
				GC.KeepAlive (dst);
				GC.KeepAlive (up);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilterAverage", typeof (ScanlineFilterAverage));
	}
}
