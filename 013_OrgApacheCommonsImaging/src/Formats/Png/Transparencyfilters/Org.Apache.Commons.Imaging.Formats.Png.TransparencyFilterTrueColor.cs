/*
 * Exposes the Java class TransparencyFilterTrueColor, a subclass of TransparencyFilter, to managed
 * code. The constructor creates the Java object from a byte array passed as a copy, then copies
 * the Java array back into the caller's array. Filter sends two ints to the Java filter method and
 * returns its int result unchanged, and n_Filter_II is the path by which Java reaches a managed
 * override of Filter. No arrays cross the boundary in Filter, so it needs no copying or cleanup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Transparencyfilters {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.transparencyfilters']/class[@name='TransparencyFilterTrueColor']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/transparencyfilters/TransparencyFilterTrueColor", DoNotGenerateAcw=true)]
	public class TransparencyFilterTrueColor : global::Org.Apache.Commons.Imaging.Formats.Png.Transparencyfilters.TransparencyFilter {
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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected TransparencyFilterTrueColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_filter_II;
#pragma warning disable 0169
		static Delegate GetFilter_IIHandler ()
		{
			// One static delegate is created on the first request and reused for every later
			// request.
			if (cb_filter_II is null)
				cb_filter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Filter_II);
			return cb_filter_II;
		}

		/// <summary>
		/// Java calls this when filter runs on a managed subclass; both ints and the result pass
		/// through as they are.
		/// </summary>
		static int n_Filter_II (IntPtr jnienv, IntPtr native__this, int rgb, int sample)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Transparencyfilters.TransparencyFilterTrueColor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Transparencyfilters.TransparencyFilterTrueColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Filter (rgb, sample);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.transparencyfilters']/class[@name='TransparencyFilterTrueColor']/constructor[@name='TransparencyFilterTrueColor' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe TransparencyFilterTrueColor (byte[] bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The managed bytes are copied into a new Java array, which is the only argument of
			// the "([B)V" constructor.
			IntPtr native_p0 = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance completes the Java constructor,
				// and this object takes over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Done in finally so that, even if construction throws, the Java array is copied
				// back and its local reference freed; a null array skips both.
				if (bytes != null) {
					JNIEnv.CopyArray (native_p0, bytes);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.transparencyfilters']/class[@name='TransparencyFilterTrueColor']/method[@name='filter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("filter", "(II)I", "GetFilter_IIHandler")]
		public override unsafe int Filter (int rgb, int sample)
		{
			// Method name plus JNI signature used as the lookup key.
			const string __id = "filter.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (rgb);
			__args [1] = new JniArgumentValue (sample);
			// Virtual call on the Java side, so an override in a Java subclass decides the result.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/transparencyfilters/TransparencyFilterTrueColor", typeof (TransparencyFilterTrueColor));
	}
}
