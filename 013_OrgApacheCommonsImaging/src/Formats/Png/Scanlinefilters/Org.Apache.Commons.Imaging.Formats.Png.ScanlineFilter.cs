/*
 * Lets managed code call unfilter on any Java object that implements the ScanlineFilter interface,
 * and lets Java call back into a managed implementation. IScanlineFilterInvoker wraps a Java
 * handle only after checking its type, keeps a global reference to the object's runtime class, and
 * resolves the unfilter method against that class on first use. The byte arrays are passed as
 * copies: each outgoing call builds Java arrays from the managed ones and copies them back
 * afterwards, and the callback path does the reverse, so writes made by the callee reach the
 * caller's arrays.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.scanlinefilters']/interface[@name='ScanlineFilter']"
	public partial interface IScanlineFilter
	{
	}

	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilter", DoNotGenerateAcw=true)]
	internal class IScanlineFilterInvoker : global::Java.Lang.Object, IScanlineFilter {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface; it is
		/// set in the constructor, released in Dispose, and GetMethodID looks up unfilter against
		/// it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IScanlineFilter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScanlineFilter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement ScanlineFilter before the base
			// constructor takes it over, so a wrong cast fails here and names the actual Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.imaging.formats.png.scanlinefilters.ScanlineFilter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScanlineFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one so it
			// stays valid across calls, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_unfilter_arrayBarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetUnfilter_arrayBarrayBarrayBHandler ()
		{
			if (cb_unfilter_arrayBarrayBarrayB is null)
				cb_unfilter_arrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Unfilter_arrayBarrayBarrayB);
			return cb_unfilter_arrayBarrayBarrayB;
		}

		/// <summary>
		/// Java enters here when unfilter is called on a managed implementation: the managed object
		/// is found, the three Java arrays are converted, Unfilter runs, and each non-null managed
		/// array is copied back into its Java array so the Java caller sees the changes.
		/// </summary>
		static void n_Unfilter_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.IScanlineFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Scanlinefilters.IScanlineFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p2 = (byte[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Unfilter (p0!, p1!, p2!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_unfilter_arrayBarrayBarrayB;
		public unsafe void Unfilter (byte[] p0, byte[] p1, byte[] p2)
		{
			// The method ID is resolved once per wrapper and cached; zero means it has not been
			// looked up yet.
			if (id_unfilter_arrayBarrayBarrayB == IntPtr.Zero)
				id_unfilter_arrayBarrayBarrayB = JNIEnv.GetMethodID (class_ref, "unfilter", "([B[B[B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unfilter_arrayBarrayBarrayB, __args);
			// Each Java array is copied back before its local reference is deleted, since the copy
			// needs that reference; a null managed argument skips both steps.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/scanlinefilters/ScanlineFilter", typeof (IScanlineFilterInvoker));
	}
}
