// Stand-in for the java.io / java.nio / java.util / java.security / javax.crypto / org.json types of
// Mono.Android that the binding glue names: peers only (their Java side is the host's).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public partial interface ISerializable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/io/Closeable", DoNotGenerateAcw = true)]
	public partial interface ICloseable : Java.Lang.IAutoCloseable
	{
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object, ISerializable
	{
		readonly string path;
		public File (string pathname) { path = pathname; }
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// A File made from a Java handle keeps no path in this stub, so Path gives null and
		/// ToString falls back to the base text, whereas java.io.File.getPath returns the file's
		/// path string.
		/// </summary>
		public virtual string Path => path;
		public override string ToString () => path ?? base.ToString ();
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object, ICloseable
	{
		protected InputStream () { }
		protected InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract int Read ();
		public virtual int Read (byte [] b, int off, int len)
		{
			int n = 0;
			for (; n < len; n++) {
				int c = Read ();
				if (c < 0)
					return n == 0 ? -1 : n;
				b [off + n] = (byte) c;
			}
			return n;
		}
		public virtual void Close () { }
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object, ICloseable
	{
		protected OutputStream () { }
		protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void Write (int b);
		public virtual void Write (byte [] buffer) => Write (buffer, 0, buffer.Length);
		public virtual void Write (byte [] buffer, int offset, int count)
		{
			for (int i = 0; i < count; i++)
				Write (buffer [offset + i]);
		}
		public virtual void Flush () { }
		public virtual void Close () { }
	}

	[Register ("java/io/ByteArrayInputStream", DoNotGenerateAcw = true)]
	public partial class ByteArrayInputStream : InputStream
	{
		protected ByteArrayInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>The bytes are on the Java side, which the stand-in runtime does not have: the stream reads as empty.</summary>
		public override int Read () => -1;
	}

	[Register ("java/io/ByteArrayOutputStream", DoNotGenerateAcw = true)]
	public partial class ByteArrayOutputStream : OutputStream
	{
		protected ByteArrayOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>The buffer is on the Java side, which the stand-in runtime does not have: writes go nowhere.</summary>
		public override void Write (int b) { }
	}

	[Register ("java/io/PrintWriter", DoNotGenerateAcw = true)]
	public partial class PrintWriter : Java.Lang.Object
	{
		protected PrintWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/io/RandomAccessFile", DoNotGenerateAcw = true)]
	public partial class RandomAccessFile : Java.Lang.Object, ICloseable
	{
		protected RandomAccessFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Close does nothing in this stub, unlike java.io.RandomAccessFile, whose close releases
		/// the open file.
		/// </summary>
		public virtual void Close () { }
	}
}

namespace Java.Nio
{
	[Register ("java/nio/Buffer", DoNotGenerateAcw = true)]
	public abstract partial class Buffer : Java.Lang.Object
	{
		protected Buffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract partial class ByteBuffer : Buffer, Java.Lang.IComparable
	{
		protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Every comparison gives 0 in this stub, so any two buffers count as equal, unlike
		/// java.nio.ByteBuffer, which compares the remaining bytes in order.
		/// </summary>
		public virtual int CompareTo (Java.Lang.Object o) => 0;
	}

	[Register ("java/nio/MappedByteBuffer", DoNotGenerateAcw = true)]
	public abstract partial class MappedByteBuffer : ByteBuffer
	{
		protected MappedByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/nio/ByteOrder", DoNotGenerateAcw = true)]
	public sealed partial class ByteOrder : Java.Lang.Object
	{
		internal ByteOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security
{
	[Register ("java/security/Key", DoNotGenerateAcw = true)]
	public partial interface IKey : Java.IO.ISerializable
	{
	}
}

namespace Javax.Crypto
{
	[Register ("javax/crypto/SecretKey", DoNotGenerateAcw = true)]
	public partial interface ISecretKey : Java.Security.IKey
	{
	}

	[Register ("javax/crypto/Cipher", DoNotGenerateAcw = true)]
	public partial class Cipher : Java.Lang.Object
	{
		protected Cipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/Comparator", DoNotGenerateAcw = true)]
	public partial interface IComparator : IJavaObject, IJavaPeerable
	{
		int Compare (Java.Lang.Object o1, Java.Lang.Object o2);
	}

	[Register ("java/util/Dictionary", DoNotGenerateAcw = true)]
	public abstract partial class Dictionary : Java.Lang.Object
	{
		protected Dictionary () { }
		protected Dictionary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public partial class Hashtable : Dictionary, Java.IO.ISerializable
	{
		protected Hashtable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/AbstractMap", DoNotGenerateAcw = true)]
	public abstract partial class AbstractMap : Java.Lang.Object
	{
		protected AbstractMap () { }
		protected AbstractMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/TreeMap", DoNotGenerateAcw = true)]
	public partial class TreeMap : AbstractMap, Java.IO.ISerializable
	{
		protected TreeMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Semaphore", DoNotGenerateAcw = true)]
	public partial class Semaphore : Java.Lang.Object, Java.IO.ISerializable
	{
		protected Semaphore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object
	{
		public JSONObject () { }
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace GoogleGson
{
	[Register ("com/google/gson/Gson", DoNotGenerateAcw = true)]
	public partial class Gson : Java.Lang.Object
	{
		protected Gson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
