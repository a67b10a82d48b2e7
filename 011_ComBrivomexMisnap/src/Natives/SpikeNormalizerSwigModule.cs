/*
 * Binds a Java class that, in this code, offers only a no-argument constructor and the usual peer
 * plumbing, so creating one from C# just builds that Java object. The static calls that take a
 * SpikeNormalizer sit in SpikeNormalizerSwigModuleJNI.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap.Natives {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='SpikeNormalizerSwigModule']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/natives/SpikeNormalizerSwigModule", DoNotGenerateAcw=true)]
	public class SpikeNormalizerSwigModule : global::Java.Lang.Object {


		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table for this Java class; the constructor below resolves ()V through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/natives/SpikeNormalizerSwigModule", typeof (SpikeNormalizerSwigModule));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and managed type for the
		/// runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance instead of creating one.
		/// </summary>
		protected SpikeNormalizerSwigModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='SpikeNormalizerSwigModule']/constructor[@name='SpikeNormalizerSwigModule' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SpikeNormalizerSwigModule ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime activated this peer for an object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
