// Stand-in for Java.Lang.Object and Java.Lang.Throwable of Mono.Android: the managed peer of a Java object.
// A peer has a handle in the stand-in runtime; GetObject turns a handle back into its managed peer
// (or wraps it in a new one), and a zero handle gives null.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			Dispose (false);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero && handle != value)
				StandInJvm.UnregisterPeer (handle, this);
			handle = value;
			if (value != IntPtr.Zero && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				StandInJvm.RegisterPeer (value, this);
		}

		public void SetPeerReference (JniObjectReference reference)
		{
			SetHandle (reference.Handle, JniHandleOwnership.DoNotTransfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero) {
				if (StandInJvm.UnregisterPeer (handle, this) && disposing)
					StandInJvm.Release (handle);
				handle = IntPtr.Zero;
			}
		}

		/// <summary>
		/// This gives the string stored behind the handle, or else the managed type's full name
		/// from System.Object. Mono.Android calls Java's toString() here instead.
		/// </summary>
		public override string ToString ()
		{
			var v = StandInJvm.Load (handle);
			if (v is string s)
				return s;
			return base.ToString ();
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>The managed peer of a handle: the registered one when it fits the type, else a new wrapper.</summary>
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type targetType)
		{
			if (handle == IntPtr.Zero)
				return null;
			targetType = targetType ?? typeof (Object);
			var registered = StandInJvm.PeerFor (handle);
			if (registered is IJavaObject peer && targetType.IsInstanceOfType (peer))
				return peer;
			// A handle that already has a peer of another type gets an extra, unregistered wrapper.
			if (registered != null)
				transfer = (transfer & ~(JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) | JniHandleOwnership.DoNotRegister;
			var v = StandInJvm.Load (handle);
			if (v is IJavaObject held && targetType.IsInstanceOfType (held))
				return held;
			if (v is string s && targetType.IsAssignableFrom (typeof (Java.Lang.String)))
				return new Java.Lang.String (s);
			var type = targetType;
			if (type.IsInterface || type.IsAbstract) {
				var invoker = type.Assembly.GetType (type.FullName + "Invoker");
				if (invoker == null && type.IsInterface)
					invoker = type.Assembly.GetType (type.Namespace + "." + type.Name + "Invoker");
				if (invoker == null && type.IsGenericType == false && type.IsInterface)
					return null;
				type = invoker ?? type;
			}
			if (type.IsGenericTypeDefinition)
				return null;
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				return null;
			return (IJavaObject) ctor.Invoke (new object [] { handle, transfer });
		}

		public static implicit operator Object (string value) => value == null ? null : new Java.Lang.String (value);
		public static implicit operator Object (bool value) => new Java.Lang.Boolean (value);
		public static implicit operator Object (int value) => new Java.Lang.Integer (value);
		public static implicit operator Object (long value) => new Java.Lang.Long (value);
		public static implicit operator Object (float value) => new Java.Lang.Float (value);
		public static implicit operator Object (double value) => new Java.Lang.Double (value);

		public static explicit operator string (Object value) => value?.ToString ();
	}

	/// <summary>Java's Throwable; in the managed world it is an exception.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable () : this ((string) null)
		{
		}

		public Throwable (string message) : base (message)
		{
			// The new handle has no Java object carrying the message behind it; the message lives
			// only in the managed exception. Mono.Android constructs a Java Throwable with that
			// message.
			SetHandle (StandInJvm.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero && handle != value)
				StandInJvm.UnregisterPeer (handle, this);
			handle = value;
			if (value != IntPtr.Zero && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				StandInJvm.RegisterPeer (value, this);
		}

		public void SetPeerReference (JniObjectReference reference) => SetHandle (reference.Handle, JniHandleOwnership.DoNotTransfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			// Unlike Object.Dispose, this stub only unregisters the peer and never calls
			// StandInJvm.Release. Mono.Android also deletes the Java reference here.
			if (handle != IntPtr.Zero) {
				StandInJvm.UnregisterPeer (handle, this);
				handle = IntPtr.Zero;
			}
		}

	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Interop
{
	/// <summary>Maps Java type names to managed types for the binding parts (the per-part __TypeRegistrations).</summary>
	public static partial class TypeManager
	{
		static readonly System.Collections.Generic.List<(string [] packages, Converter<string, Type> [] lookups)> registrations =
			new System.Collections.Generic.List<(string [], Converter<string, Type> [])> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (registrations)
				registrations.Add ((packages, lookups));
		}

		/// <summary>Finds javaType in a sorted "javaName:managedName" list; null when absent.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			if (mappings == null || javaType == null)
				return null;
			var prefix = javaType + ":";
			foreach (var m in mappings)
				if (m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length);
			return null;
		}
	}
}
