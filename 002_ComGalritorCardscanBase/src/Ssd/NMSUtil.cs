/*
 * Gives managed code two static Java helpers, AreaOf and IOUOf. Each takes two float arrays and
 * returns a float. Every call copies the managed arrays into new Java arrays, invokes the Java
 * method, then copies the Java arrays back into the managed ones. As a result, any change the Java
 * method makes to its arguments is visible to the caller. The class keeps no state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base.Ssd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='NMSUtil']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/ssd/NMSUtil", DoNotGenerateAcw=true)]
	public partial class NMSUtil : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Built once; it caches the static method IDs that AreaOf and IOUOf look up by name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ssd/NMSUtil", typeof (NMSUtil));

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NMSUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='NMSUtil']/constructor[@name='NMSUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NMSUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already present.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='NMSUtil']/method[@name='AreaOf' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float[]']]"
		[Register ("AreaOf", "([F[F)F", "")]
		public static unsafe float AreaOf (float[]? leftTop, float[]? rightBottom)
		{
			// NewArray makes a Java float array holding a copy of the managed contents; the Java
			// method works on that copy.
			IntPtr native_leftTop = JNIEnv.NewArray (leftTop);
			IntPtr native_rightBottom = JNIEnv.NewArray (rightBottom);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_leftTop);
				__args [1] = new JniArgumentValue (native_rightBottom);
				// The signature ([F[F)F means two float arrays in and one float out. The result is
				// returned only after the finally block has copied the arrays back.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("AreaOf.([F[F)F", __args);
				return __rm;
			} finally {
				// Copy-back and delete run only for non-null arrays. After the copy, the managed
				// array matches whatever the Java method left in its array.
				if (leftTop != null) {
					JNIEnv.CopyArray (native_leftTop, leftTop);
					JNIEnv.DeleteLocalRef (native_leftTop);
				}
				if (rightBottom != null) {
					JNIEnv.CopyArray (native_rightBottom, rightBottom);
					JNIEnv.DeleteLocalRef (native_rightBottom);
				}
				GC.KeepAlive (leftTop);
				GC.KeepAlive (rightBottom);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='NMSUtil']/method[@name='IOUOf' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float[]']]"
		[Register ("IOUOf", "([F[F)F", "")]
		public static unsafe float IOUOf (float[]? currentBox, float[]? nextBox)
		{
			// Both boxes are copied into new Java float arrays before the call, in the same way as
			// for AreaOf.
			IntPtr native_currentBox = JNIEnv.NewArray (currentBox);
			IntPtr native_nextBox = JNIEnv.NewArray (nextBox);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_currentBox);
				__args [1] = new JniArgumentValue (native_nextBox);
				// Same signature shape as AreaOf: two float arrays in and one float out.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("IOUOf.([F[F)F", __args);
				return __rm;
			} finally {
				// Copies any Java-side changes back into each non-null box, then frees its local
				// reference; KeepAlive follows so the arrays stay reachable until then.
				if (currentBox != null) {
					JNIEnv.CopyArray (native_currentBox, currentBox);
					JNIEnv.DeleteLocalRef (native_currentBox);
				}
				if (nextBox != null) {
					JNIEnv.CopyArray (native_nextBox, nextBox);
					JNIEnv.DeleteLocalRef (native_nextBox);
				}
				GC.KeepAlive (currentBox);
				GC.KeepAlive (nextBox);
			}
		}

	}
}
