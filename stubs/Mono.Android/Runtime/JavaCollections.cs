// Stand-in for Mono.Android's Java collection and stream wrappers (Android.Runtime.JavaList, JavaList<T>,
// JavaDictionary<K,V>, JavaSet<T>, JavaArray<T>, Input/OutputStreamAdapter and -Invoker).
// A managed collection or stream handed to "Java" is kept by the stand-in runtime and read back from its handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	internal static class CollectionHandles
	{
		internal static IEnumerable Take (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var v = StandInJvm.Load (handle);
			if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0 && StandInJvm.PeerFor (handle) == null)
				StandInJvm.Release (handle);
			return v as IEnumerable;
		}

		internal static T Convert<T> (object item)
		{
			if (item == null)
				return default;
			if (item is T t)
				return t;
			if (item is IJavaObject jo && typeof (IJavaObject).IsAssignableFrom (typeof (T)))
				return (T) (object) Java.Lang.Object.GetObject (jo.Handle, JniHandleOwnership.DoNotTransfer, typeof (T));
			if (typeof (T) == typeof (string))
				return (T) (object) item.ToString ();
			try {
				return (T) System.Convert.ChangeType (item, typeof (T));
			} catch (InvalidCastException) {
				return default;
			}
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList : Java.Lang.Object, IList
	{
		internal readonly List<object> items = new List<object> ();

		public JavaList () { }
		public JavaList (IEnumerable items) { if (items != null) foreach (var i in items) this.items.Add (i); }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (StandInJvm.Load (handle) is IList l && StandInJvm.PeerFor (handle) is IList)
				return l;
			// Without a registered IList peer, the handle's contents are copied into a new
			// JavaList. Changes to the result therefore do not reach the object the handle refers
			// to. The real FromJniHandle wraps the handle itself, giving a live view of the Java
			// ArrayList.
			var e = CollectionHandles.Take (handle, transfer);
			return e == null ? new JavaList () : new JavaList (e);
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			// A copy is stored even when items is already a JavaList. The real method hands back a
			// reference to that list's own Java object.
			return StandInJvm.Store (new JavaList (items));
		}

		public virtual object this [int index] { get => items [index]; set => items [index] = value; }
		public virtual int Count => items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => items;
		public virtual int Add (object value) { items.Add (value); return items.Count - 1; }
		public virtual void Clear () => items.Clear ();
		public virtual bool Contains (object value) => items.Contains (value);
		public virtual int IndexOf (object value) => items.IndexOf (value);
		public virtual void Insert (int index, object value) => items.Insert (index, value);
		public virtual void Remove (object value) => items.Remove (value);
		public virtual void RemoveAt (int index) => items.RemoveAt (index);
		public void CopyTo (Array array, int index) => ((ICollection) items).CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () { }
		public JavaList (IEnumerable<T> items) : base (items) { }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var e = CollectionHandles.Take (handle, transfer);
			if (e is IList<T> same && e is JavaList<T>)
				return new JavaList<T> (same);
			return e == null ? new JavaList<T> () : new JavaList<T> (e.Cast<object> ().Select (CollectionHandles.Convert<T>));
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return StandInJvm.Store (new JavaList<T> (items));
		}

		public new T this [int index] { get => CollectionHandles.Convert<T> (items [index]); set => items [index] = value; }
		public void Add (T item) => items.Add (item);
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) { for (int i = 0; i < items.Count; i++) array [arrayIndex + i] = this [i]; }
		public int IndexOf (T item) => items.IndexOf (item);
		public void Insert (int index, T item) => items.Insert (index, item);
		public bool Remove (T item) => items.Remove (item);
		public new IEnumerator<T> GetEnumerator () { for (int i = 0; i < items.Count; i++) yield return this [i]; }
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		readonly Dictionary<K, V> items = new Dictionary<K, V> ();

		public JavaDictionary () { }
		public JavaDictionary (IDictionary<K, V> items) { if (items != null) foreach (var kv in items) if (kv.Key != null) this.items [kv.Key] = kv.Value; }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var e = CollectionHandles.Take (handle, transfer);
			// Entries are copied and converted into a detached dictionary. The real FromJniHandle
			// returns a wrapper over the Java map.
			var r = new JavaDictionary<K, V> ();
			if (e is IDictionary d)
				foreach (DictionaryEntry kv in d)
					r [CollectionHandles.Convert<K> (kv.Key)] = CollectionHandles.Convert<V> (kv.Value);
			return r;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			// A plain Dictionary copy is stored. GetObjectClass on the handle therefore reports
			// the GetJniName fallback, system/collections/generic/Dictionary`2 (the lowered
			// namespace plus the type name), rather than java/util/HashMap.
			return StandInJvm.Store (new Dictionary<K, V> (new JavaDictionary<K, V> (dictionary).items));
		}

		public V this [K key] { get => items [key]; set => items [key] = value; }
		public ICollection<K> Keys => items.Keys;
		public ICollection<V> Values => items.Values;
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => items.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => items.Add (item.Key, item.Value);
		public void Clear () => items.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Contains (item);
		public bool ContainsKey (K key) => items.ContainsKey (key);
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => ((ICollection<KeyValuePair<K, V>>) items).CopyTo (array, arrayIndex);
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => items.GetEnumerator ();
		public bool Remove (K key) => items.Remove (key);
		public bool Remove (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Remove (item);
		public bool TryGetValue (K key, out V value) => items.TryGetValue (key, out value);
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class JavaSet<T> : Java.Lang.Object, ICollection<T>
	{
		readonly HashSet<T> items = new HashSet<T> ();

		public JavaSet () { }
		public JavaSet (IEnumerable<T> items) { if (items != null) foreach (var i in items) this.items.Add (i); }
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var e = CollectionHandles.Take (handle, transfer);
			return e == null ? new JavaSet<T> () : new JavaSet<T> (e.Cast<object> ().Select (CollectionHandles.Convert<T>));
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			// This stores a List copy, so its class name comes out as
			// system/collections/generic/List`1. Duplicates from the source collection, which a
			// java.util.HashSet would not hold, are also kept.
			return StandInJvm.Store (new List<T> (items));
		}

		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public bool Remove (T item) => items.Remove (item);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	/// <summary>A Java array seen as a list.</summary>
	public partial class JavaArray<T> : Java.Lang.Object, IList<T>
	{
		readonly T [] items;

		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			items = JNIEnv.GetArray<T> (handle) ?? new T [0];
		}

		JavaArray (T [] items) { this.items = items; }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var a = (T []) JNIEnv.GetArray (handle, transfer, typeof (T));
			return a == null ? null : new JavaArray<T> (a);
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			return JNIEnv.NewArray (value.ToArray ());
		}

		/// <summary>
		/// Items were copied out of the handle at construction, so a write through this indexer
		/// stays in the managed copy. The real JavaArray writes the element back to the Java array.
		/// </summary>
		public T this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Length;
		public bool IsReadOnly => false;
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public bool Contains (T item) => Array.IndexOf (items, item) >= 0;
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public int IndexOf (T item) => Array.IndexOf (items, item);
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
		public IEnumerator<T> GetEnumerator () => ((IEnumerable<T>) items).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	/// <summary>A .NET stream handed to Java as a java.io.InputStream.</summary>
	[Register ("mono/android/runtime/InputStreamAdapter", DoNotGenerateAcw = true)]
	public partial class InputStreamAdapter : Java.IO.InputStream
	{
		public Stream BaseStream { get; }

		public InputStreamAdapter (Stream stream) { BaseStream = stream; }

		public override int Read () => BaseStream.ReadByte ();
		public override int Read (byte [] bytes, int offset, int length)
		{
			int n = BaseStream.Read (bytes, offset, length);
			return n == 0 && length > 0 ? -1 : n;
		}
		public override void Close () => BaseStream.Dispose ();

		public static IntPtr ToLocalJniHandle (Stream value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is InputStreamInvoker invoker)
				return JNIEnv.ToLocalJniHandle (invoker.BaseInputStream);
			return StandInJvm.Store (new InputStreamAdapter (value));
		}
	}

	/// <summary>A .NET stream handed to Java as a java.io.OutputStream.</summary>
	[Register ("mono/android/runtime/OutputStreamAdapter", DoNotGenerateAcw = true)]
	public partial class OutputStreamAdapter : Java.IO.OutputStream
	{
		public Stream BaseStream { get; }

		public OutputStreamAdapter (Stream stream) { BaseStream = stream; }

		public override void Write (int b) => BaseStream.WriteByte ((byte) b);
		public override void Write (byte [] buffer, int offset, int count) => BaseStream.Write (buffer, offset, count);
		public override void Flush () => BaseStream.Flush ();
		public override void Close () => BaseStream.Dispose ();

		public static IntPtr ToLocalJniHandle (Stream value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is OutputStreamInvoker invoker)
				return JNIEnv.ToLocalJniHandle (invoker.BaseOutputStream);
			return StandInJvm.Store (new OutputStreamAdapter (value));
		}
	}

	/// <summary>A java.io.InputStream seen as a .NET stream.</summary>
	public partial class InputStreamInvoker : Stream
	{
		public Java.IO.InputStream BaseInputStream { get; }

		public InputStreamInvoker (Java.IO.InputStream stream) { BaseInputStream = stream; }

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var s = Java.Lang.Object.GetObject<Java.IO.InputStream> (handle, transfer);
			if (s is InputStreamAdapter a)
				return a.BaseStream;
			return s == null ? null : new InputStreamInvoker (s);
		}

		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () { }
		public override int Read (byte [] buffer, int offset, int count)
		{
			int n = BaseInputStream.Read (buffer, offset, count);
			return n < 0 ? 0 : n;
		}
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
		protected override void Dispose (bool disposing)
		{
			if (disposing)
				BaseInputStream.Close ();
			base.Dispose (disposing);
		}
	}

	/// <summary>A java.io.OutputStream seen as a .NET stream.</summary>
	public partial class OutputStreamInvoker : Stream
	{
		public Java.IO.OutputStream BaseOutputStream { get; }

		public OutputStreamInvoker (Java.IO.OutputStream stream) { BaseOutputStream = stream; }

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var s = Java.Lang.Object.GetObject<Java.IO.OutputStream> (handle, transfer);
			if (s is OutputStreamAdapter a)
				return a.BaseStream;
			return s == null ? null : new OutputStreamInvoker (s);
		}

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () => BaseOutputStream.Flush ();
		public override int Read (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte [] buffer, int offset, int count) => BaseOutputStream.Write (buffer, offset, count);
		protected override void Dispose (bool disposing)
		{
			if (disposing)
				BaseOutputStream.Close ();
			base.Dispose (disposing);
		}
	}
}
