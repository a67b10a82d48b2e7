// Stand-in for the JVM that Mono.Android talks to over JNI: a table of handles.
// Managed peers, strings and arrays handed to "Java" get a handle; reading a handle gives the value back.
// Anything the real Java libraries would compute is not here: calls into Java return empty/default values,
// except where a library's Java half is played here: a table of Java behaviour keyed by JNI class and
// encoded member ("name.signature") answers those calls, and Java objects it makes keep their fields.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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

		/// <summary>Drops a handle's value; a class keeps its one handle, as Java classes stay loaded.</summary>
		internal static void Release (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (values.TryGetValue (handle, out var v) && v is ClassRef c && classes.TryGetValue (c.Name, out var kept) && kept == handle)
					return;
				values.Remove (handle);
			}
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

		// ------------------------------------------------------------------ Java behaviour

		/// <summary>A Java method played here: gets the object's handle (zero for a static method) and the arguments.</summary>
		internal delegate object JavaMethod (IntPtr self, object [] args);

		static readonly Dictionary<(string, string), JavaMethod> behaviour = new Dictionary<(string, string), JavaMethod> ();
		static readonly Dictionary<IntPtr, (string Class, string Member)> memberIds = new Dictionary<IntPtr, (string, string)> ();

		static StandInJvm ()
		{
			LanribexJavaHalf.Define ();
			RecyclerTouchListenerJavaHalf.Define ();
			ScanActivityJavaHalf.Define ();
			RideButtonJavaHalf.Define ();
		}

		/// <summary>Gives the Java method jniClass.encodedMember ("name.signature") a behaviour.</summary>
		internal static void Define (string jniClass, string encodedMember, JavaMethod method)
		{
			lock (gate)
				behaviour [(jniClass, encodedMember)] = method;
		}

		/// <summary>The behaviour of a Java method, or null when it keeps the default answer.</summary>
		internal static JavaMethod Behaviour (string jniClass, string encodedMember)
		{
			if (jniClass == null || encodedMember == null)
				return null;
			lock (gate)
				return behaviour.TryGetValue ((jniClass.Replace ('.', '/'), encodedMember), out var m) ? m : null;
		}

		/// <summary>A method or field id (JNIEnv.GetMethodID/GetFieldID) that remembers its class, name and signature.</summary>
		internal static IntPtr MemberId (IntPtr kls, string name, string signature)
		{
			var id = NewHandle ();
			lock (gate)
				memberIds [id] = ((ClassName (kls) ?? "java/lang/Object").Replace ('.', '/'), name + "." + signature);
			return id;
		}

		internal static (string Class, string Member) Member (IntPtr id)
		{
			lock (gate)
				return memberIds.TryGetValue (id, out var m) ? m : (null, null);
		}

		/// <summary>Runs a played method: reads the arguments the signature names from the jvalue array.</summary>
		internal static unsafe object Invoke (JavaMethod method, IntPtr self, string encodedMember, Java.Interop.JniArgumentValue* args)
		{
			var types = ParameterTypes (encodedMember);
			var values = new object [types.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = args == null ? null : args [i].ValueAs (types [i]);
			return method (self, values);
		}

		/// <summary>The type letters of a signature's parameters: one of ZBCSIJFD, or L for any object or array.</summary>
		static List<char> ParameterTypes (string encodedMember)
		{
			var list = new List<char> ();
			var open = encodedMember.IndexOf ('(');
			for (int i = open + 1; open >= 0 && i < encodedMember.Length && encodedMember [i] != ')'; i++) {
				var c = encodedMember [i];
				if (c == '[' || c == 'L') {
					while (encodedMember [i] == '[')
						i++;
					if (encodedMember [i] == 'L')
						i = encodedMember.IndexOf (';', i);
					c = 'L';
				}
				list.Add (c);
			}
			return list;
		}

		/// <summary>What an object argument is to Java: the managed peer, else the kept value (string, map, class, Java object).</summary>
		internal static object ArgumentObject (IntPtr handle)
		{
			return PeerFor (handle) ?? Load (handle);
		}

		/// <summary>A played method's object answer as a handle: a string becomes a Java string, anything else is kept.</summary>
		internal static Java.Interop.JniObjectReference Answer (object value)
		{
			if (value == null)
				return default;
			return new Java.Interop.JniObjectReference (value is string s ? JNIEnv.NewString (s) : Store (value), Java.Interop.JniObjectReferenceType.Local);
		}

		/// <summary>
		/// Java calls a managed peer back: the peer's method registered under this Java name and signature is
		/// reached through its [Register] connector, as the Android runtime does, on the main looper.
		/// Strings and Java objects among the arguments get handles; peers pass their own.
		/// </summary>
		internal static void CallBack (Java.Lang.Object peer, string name, string signature, params object [] args)
		{
			Android.App.ActivityManagerStandIn.Post (() => {
				var connector = Connector (peer.GetType (), name, signature)
					?? throw new MissingMethodException (peer.GetType ().FullName + " has no Java method " + name + signature);
				var handles = new object [args.Length + 2];
				handles [0] = IntPtr.Zero;
				handles [1] = peer.Handle;
				for (int i = 0; i < args.Length; i++)
					handles [i + 2] = args [i] is string s ? JNIEnv.NewString (s)
						: args [i] is IJavaObject o ? o.Handle
						: args [i] is ValueType ? args [i]
						: Store (args [i]);
				connector.DynamicInvoke (handles);
				GC.KeepAlive (peer);
			});
		}

		static Delegate Connector (Type type, string name, string signature)
		{
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			for (var t = type; t != null; t = t.BaseType) {
				var members = t.GetMethods (all).Cast<MemberInfo> ().Concat (t.GetProperties (all).SelectMany (p => p.GetAccessors (true)));
				foreach (var m in members) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty (r.Connector))
						continue;
					var get = t.GetMethod (r.Connector, all);
					if (get != null)
						return (Delegate) get.Invoke (null, null);
				}
			}
			// A Java interface's method: its connector names the invoker class that holds it ("Get...Handler:Invoker, Assembly").
			foreach (var i in type.GetInterfaces ()) {
				foreach (var m in i.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty (r.Connector))
						continue;
					var parts = r.Connector.Split (':');
					var holder = parts.Length > 1 ? i.Assembly.GetType (parts [1].Split (',') [0].Trim ().Replace ('/', '+')) : i;
					var get = holder?.GetMethod (parts [0], all);
					if (get != null)
						return (Delegate) get.Invoke (null, null);
				}
			}
			return null;
		}

		/// <summary>The managed type registered for a Java class name (dots or slashes), or null.</summary>
		internal static Type ManagedType (string jniClass)
		{
			var name = jniClass?.Replace ('.', '/');
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type [] types;
				try {
					types = asm.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var t in types) {
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name.Replace ('.', '/') == name)
						return t;
				}
			}
			return null;
		}
	}

	/// <summary>An object made on the Java side (by a library's Java half played here): its class and its fields.</summary>
	internal sealed class JavaObject
	{
		public readonly string ClassName;
		public readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();

		public JavaObject (string className)
		{
			ClassName = className.Replace ('.', '/');
		}

		public object this [string field] {
			get => Fields.TryGetValue (field, out var v) ? v : null;
			set => Fields [field] = value;
		}
	}
}
