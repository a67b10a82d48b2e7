/*
 * Exposes the fields of a Java PngChunkIhdr object as read-write C# properties. Each property goes
 * straight to the Java field on every get and set rather than caching a copy, so it always sees
 * and changes the live object. The five integer fields use "name.I" IDs. InterlaceMethod and
 * PngColorType hold Java objects, which are wrapped when read and unwrapped when written. New
 * instances come from the four-argument constructor, which copies the chunk bytes into a Java
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks
{
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/chunks/PngChunkIhdr", DoNotGenerateAcw = true)]
	public class PngChunkIhdr : global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk {

		[global::Android.Runtime.Register ("bitDepth")]
		public int BitDepth {
			get {
				const string __id = "bitDepth.I";

	
			// Nothing is stored on the managed side, so a value written from Java is seen at once.
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "bitDepth.I";

	
			// No range check is made here; any int, negative or zero included, reaches the Java
			// field as given.
			_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("compressionMethod")]
		public int CompressionMethod {
			get {
				const string __id = "compressionMethod.I";

	
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "compressionMethod.I";

	
			_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("filterMethod")]
		public int FilterMethod {
			get {
				const string __id = "filterMethod.I";

	
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "filterMethod.I";

	
			_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("height")]
		public int Height {
			get {
				const string __id = "height.I";

	
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "height.I";

	
			_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("interlaceMethod")]
		public global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod InterlaceMethod {
			get {
				const string __id = "interlaceMethod.Lorg/apache/commons/imaging/formats/png/InterlaceMethod;";

	
			// GetObject takes over the local reference returned by the field read
			// (TransferLocalRef), so the caller gets a managed wrapper and no JNI reference is
			// left to free.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.InterlaceMethod> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "interlaceMethod.Lorg/apache/commons/imaging/formats/png/InterlaceMethod;";

	
			// A temporary local reference carries the value into the field. The finally block
			// deletes it even if SetValue throws, while the Java field keeps its own reference to
			// the object.
			var native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		[global::Android.Runtime.Register ("pngColorType")]
		public global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType PngColorType {
			get {
				const string __id = "pngColorType.Lorg/apache/commons/imaging/formats/png/PngColorType;";

	
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngColorType> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "pngColorType.Lorg/apache/commons/imaging/formats/png/PngColorType;";

	
			// Uses the same local-reference round trip as the InterlaceMethod setter, so the
			// temporary handle is never left behind.
			var native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		[global::Android.Runtime.Register ("width")]
		public int Width {
			get {
				const string __id = "width.I";

	
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "width.I";

	
			_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// All seven property IDs and the constructor resolve through this table for the Java class
		/// named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkIhdr", typeof (PngChunkIhdr));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer says whether this wrapper takes ownership of
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected PngChunkIhdr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(III[B)V", "")]
		public unsafe PngChunkIhdr (int length, int chunkType, int crc, byte[] bytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set during base construction means the Java object already exists and must
			// not be built again.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_bytes = JNIEnv.NewArray (bytes);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (length);
				__args [1] = new JniArgumentValue (chunkType);
				__args [2] = new JniArgumentValue (crc);
				__args [3] = new JniArgumentValue (native_bytes);
				// Allocates the Java object for GetType(), which can be a managed subclass. The
				// handle is bound before FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
			} finally {
				// Mirrors any edits the Java constructor made back into bytes, then drops the
				// local array reference.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

	}
}
