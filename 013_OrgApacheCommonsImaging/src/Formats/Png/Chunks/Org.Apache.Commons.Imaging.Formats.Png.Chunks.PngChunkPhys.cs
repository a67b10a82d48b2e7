/*
 * Binds the Java PngChunkPhys class to C# and exposes its three integer fields as read-write
 * properties. Each get or set reaches the live Java field through a "name.I" ID from the static
 * member table, so no value is cached on the managed side. Instances are either adopted from an
 * existing handle or built by the four-argument constructor, which passes the chunk bytes as a
 * Java array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks
{
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/chunks/PngChunkPhys", DoNotGenerateAcw = true)]
	public class PngChunkPhys : global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunk {

		[global::Android.Runtime.Register ("pixelsPerUnitXAxis")]
		public int PixelsPerUnitXAxis {
			get {
				const string __id = "pixelsPerUnitXAxis.I";

	
			// Reads the Java int on every call, so a change made from Java shows up immediately.
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "pixelsPerUnitXAxis.I";

	
			// Writes straight through to Java with no checks, so negative values are stored as
			// given.
			_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("pixelsPerUnitYAxis")]
		public int PixelsPerUnitYAxis {
			get {
				const string __id = "pixelsPerUnitYAxis.I";

	
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "pixelsPerUnitYAxis.I";

	
			_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("unitSpecifier")]
		public int UnitSpecifier {
			get {
				const string __id = "unitSpecifier.I";

	
			// Returns whatever int the Java field holds; no mapping to named units is done here.
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "unitSpecifier.I";

	
			_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This table is the single source of field and constructor IDs for the Java class named
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkPhys", typeof (PngChunkPhys));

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

		protected PngChunkPhys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(III[B)V", "")]
		public unsafe PngChunkPhys (int length, int chunkType, int crc, byte[] bytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java object may already exist if a handle was set during base construction; that
			// case returns early.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_bytes = JNIEnv.NewArray (bytes);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (length);
				__args [1] = new JniArgumentValue (chunkType);
				__args [2] = new JniArgumentValue (crc);
				__args [3] = new JniArgumentValue (native_bytes);
				// Allocates for the runtime type and binds the handle before FinishCreateInstance
				// runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
			} finally {
				// Copies the possibly changed Java array back into bytes, then deletes the local
				// reference, but only for non-null bytes.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

	}
}
