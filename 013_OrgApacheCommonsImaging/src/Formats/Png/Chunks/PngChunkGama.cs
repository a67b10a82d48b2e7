/*
 * Wraps the Java gamma chunk subclass of PngChunk. Its constructor creates the Java object from
 * the same four arguments as the base constructor, and Gamma reads its value by calling getGamma
 * over JNI. A cached delegate and n_GetGamma let Java reach a managed override of Gamma. Its own
 * _members table makes every lookup resolve against this Java class rather than PngChunk.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunkGama']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/chunks/PngChunkGama", DoNotGenerateAcw=true)]
	public partial class PngChunkGama : global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk {
		/// <summary>
		/// new hides PngChunk's class_ref, so this class reports its own Java class handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunkGama']/constructor[@name='PngChunkGama' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register (".ctor", "(III[B)V", "")]
		public unsafe PngChunkGama (int length, int chunkType, int crc, byte[]? bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so it is not created
			// again.
			if (Handle != IntPtr.Zero)
				return;

			// The bytes go to Java as a copy. The finally block copies the array back into bytes
			// and frees the local reference, even if construction fails.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (length);
				__args [1] = new JniArgumentValue (chunkType);
				__args [2] = new JniArgumentValue (crc);
				__args [3] = new JniArgumentValue (native_bytes);
				var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}

				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns javaReference.
		/// </summary>
		protected PngChunkGama (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getGamma;
#pragma warning disable 0169
		static Delegate GetGetGammaHandler ()
		{
			// The delegate is built once and reused on later requests.
			if (cb_getGamma is null)
				cb_getGamma = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetGamma);
			return cb_getGamma;
		}

		/// <summary>
		/// Entry point when Java calls getGamma on an object whose managed type overrides Gamma. A
		/// double is a primitive, so it is returned directly and no handle has to be managed.
		/// </summary>
		static double n_GetGamma (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkGama __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkGama> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Gamma;
		}
#pragma warning restore 0169

		public virtual unsafe double Gamma {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunkGama']/method[@name='getGamma' and count(parameter)=0]"
			[Register ("getGamma", "()D", "GetGetGammaHandler")]
			get {
				// This is a virtual Java call that returns a primitive double, so no reference
				// needs to be freed afterwards.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getGamma.()D", this, null);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkGama", typeof (PngChunkGama));
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
