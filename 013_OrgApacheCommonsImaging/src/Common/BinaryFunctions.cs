/*
 * Exposes the static helpers of a Java class that work on byte arrays, streams and four-character
 * codes to C#, calling each one through JNI. Each wrapper converts its managed arguments to JNI
 * values: new Java arrays or strings, stream adapters, or the handle of an existing Java object.
 * It packs them into a stack buffer in the order of the JNI signature and invokes the static
 * method through the shared `_members` table. Wrappers that create temporary references copy
 * arrays back, delete those references and keep arguments alive in a `finally` block. Array
 * results come back as new managed `byte[]` copies of the returned Java array.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;


namespace Org.Apache.Commons.Imaging.Common {
	/// <summary>
	/// Binds this type to the named Java class. `DoNotGenerateAcw=true` means no Android callable
	/// wrapper is produced for it, so the Java class must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/BinaryFunctions", DoNotGenerateAcw=true)]
	public sealed class BinaryFunctions : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the peer type held by `_members`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so instance-level JNI work resolves
		/// against this Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle and managed type to the `Java.Lang.Object` base, which
		/// uses them to recognize the exact type the peer was bound as.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Lookup table for the Java class's members. Each wrapper below finds its Java method
		/// through `StaticMethods` using an id of the form "name.signature", so the id text must
		/// match the Java method exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/BinaryFunctions", typeof (BinaryFunctions));
		/// <summary>
		/// Wraps an existing Java reference. `transfer` says how the wrapper treats that
		/// reference's ownership. There is no public constructor, so C# code does not create
		/// instances itself.
		/// </summary>
		internal BinaryFunctions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Signature `(CCCC)I`: four Java `char` values, each 16 bits like a C# `char`, returning a
		/// Java `int`. No Java references are created, so there is nothing to release and no
		/// `try`/`finally`.
		/// </summary>
		[Register ("charsToQuad", "(CCCC)I", "")]
		public static unsafe int CharsToQuad (char c1, char c2, char c3, char c4) {
			const string __id = "charsToQuad.(CCCC)I";
			// The argument buffer lives on the stack for the duration of the call. Slot order must
			// follow the signature, here `c1` to `c4`, or Java receives the characters swapped.
			JniArgumentValue* __a = stackalloc JniArgumentValue [4];
			__a [0] = new JniArgumentValue (c1);
			__a [1] = new JniArgumentValue (c2);
			__a [2] = new JniArgumentValue (c3);
			__a [3] = new JniArgumentValue (c4);
			// The Java `int` is returned unchanged. If the Java method throws, the invoke call
			// raises it as a managed exception.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
			return __rm;
		}

		/// <summary>
		/// Signature `([BI[BII)Z`: two byte arrays, each with a start index, plus a length,
		/// returning `boolean`. Both arrays are copied whole into new Java arrays and copied back
		/// afterwards, whatever `length` is. Comparing 4 bytes of a 1,000,000-byte buffer therefore
		/// moves the full 1,000,000 bytes in each direction.
		/// </summary>
		[Register ("compareBytes", "([BI[BII)Z", "")]
		public static unsafe bool CompareBytes (byte[] a, int aStart, byte[] b, int bStart, int length) {
			const string __id = "compareBytes.([BI[BII)Z";
			// Creates a Java `byte[]` holding a copy of `a`, as a local reference that must be
			// deleted later.
			IntPtr native_a = global::Android.Runtime.JNIEnv.NewArray (a);
			IntPtr native_b = global::Android.Runtime.JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [5];
				__a [0] = new JniArgumentValue (native_a);
				__a [1] = new JniArgumentValue (aStart);
				__a [2] = new JniArgumentValue (native_b);
				__a [3] = new JniArgumentValue (bStart);
				__a [4] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __a);
				return __rm;
			} finally {
				// Only a non-null array has a Java copy to read back and release. `CopyArray`
				// writes the Java array's contents back into the managed one, so any change made
				// on the Java side reaches the caller's array. It must run before
				// `DeleteLocalRef`, while the handle is still valid.
				if (a != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_a, a);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_a);
				}
				if (b != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_b, b);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_b);
				}
				// Keeps the managed arrays reachable until the call and the copy-back have
				// finished.
				GC.KeepAlive (a);
				GC.KeepAlive (b);
			}
		}

		/// <summary>
		/// Both managed streams are wrapped in adapters that the Java method sees as
		/// `java.io.InputStream` and `java.io.OutputStream`. Whatever it reads or writes passes
		/// through to the managed streams during the call, so their positions move.
		/// </summary>
		[Register ("copyStreamToStream", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public static unsafe void CopyStreamToStream (global::System.IO.Stream @is, global::System.IO.Stream os) {
			const string __id = "copyStreamToStream.(Ljava/io/InputStream;Ljava/io/OutputStream;)V";
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_is);
				__a [1] = new JniArgumentValue (native_os);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				// Releases the adapter references even if the Java call threw. The `KeepAlive`
				// calls keep both managed streams reachable until this point, because Java was
				// using them through the adapters.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
				GC.KeepAlive (@is);
				GC.KeepAlive (os);
			}
		}

		/// <summary>
		/// Signature `([B)I`: the whole of `src` is copied into a Java array, and the Java `int`
		/// result is returned as is. `src` is then copied back in the `finally` block.
		/// </summary>
		[Register ("findNull", "([B)I", "")]
		public static unsafe int FindNull (byte[] src) {
			const string __id = "findNull.([B)I";
			IntPtr native_src = global::Android.Runtime.JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_src);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				if (src != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_src, src);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_src);
				}
				GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Same as the overload above but also passes a start index. Any `int` is forwarded without
		/// a range check on the C# side.
		/// </summary>
		[Register ("findNull", "([BI)I", "")]
		public static unsafe int FindNull (byte[] src, int start) {
			const string __id = "findNull.([BI)I";
			IntPtr native_src = global::Android.Runtime.JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_src);
				__a [1] = new JniArgumentValue (start);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				if (src != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_src, src);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_src);
				}
				GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// `raf` is already a Java object, so its existing handle is passed and nothing is created
		/// or deleted for it; a null `raf` becomes Java null (`IntPtr.Zero`). `pos` travels as a
		/// Java `long` (`J`) and `length` as an `int`. Only the `exception` string needs a
		/// temporary Java string.
		/// </summary>
		[Register ("getRAFBytes", "(Ljava/io/RandomAccessFile;JILjava/lang/String;)[B", "")]
		public static unsafe byte[] GetRAFBytes (global::Java.IO.RandomAccessFile raf, long pos, int length, string exception) {
			const string __id = "getRAFBytes.(Ljava/io/RandomAccessFile;JILjava/lang/String;)[B";
			IntPtr native_exception = global::Android.Runtime.JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [4];
				__a [0] = new JniArgumentValue (raf == null ? IntPtr.Zero : ((global::Java.Lang.Object) raf).Handle);
				__a [1] = new JniArgumentValue (pos);
				__a [2] = new JniArgumentValue (length);
				__a [3] = new JniArgumentValue (native_exception);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				// `GetArray` with `TransferLocalRef` builds a new managed `byte[]` from the
				// returned Java array and takes over the local reference, so no separate delete is
				// needed. Later changes to the result do not reach Java.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (raf);
			}
		}

		/// <summary>
		/// The stream is wrapped as a `java.io.InputStream`. The returned Java array is copied into
		/// a new managed array, and the adapter reference is released in `finally`.
		/// </summary>
		[Register ("getStreamBytes", "(Ljava/io/InputStream;)[B", "")]
		public static unsafe byte[] GetStreamBytes (global::System.IO.Stream @is) {
			const string __id = "getStreamBytes.(Ljava/io/InputStream;)[B";
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_is);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Signature `([BI)[B`: `bytes` is copied to Java and back, and `count` is forwarded
		/// unchanged. The result is a separate managed array, not a view of `bytes`.
		/// </summary>
		[Register ("head", "([BI)[B", "")]
		public static unsafe byte[] Head (byte[] bytes, int count) {
			const string __id = "head.([BI)[B";
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_bytes);
				__a [1] = new JniArgumentValue (count);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Java `byte` is signed, so the parameter is `sbyte`. To pass the unsigned value 200, a
		/// caller gives `(sbyte)200`, which is -56. Only the message string is a temporary
		/// reference.
		/// </summary>
		[Register ("printByteBits", "(Ljava/lang/String;B)V", "")]
		public static unsafe void PrintByteBits (string msg, sbyte i) {
			const string __id = "printByteBits.(Ljava/lang/String;B)V";
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_msg);
				__a [1] = new JniArgumentValue (i);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// `pw` is passed by its existing Java handle, or as Java null when null. Only `msg`
		/// becomes a temporary Java string, deleted afterwards.
		/// </summary>
		[Register ("printCharQuad", "(Ljava/io/PrintWriter;Ljava/lang/String;I)V", "")]
		public static unsafe void PrintCharQuad (global::Java.IO.PrintWriter pw, string msg, int i) {
			const string __id = "printCharQuad.(Ljava/io/PrintWriter;Ljava/lang/String;I)V";
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (pw == null ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				__a [1] = new JniArgumentValue (native_msg);
				__a [2] = new JniArgumentValue (i);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (pw);
			}
		}

		/// <summary>
		/// Same as the overload above without the writer argument. Only the message string needs
		/// releasing.
		/// </summary>
		[Register ("printCharQuad", "(Ljava/lang/String;I)V", "")]
		public static unsafe void PrintCharQuad (string msg, int i) {
			const string __id = "printCharQuad.(Ljava/lang/String;I)V";
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_msg);
				__a [1] = new JniArgumentValue (i);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// Signature `(I)[B`: a single `int` goes in, and a new managed copy of the returned Java
		/// byte array comes out. Nothing is created on the way in, so there is no `finally`.
		/// </summary>
		[Register ("quadsToByteArray", "(I)[B", "")]
		public static unsafe byte[] QuadsToByteArray (int quad) {
			const string __id = "quadsToByteArray.(I)[B";
			JniArgumentValue* __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (quad);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Creates three temporary references: the `name` string, the stream adapter and the
		/// `exception` string. `byteOrder` is an existing Java object passed by handle, or as null.
		/// All three temporaries are deleted in `finally`, whether or not the Java call threw.
		/// </summary>
		[Register ("read2Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/nio/ByteOrder;)I", "")]
		public static unsafe int Read2Bytes (string name, global::System.IO.Stream @is, string exception, global::Java.Nio.ByteOrder byteOrder) {
			const string __id = "read2Bytes.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/nio/ByteOrder;)I";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = global::Android.Runtime.JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [4];
				__a [0] = new JniArgumentValue (native_name);
				__a [1] = new JniArgumentValue (native_is);
				__a [2] = new JniArgumentValue (native_exception);
				__a [3] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
				GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Same argument layout and cleanup as `Read2Bytes`. Only the method id differs.
		/// </summary>
		[Register ("read3Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/nio/ByteOrder;)I", "")]
		public static unsafe int Read3Bytes (string name, global::System.IO.Stream @is, string exception, global::Java.Nio.ByteOrder byteOrder) {
			const string __id = "read3Bytes.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/nio/ByteOrder;)I";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = global::Android.Runtime.JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [4];
				__a [0] = new JniArgumentValue (native_name);
				__a [1] = new JniArgumentValue (native_is);
				__a [2] = new JniArgumentValue (native_exception);
				__a [3] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
				GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Same argument layout and cleanup as `Read2Bytes`. Only the method id differs.
		/// </summary>
		[Register ("read4Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/nio/ByteOrder;)I", "")]
		public static unsafe int Read4Bytes (string name, global::System.IO.Stream @is, string exception, global::Java.Nio.ByteOrder byteOrder) {
			const string __id = "read4Bytes.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/nio/ByteOrder;)I";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = global::Android.Runtime.JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [4];
				__a [0] = new JniArgumentValue (native_name);
				__a [1] = new JniArgumentValue (native_is);
				__a [2] = new JniArgumentValue (native_exception);
				__a [3] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __a);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
				GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Signature `(Ljava/io/InputStream;[BLjava/lang/String;)V`. `expected` is copied into a
		/// new Java array and copied back afterwards, like the other array arguments. The stream
		/// passes through an adapter, so anything read comes out of the managed stream.
		/// </summary>
		[Register ("readAndVerifyBytes", "(Ljava/io/InputStream;[BLjava/lang/String;)V", "")]
		public static unsafe void ReadAndVerifyBytes (global::System.IO.Stream @is, byte[] expected, string exception) {
			const string __id = "readAndVerifyBytes.(Ljava/io/InputStream;[BLjava/lang/String;)V";
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_expected = global::Android.Runtime.JNIEnv.NewArray (expected);
			IntPtr native_exception = global::Android.Runtime.JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_is);
				__a [1] = new JniArgumentValue (native_expected);
				__a [2] = new JniArgumentValue (native_exception);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				if (expected != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_expected, expected);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expected);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
				GC.KeepAlive (expected);
			}
		}

		/// <summary>
		/// Here `expected` is a Java-backed object, so its handle is passed directly with no array
		/// copy. Only the stream adapter and the `exception` string are temporaries.
		/// </summary>
		[Register ("readAndVerifyBytes", "(Ljava/io/InputStream;Lorg/apache/commons/imaging/common/BinaryConstant;Ljava/lang/String;)V", "")]
		public static unsafe void ReadAndVerifyBytes (global::System.IO.Stream @is, global::Org.Apache.Commons.Imaging.Common.BinaryConstant expected, string exception) {
			const string __id = "readAndVerifyBytes.(Ljava/io/InputStream;Lorg/apache/commons/imaging/common/BinaryConstant;Ljava/lang/String;)V";
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = global::Android.Runtime.JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_is);
				__a [1] = new JniArgumentValue (expected == null ? IntPtr.Zero : ((global::Java.Lang.Object) expected).Handle);
				__a [2] = new JniArgumentValue (native_exception);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
				GC.KeepAlive (expected);
			}
		}

		/// <summary>
		/// Signature ends in `B`, so the result is read with `InvokeSByteMethod` and returned as a
		/// signed `sbyte`. A raw byte of 255 therefore arrives as -1.
		/// </summary>
		[Register ("readByte", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)B", "")]
		public static unsafe sbyte ReadByte (string name, global::System.IO.Stream @is, string exception) {
			const string __id = "readByte.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)B";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = global::Android.Runtime.JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_name);
				__a [1] = new JniArgumentValue (native_is);
				__a [2] = new JniArgumentValue (native_exception);
				var __rm = _members.StaticMethods.InvokeSByteMethod (__id, __a);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Signature `(Ljava/io/InputStream;I)[B`: the stream adapter and `count` go in, and a new
		/// managed copy of the returned array comes out.
		/// </summary>
		[Register ("readBytes", "(Ljava/io/InputStream;I)[B", "")]
		public static unsafe byte[] ReadBytes (global::System.IO.Stream @is, int count) {
			const string __id = "readBytes.(Ljava/io/InputStream;I)[B";
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_is);
				__a [1] = new JniArgumentValue (count);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Adds a `name` string before the stream. The string and the adapter are both local
		/// references released in `finally`.
		/// </summary>
		[Register ("readBytes", "(Ljava/lang/String;Ljava/io/InputStream;I)[B", "")]
		public static unsafe byte[] ReadBytes (string name, global::System.IO.Stream @is, int length) {
			const string __id = "readBytes.(Ljava/lang/String;Ljava/io/InputStream;I)[B";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_name);
				__a [1] = new JniArgumentValue (native_is);
				__a [2] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Adds an `exception` string after `length`. Argument slots follow the signature order
		/// name, stream, length, exception.
		/// </summary>
		[Register ("readBytes", "(Ljava/lang/String;Ljava/io/InputStream;ILjava/lang/String;)[B", "")]
		public static unsafe byte[] ReadBytes (string name, global::System.IO.Stream @is, int length, string exception) {
			const string __id = "readBytes.(Ljava/lang/String;Ljava/io/InputStream;ILjava/lang/String;)[B";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = global::Android.Runtime.JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [4];
				__a [0] = new JniArgumentValue (native_name);
				__a [1] = new JniArgumentValue (native_is);
				__a [2] = new JniArgumentValue (length);
				__a [3] = new JniArgumentValue (native_exception);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Signature `(Ljava/lang/String;[BI)[B`: `bytes` is copied in and back, and the result is
		/// a separate new managed array. The `name` string is deleted whether or not `bytes` was
		/// null.
		/// </summary>
		[Register ("remainingBytes", "(Ljava/lang/String;[BI)[B", "")]
		public static unsafe byte[] RemainingBytes (string name, byte[] bytes, int count) {
			const string __id = "remainingBytes.(Ljava/lang/String;[BI)[B";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_name);
				__a [1] = new JniArgumentValue (native_bytes);
				__a [2] = new JniArgumentValue (count);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Signature `(ILjava/io/InputStream;)Z`: the `int` comes first, then the stream adapter.
		/// Whatever the Java method reads is consumed from the managed stream `bis`.
		/// </summary>
		[Register ("searchQuad", "(ILjava/io/InputStream;)Z", "")]
		public static unsafe bool SearchQuad (int quad, global::System.IO.Stream bis) {
			const string __id = "searchQuad.(ILjava/io/InputStream;)Z";
			IntPtr native_bis = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (bis);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (quad);
				__a [1] = new JniArgumentValue (native_bis);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __a);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bis);
				GC.KeepAlive (bis);
			}
		}

		/// <summary>
		/// `length` travels as a Java `long` (`J`), so values beyond the `int` range, such as
		/// 3,000,000,000, are forwarded intact.
		/// </summary>
		[Register ("skipBytes", "(Ljava/io/InputStream;J)V", "")]
		public static unsafe void SkipBytes (global::System.IO.Stream @is, long length) {
			const string __id = "skipBytes.(Ljava/io/InputStream;J)V";
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_is);
				__a [1] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Same as the overload above with an extra `exception` string, which is released together
		/// with the adapter.
		/// </summary>
		[Register ("skipBytes", "(Ljava/io/InputStream;JLjava/lang/String;)V", "")]
		public static unsafe void SkipBytes (global::System.IO.Stream @is, long length, string exception) {
			const string __id = "skipBytes.(Ljava/io/InputStream;JLjava/lang/String;)V";
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_exception = global::Android.Runtime.JNIEnv.NewString (exception);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_is);
				__a [1] = new JniArgumentValue (length);
				__a [2] = new JniArgumentValue (native_exception);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_exception);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Signature `([BII)[B`: the whole of `bytes` is copied in and back, whatever `start` and
		/// `count` are. The result is a new managed array.
		/// </summary>
		[Register ("slice", "([BII)[B", "")]
		public static unsafe byte[] Slice (byte[] bytes, int start, int count) {
			const string __id = "slice.([BII)[B";
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_bytes);
				__a [1] = new JniArgumentValue (start);
				__a [2] = new JniArgumentValue (count);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Both arrays are copied into Java and both are copied back afterwards, even though they
		/// are only inputs to a `boolean` result. Each null check guards only its own array.
		/// </summary>
		[Register ("startsWith", "([B[B)Z", "")]
		public static unsafe bool StartsWith (byte[] haystack, byte[] needle) {
			const string __id = "startsWith.([B[B)Z";
			IntPtr native_haystack = global::Android.Runtime.JNIEnv.NewArray (haystack);
			IntPtr native_needle = global::Android.Runtime.JNIEnv.NewArray (needle);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_haystack);
				__a [1] = new JniArgumentValue (native_needle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __a);
				return __rm;
			} finally {
				if (haystack != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_haystack, haystack);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_haystack);
				}
				if (needle != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_needle, needle);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_needle);
				}
				GC.KeepAlive (haystack);
				GC.KeepAlive (needle);
			}
		}

		/// <summary>
		/// `needle` is a Java-backed object passed by handle, or as null, so only `haystack` is
		/// copied in and back.
		/// </summary>
		[Register ("startsWith", "([BLorg/apache/commons/imaging/common/BinaryConstant;)Z", "")]
		public static unsafe bool StartsWith (byte[] haystack, global::Org.Apache.Commons.Imaging.Common.BinaryConstant needle) {
			const string __id = "startsWith.([BLorg/apache/commons/imaging/common/BinaryConstant;)Z";
			IntPtr native_haystack = global::Android.Runtime.JNIEnv.NewArray (haystack);
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_haystack);
				__a [1] = new JniArgumentValue (needle == null ? IntPtr.Zero : ((global::Java.Lang.Object) needle).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __a);
				return __rm;
			} finally {
				if (haystack != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_haystack, haystack);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_haystack);
				}
				GC.KeepAlive (haystack);
				GC.KeepAlive (needle);
			}
		}
	}
}
