/*
 * Exposes the Java class ScanlineFilterNone to managed code through a constructor with no
 * arguments and an Unfilter method that forwards to Java. Outgoing calls copy the three managed
 * byte arrays into new Java arrays, invoke the Java method, and copy the results back even if the
 * call fails. When Java calls unfilter on a managed subclass, n_Unfilter_arrayBarrayBarrayB
 * converts the arrays, runs the managed Unfilter, and writes the managed contents back into the
 * Java arrays. The static _members object supplies the class handle and method lookups for all of
 * these paths.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterNone']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilterNone", DoNotGenerateAcw=true)]
	public class ScanlineFilterNone : global::Java.Lang.Object, global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.IScanlineFilter {
		/// <summary>
		/// Handle of the Java class taken from _members.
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
		/// Wraps an already existing Java object instead of creating one; transfer controls whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected ScanlineFilterNone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_unfilter_arrayBarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds one static delegate for the callback and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetUnfilter_arrayBarrayBarrayBHandler ()
		{
			if (cb_unfilter_arrayBarrayBarrayB is null)
				cb_unfilter_arrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Unfilter_arrayBarrayBarrayB);
			return cb_unfilter_arrayBarrayBarrayB;
		}

		/// <summary>
		/// Called from Java; it looks up the managed object for the Java reference and passes it
		/// copies of the three arrays.
		/// </summary>
		static void n_Unfilter_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_src, IntPtr native_dst, IntPtr native_up)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.ScanlineFilterNone __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.ScanlineFilterNone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? src = (byte[]?) JNIEnv.GetArray (native_src, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? dst = (byte[]?) JNIEnv.GetArray (native_dst, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? up = (byte[]?) JNIEnv.GetArray (native_up, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// After the managed method returns, each non-null array is written back so the Java
			// caller sees what the managed code changed.
			__this.Unfilter (src!, dst!, up!);
			if (src != null)
				JNIEnv.CopyArray (src, native_src);
			if (dst != null)
				JNIEnv.CopyArray (dst, native_dst);
			if (up != null)
				JNIEnv.CopyArray (up, native_up);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterNone']/constructor[@name='ScanlineFilterNone' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScanlineFilterNone () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this object.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" constructor takes no arguments, so null is passed instead of an argument
			// buffer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference from StartCreateInstance becomes this object's handle before the
			// Java constructor is finished.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/class[@name='ScanlineFilterNone']/method[@name='unfilter' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("unfilter", "([B[B[B)V", "GetUnfilter_arrayBarrayBarrayBHandler")]
		public virtual unsafe void Unfilter (byte[] src, byte[] dst, byte[] up)
		{
			// Name plus JNI signature identifying the Java method.
			const string __id = "unfilter.([B[B[B)V";

			IntPtr native_p0 = JNIEnv.NewArray (src);
			IntPtr native_p1 = JNIEnv.NewArray (dst);
			IntPtr native_p2 = JNIEnv.NewArray (up);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// A virtual call on the Java side, so an override in a Java subclass is honored.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Done in finally so copies and local reference cleanup happen even when the Java
				// call throws; each copy runs before its reference is deleted.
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
				// Keeps the managed arrays alive until the copies back are finished.
				GC.KeepAlive (src);
				GC.KeepAlive (dst);
				GC.KeepAlive (up);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilterNone", typeof (ScanlineFilterNone));
	}
}
