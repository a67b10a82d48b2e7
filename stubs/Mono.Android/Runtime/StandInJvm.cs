// Stand-in for the JVM that Mono.Android talks to over JNI: a table of handles.
// Managed peers, strings and arrays handed to "Java" get a handle; reading a handle gives the value back.
// Anything the real Java libraries would compute is not here: calls into Java return empty/default values.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.Runtime
{
	internal static partial class StandInJvm
	{
		static long next_handle = 0x1000;
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();

		internal static IntPtr NewHandle ()
		{
			return new IntPtr (Interlocked.Add (ref next_handle, 8));
		}

		/// <summary>Gives a value (string, array, boxed primitive) a handle.</summary>
		internal static IntPtr Store (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var h = NewHandle ();
			lock (gate)
				values [h] = value;
			return h;
		}

		internal static object Load (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (values.TryGetValue (handle, out var v))
					return v;
				if (peers.TryGetValue (handle, out var w))
					return w.Target;
			}
			return null;
		}

		internal static void Replace (IntPtr handle, object value)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				values [handle] = value;
		}

		internal static void Release (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				values.Remove (handle);
		}

		internal static void RegisterPeer (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero || peer == null)
				return;
			lock (gate)
				peers [handle] = new WeakReference (peer);
		}

		/// <summary>Drops the handle's peer entry only when it belongs to this peer (or its peer is gone).</summary>
		internal static bool UnregisterPeer (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero)
				return false;
			lock (gate) {
				if (peers.TryGetValue (handle, out var w) && (ReferenceEquals (w.Target, peer) || w.Target == null)) {
					peers.Remove (handle);
					return true;
				}
			}
			return false;
		}

		internal static object PeerFor (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (peers.TryGetValue (handle, out var w))
					return w.Target;
			}
			return null;
		}

		/// <summary>One stable handle per Java class name.</summary>
		internal static IntPtr ClassHandle (string jniName)
		{
			if (jniName == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!classes.TryGetValue (jniName, out var h)) {
					h = NewHandle ();
					classes [jniName] = h;
					values [h] = new ClassRef (jniName);
				}
				return h;
			}
		}

		internal static string ClassName (IntPtr handle)
		{
			var v = Load (handle);
			if (v is ClassRef c)
				return c.Name;
			return null;
		}

		/// <summary>
		/// What a Java method that returns an object answers here. A method declared to return a class
		/// of a bound library (not java.*) answers an empty object of that class, with no state, so the
		/// calling code goes on as it would with a real instance (builders, getInstance); any other
		/// object answer is null.
		/// </summary>
		internal static Java.Interop.JniObjectReference EmptyObjectFor (string encodedMember)
		{
			var close = encodedMember == null ? -1 : encodedMember.LastIndexOf (')');
			if (close < 0 || close + 1 >= encodedMember.Length || encodedMember [close + 1] != 'L'
					|| encodedMember.IndexOf ("Ljava/", close, StringComparison.Ordinal) == close + 1
					|| encodedMember.IndexOf ("Ljavax/", close, StringComparison.Ordinal) == close + 1)
				return default;
			var h = NewHandle ();
			lock (gate)
				values [h] = new EmptyObject ();
			return new Java.Interop.JniObjectReference (h, Java.Interop.JniObjectReferenceType.Local);
		}

		/// <summary>The value behind an empty object's handle; as a string it reads as null.</summary>
		internal sealed class EmptyObject
		{
			public override string ToString () => null;
		}

		internal sealed class ClassRef
		{
			public readonly string Name;
			public ClassRef (string name) { Name = name; }
		}
	}
}
