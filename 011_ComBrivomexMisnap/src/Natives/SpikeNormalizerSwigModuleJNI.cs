/*
 * Exposes four static Java methods as C# calls that copy their arguments into a stack buffer and
 * invoke the Java class over JNI. New_SpikeNormalizer takes two ints and returns a long. The other
 * three take a long as their first argument, and SpikeNormalizer_isSpike and
 * SpikeNormalizer_resetCount also pass a SpikeNormalizer wrapper with it. The C# side passes that
 * long to Java unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Natives {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='SpikeNormalizerSwigModuleJNI']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/natives/SpikeNormalizerSwigModuleJNI", DoNotGenerateAcw=true)]
	public class SpikeNormalizerSwigModuleJNI : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle for this class, for use within this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared lookup table; the static calls resolve their method IDs through it by name and
		/// signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/natives/SpikeNormalizerSwigModuleJNI", typeof (SpikeNormalizerSwigModuleJNI));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SpikeNormalizerSwigModuleJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='SpikeNormalizerSwigModuleJNI']/constructor[@name='SpikeNormalizerSwigModuleJNI' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SpikeNormalizerSwigModuleJNI ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='SpikeNormalizerSwigModuleJNI']/method[@name='SpikeNormalizer_isSpike' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='com.brivomex.misnap.natives.SpikeNormalizer'] and parameter[3][@type='int']]"
		[Register ("SpikeNormalizer_isSpike", "(JLcom/brivomex/misnap/natives/SpikeNormalizer;I)Z", "")]
		public static unsafe bool SpikeNormalizer_isSpike (long p0, global::Com.Brivomex.Misnap.Natives.SpikeNormalizer p1, int p2)
		{
			// The slots follow the Java signature (J, object, I); the object slot gets Java null
			// when p1 is null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("SpikeNormalizer_isSpike.(JLcom/brivomex/misnap/natives/SpikeNormalizer;I)Z", __args);
				return __rm;
			} finally {
				// Keeps p1's wrapper alive until the static call returns, because only its raw
				// handle was copied into __args.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='SpikeNormalizerSwigModuleJNI']/method[@name='SpikeNormalizer_resetCount' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.brivomex.misnap.natives.SpikeNormalizer']]"
		[Register ("SpikeNormalizer_resetCount", "(JLcom/brivomex/misnap/natives/SpikeNormalizer;)V", "")]
		public static unsafe void SpikeNormalizer_resetCount (long p0, global::Com.Brivomex.Misnap.Natives.SpikeNormalizer p1)
		{
			// Same layout as SpikeNormalizer_isSpike without the int: the long first, then the
			// wrapper handle or null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("SpikeNormalizer_resetCount.(JLcom/brivomex/misnap/natives/SpikeNormalizer;)V", __args);
			} finally {
				// Holds the wrapper alive across the call for the same reason as in
				// SpikeNormalizer_isSpike.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='SpikeNormalizerSwigModuleJNI']/method[@name='delete_SpikeNormalizer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("delete_SpikeNormalizer", "(J)V", "")]
		public static unsafe void Delete_SpikeNormalizer (long p0)
		{
			// Takes only the long, so no wrapper needs keeping alive and there is no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("delete_SpikeNormalizer.(J)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='SpikeNormalizerSwigModuleJNI']/method[@name='new_SpikeNormalizer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("new_SpikeNormalizer", "(II)J", "")]
		public static unsafe long New_SpikeNormalizer (int p0, int p1)
		{
			// The two ints go in order into a two-slot buffer, and the long that Java returns is
			// passed back as it is.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeInt64Method ("new_SpikeNormalizer.(II)J", __args);
			return __rm;
		}

	}
}
