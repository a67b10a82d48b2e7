/*
 * Wraps the Java ICC profile chunk subclass of PngChunk. CompressionMethod and ProfileName read
 * and write Java fields directly on each access. The constructor builds the Java object from
 * length, type, crc and the raw bytes. GetUncompressedProfile calls Java and copies the returned
 * bytes into a new managed array. A cached delegate and n_GetUncompressedProfile let Java reach a
 * managed override of that method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunkIccp']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/chunks/PngChunkIccp", DoNotGenerateAcw=true)]
	public partial class PngChunkIccp : global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunkIccp']/field[@name='compressionMethod']"
		[Register ("compressionMethod")]
		public int CompressionMethod {
			get {
				// The Java int field maps straight to a C# int, with no conversion.
				return _members.InstanceFields.GetInt32Value ("compressionMethod.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("compressionMethod.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunkIccp']/field[@name='profileName']"
		[Register ("profileName")]
		public string? ProfileName {
			get {
				// GetObjectValue returns a local reference to the Java string. GetString turns it
				// into a .NET string and, because of TransferLocalRef, releases that reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("profileName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java copy of value as a local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("profileName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// The field holds the string on the Java side, so the local reference is
					// deleted here, even if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class_ref, so this class reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunkIccp']/constructor[@name='PngChunkIccp' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register (".ctor", "(III[B)V", "")]
		public unsafe PngChunkIccp (int length, int chunkType, int crc, byte[]? bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the Java object exists and no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// The slot order below must match "(III[B)V": three ints, then the array handle.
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
				// Copies any change Java made back into bytes, then frees the local array. A null
				// bytes skips both steps.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}

				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference.
		/// </summary>
		protected PngChunkIccp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getUncompressedProfile;
#pragma warning disable 0169
		static Delegate GetGetUncompressedProfileHandler ()
		{
			if (cb_getUncompressedProfile is null)
				cb_getUncompressedProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUncompressedProfile);
			return cb_getUncompressedProfile;
		}

		static IntPtr n_GetUncompressedProfile (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the Java this with the caller.
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkIccp __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkIccp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java byte array.
			return JNIEnv.NewArray (__this.GetUncompressedProfile ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunkIccp']/method[@name='getUncompressedProfile' and count(parameter)=0]"
		[Register ("getUncompressedProfile", "()[B", "GetGetUncompressedProfileHandler")]
		public virtual unsafe byte[] GetUncompressedProfile ()
		{
			// Each call copies the Java array into a new managed array. Changing the result does
			// not affect the Java object.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUncompressedProfile.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Field, method and constructor lookups above resolve through this per-class table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkIccp", typeof (PngChunkIccp));
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
