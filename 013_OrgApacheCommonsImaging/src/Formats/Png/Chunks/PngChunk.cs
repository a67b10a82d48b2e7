/*
 * Wraps a Java PNG chunk object for .NET: every property and method forwards over JNI to the Java
 * instance, and nothing is cached on the managed side. The seven properties read and write Java
 * instance fields by field name plus JNI type letter. The constructor creates the Java object.
 * GetBytes, GetPropertyBits and DataStream call the Java methods and convert what they return.
 * Each pair of a cached delegate and an n_ method carries the reverse path, letting Java reach a
 * managed override. All lookups go through the single static _members table, keyed by the Java
 * class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/chunks/PngChunk", DoNotGenerateAcw=true)]
	public partial class PngChunk : global::Org.Apache.Commons.Imaging.Common.BinaryFileParser {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/field[@name='ancillary']"
		[Register ("ancillary")]
		public bool Ancillary {
			get {
				// The key is the Java field name plus its JNI type, where Z means boolean. Every
				// get and every set is a separate JNI field access, so a value read earlier can
				// differ after Java writes the field.
				return _members.InstanceFields.GetBooleanValue ("ancillary.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("ancillary.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/field[@name='chunkType']"
		[Register ("chunkType")]
		public int ChunkType {
			get {
				return _members.InstanceFields.GetInt32Value ("chunkType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("chunkType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/field[@name='crc']"
		[Register ("crc")]
		public int Crc {
			get {
				return _members.InstanceFields.GetInt32Value ("crc.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("crc.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/field[@name='isPrivate']"
		[Register ("isPrivate")]
		public bool IsPrivate {
			get {
				return _members.InstanceFields.GetBooleanValue ("isPrivate.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isPrivate.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/field[@name='length']"
		[Register ("length")]
		public int Length {
			get {
				return _members.InstanceFields.GetInt32Value ("length.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("length.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/field[@name='reserved']"
		[Register ("reserved")]
		public bool Reserved {
			get {
				return _members.InstanceFields.GetBooleanValue ("reserved.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("reserved.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/field[@name='safeToCopy']"
		[Register ("safeToCopy")]
		public bool SafeToCopy {
			get {
				return _members.InstanceFields.GetBooleanValue ("safeToCopy.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("safeToCopy.Z", this, value);
			}
		}

		/// <summary>
		/// Exposes the handle of the Java class that _members resolved from its class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own _members, so lookups made by the base class resolve against the
		/// PngChunk Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/constructor[@name='PngChunk' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register (".ctor", "(III[B)V", "")]
		public unsafe PngChunk (int length, int chunkType, int crc, byte[]? bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when this body runs, a Java object already backs
			// this instance, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes a Java byte array, so the managed bytes are first copied
			// into a new local Java array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				// The signature "(III[B)V" means three ints and one byte array, returning void.
				// The four slots follow that order: length, chunkType, crc, then the array handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (length);
				__args [1] = new JniArgumentValue (chunkType);
				__args [2] = new JniArgumentValue (crc);
				__args [3] = new JniArgumentValue (native_bytes);
				// Creation is split into steps. StartCreateInstance allocates the Java object for
				// the runtime type. SetHandle binds it to this wrapper and takes ownership of the
				// local reference. Only then does FinishCreateInstance run the Java constructor,
				// on an object already bound to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
			} finally {
				// This runs even when construction throws. The Java array's contents are copied
				// back into bytes, so any change made by the Java constructor shows in the
				// caller's array, and then the local reference is freed. A null bytes skips both
				// steps.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}

				// Keeps bytes reachable until the copy-back has finished.
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer tells whether this wrapper
		/// takes ownership of the passed reference.
		/// </summary>
		protected PngChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getDataStream;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and caches it in cb_getDataStream. The Register
		/// attribute on DataStream names this method, so the runtime can hook a managed override of
		/// getDataStream.
		/// </summary>
		static Delegate GetGetDataStreamHandler ()
		{
			if (cb_getDataStream is null)
				cb_getDataStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataStream);
			return cb_getDataStream;
		}

		static IntPtr n_GetDataStream (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for the Java this. DoNotTransfer leaves the caller's
			// reference with the caller.
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the possibly overridden DataStream and hands Java a local handle to the
			// result.
			return JNIEnv.ToLocalJniHandle (__this.DataStream);
		}
#pragma warning restore 0169

		protected virtual unsafe global::Java.IO.ByteArrayInputStream DataStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/method[@name='getDataStream' and count(parameter)=0]"
			[Register ("getDataStream", "()Ljava/io/ByteArrayInputStream;", "GetGetDataStreamHandler")]
			get {
				// The call to getDataStream is virtual, so an override on the Java side also runs.
				// TransferLocalRef makes the returned wrapper own the local reference Java
				// returned.
				return global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayInputStream> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDataStream.()Ljava/io/ByteArrayInputStream;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getBytes;
#pragma warning disable 0169
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes is null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBytes);
			return cb_getBytes;
		}

		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed result into a new Java byte array for the Java caller.
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/method[@name='getBytes' and count(parameter)=0]"
		[Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[] GetBytes ()
		{
			// The Java byte array is copied into a new managed array, so writes to the returned
			// array never reach the Java object. TransferLocalRef frees the returned local
			// reference once the copy is made.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBytes.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getPropertyBits;
#pragma warning disable 0169
		static Delegate GetGetPropertyBitsHandler ()
		{
			if (cb_getPropertyBits is null)
				cb_getPropertyBits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPropertyBits);
			return cb_getPropertyBits;
		}

		static IntPtr n_GetPropertyBits (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetPropertyBits ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png.chunks']/class[@name='PngChunk']/method[@name='getPropertyBits' and count(parameter)=0]"
		[Register ("getPropertyBits", "()[Z", "GetGetPropertyBitsHandler")]
		public virtual unsafe bool[] GetPropertyBits ()
		{
			// Works the same way as GetBytes, but the signature "()[Z" returns a boolean array,
			// which is copied into a managed bool[].
			return (bool[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPropertyBits.()[Z", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (bool));
		}

		/// <summary>
		/// There is one table per class, keyed by the JNI class name and the managed type. Every
		/// field, method and constructor above looks up its Java member through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunk", typeof (PngChunk));
		/// <summary>
		/// ThresholdType and ThresholdClass report this class's managed type and Java class to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
