// Stand-in for Java.Interop (the JNI layer of the Android host): object references, argument values,
// peer members and the attributes the generated binding glue carries.
// Calls into Java reach the stand-in runtime (StandInJvm): a Java method it plays answers, any other
// returns empty/default values.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
	}

	public partial struct JniObjectReference : IEquatable<JniObjectReference>
	{
		public IntPtr Handle { get; private set; }
		public JniObjectReferenceType Type { get; private set; }

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}

		public bool Equals (JniObjectReference other) => Handle == other.Handle && Type == other.Type;
		public override bool Equals (object obj) => obj is JniObjectReference o && Equals (o);
		public override int GetHashCode () => Handle.GetHashCode ();
		public static bool operator == (JniObjectReference a, JniObjectReference b) => a.Equals (b);
		public static bool operator != (JniObjectReference a, JniObjectReference b) => !a.Equals (b);
		public override string ToString () => "JniObjectReference(0x" + Handle.ToString ("x") + ", " + Type + ")";
	}

	/// <summary>One JNI call argument (a jvalue union).</summary>
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		/// <summary>The value as a played Java method reads it, by the signature's type letter (L: the object behind the handle).</summary>
		internal object ValueAs (char type)
		{
			switch (type) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return StandInJvm.ArgumentObject (l);
			}
		}
	}

	public partial interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
		void SetPeerReference (JniObjectReference reference);
	}

	/// <summary>A Java class as seen over JNI.</summary>
	public sealed partial class JniType
	{
		public JniObjectReference PeerReference { get; }
		public string Name { get; }

		public JniType (string jniName)
		{
			Name = jniName;
			PeerReference = new JniObjectReference (StandInJvm.ClassHandle (jniName), JniObjectReferenceType.Global);
		}
	}

	/// <summary>
	/// The members of one bound Java class, looked up by "name.signature". Every call reaches the
	/// stand-in runtime: a method it plays (StandInJvm.Behaviour) answers, any other gives a default
	/// (null) reference, numbers 0, booleans false. Constructors give the new peer a fresh handle.
	/// </summary>
	public partial class JniPeerMembers
	{
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }
		public JniType JniPeerType => jniPeerType ?? (jniPeerType = new JniType (JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		static T As<T> (object value) => value == null ? default : (T) Convert.ChangeType (value, typeof (T));

		public sealed partial class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>Runs the played Java method of this class, if the stand-in JVM has one; else the caller answers its default.</summary>
			unsafe bool Played (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, out object result)
			{
				var method = StandInJvm.Behaviour (members.JniPeerTypeName, encodedMember);
				result = method == null ? null : StandInJvm.Invoke (method, self?.PeerReference.Handle ?? IntPtr.Zero, encodedMember, parameters);
				return method != null;
			}

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// This stub ignores the constructor signature, the declaring type and the
				// arguments, and only hands out a fresh local handle. In Java.Interop this call
				// creates the Java object itself.
				return new JniObjectReference (StandInJvm.NewHandle (), JniObjectReferenceType.Local);
			}

			/// <summary>Runs the Java constructor when the stand-in JVM plays it ("&lt;init&gt;.signature").</summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Played ("<init>." + constructorSignature, self, parameters, out _);
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? StandInJvm.Answer (r) : StandInJvm.EmptyObjectFor (encodedMember);
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r);
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<bool> (r) : default;
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<sbyte> (r) : default;
			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<short> (r) : default;
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<int> (r) : default;
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<long> (r) : default;
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<float> (r) : default;
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<double> (r) : default;

			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? StandInJvm.Answer (r) : StandInJvm.EmptyObjectFor (encodedMember);
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<bool> (r) : default;
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<int> (r) : default;
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<long> (r) : default;

			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? StandInJvm.Answer (r) : StandInJvm.EmptyObjectFor (encodedMember);
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r);
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Played (encodedMember, self, parameters, out var r) ? As<bool> (r) : default;
		}

		public sealed partial class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>Runs the played Java method of this class, if the stand-in JVM has one; else the caller answers its default.</summary>
			unsafe bool Played (string encodedMember, JniArgumentValue* parameters, out object result)
			{
				var method = StandInJvm.Behaviour (members.JniPeerTypeName, encodedMember);
				result = method == null ? null : StandInJvm.Invoke (method, IntPtr.Zero, encodedMember, parameters);
				return method != null;
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Played (encodedMember, parameters, out var r) ? StandInJvm.Answer (r) : StandInJvm.EmptyObjectFor (encodedMember);
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Played (encodedMember, parameters, out var r);
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => Played (encodedMember, parameters, out var r) ? As<bool> (r) : default;
			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => Played (encodedMember, parameters, out var r) ? As<sbyte> (r) : default;
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => Played (encodedMember, parameters, out var r) ? As<int> (r) : default;
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => Played (encodedMember, parameters, out var r) ? As<long> (r) : default;
			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => Played (encodedMember, parameters, out var r) ? As<float> (r) : default;
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => Played (encodedMember, parameters, out var r) ? As<double> (r) : default;
		}

		/// <summary>Instance fields: a value set from managed code is kept per peer and read back; an object made on the Java side answers its own fields.</summary>
		public sealed partial class JniInstanceFields
		{
			readonly JniPeerMembers members;
			readonly System.Runtime.CompilerServices.ConditionalWeakTable<IJavaPeerable, Dictionary<string, object>> store =
				new System.Runtime.CompilerServices.ConditionalWeakTable<IJavaPeerable, Dictionary<string, object>> ();
			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

			T Get<T> (string encodedMember, IJavaPeerable self)
			{
				if (self != null && store.TryGetValue (self, out var d)) {
					lock (d) {
						if (d.TryGetValue (encodedMember, out var v) && v is T t)
							return t;
					}
				}
				return default;
			}

			void Set (string encodedMember, IJavaPeerable self, object value)
			{
				if (self == null)
					return;
				var d = store.GetOrCreateValue (self);
				lock (d)
					d [encodedMember] = value;
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
			{
				var h = Get<IntPtr> (encodedMember, self);
				if (h == IntPtr.Zero && self != null && StandInJvm.Load (self.PeerReference.Handle) is JavaObject made)
					return StandInJvm.Answer (made [encodedMember.Substring (0, encodedMember.IndexOf ('.'))]);
				return h == IntPtr.Zero ? default : new JniObjectReference (JNIEnv.NewLocalRef (h), JniObjectReferenceType.Local);
			}
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Get<bool> (encodedMember, self);
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => Get<int> (encodedMember, self);
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => Get<long> (encodedMember, self);
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => Get<float> (encodedMember, self);
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => Get<double> (encodedMember, self);

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, JNIEnv.NewGlobalRef (value.Handle));
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, double value) => Set (encodedMember, self, value);
		}

		/// <summary>Static fields: a value set from managed code is kept and read back; a field the stand-in JVM plays (an enum constant) answers its value.</summary>
		public sealed partial class JniStaticFields
		{
			readonly JniPeerMembers members;
			readonly Dictionary<string, object> store = new Dictionary<string, object> ();
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			T Get<T> (string encodedMember)
			{
				lock (store) {
					if (store.TryGetValue (encodedMember, out var v) && v is T t)
						return t;
				}
				return default;
			}

			void Set (string encodedMember, object value)
			{
				lock (store)
					store [encodedMember] = value;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				var h = Get<IntPtr> (encodedMember);
				if (h == IntPtr.Zero && StandInJvm.Behaviour (members.JniPeerTypeName, encodedMember) is StandInJvm.JavaMethod played)
					return StandInJvm.Answer (played (IntPtr.Zero, Array.Empty<object> ()));
				return h == IntPtr.Zero ? default : new JniObjectReference (JNIEnv.NewLocalRef (h), JniObjectReferenceType.Local);
			}
			public bool GetBooleanValue (string encodedMember) => Get<bool> (encodedMember);
			public int GetInt32Value (string encodedMember) => Get<int> (encodedMember);

			public void SetValue (string encodedMember, JniObjectReference value) => Set (encodedMember, JNIEnv.NewGlobalRef (value.Handle));
			public void SetValue (string encodedMember, bool value) => Set (encodedMember, value);
			public void SetValue (string encodedMember, int value) => Set (encodedMember, value);
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed partial class JniTypeSignatureAttribute : Attribute
	{
		public JniTypeSignatureAttribute (string simpleReference) { SimpleReference = simpleReference; }
		public string SimpleReference { get; }
		public bool IsInterface { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class JavaInterfaceMethodAttribute : Attribute
	{
		public JavaInterfaceMethodAttribute () { }
	}

	/// <summary>Marks a method whose return value initialises a Java field of the given name (Mono.Android.Export).</summary>
	[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class ExportFieldAttribute : Attribute
	{
		public ExportFieldAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>
	/// Hooks a C# event onto a Java listener: one implementor object per event source,
	/// created on the first handler and handed to the Java setter.
	/// </summary>
	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (
				ref WeakReference implementor,
				Func<TImplementor> creator,
				Action<TInterface> setListener,
				Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || !TryGet (implementor, out impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (
				ref WeakReference implementor,
				Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener,
				Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor == null || !TryGet (implementor, out TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}

		static bool TryGet<T> (WeakReference reference, out T value) where T : class
		{
			value = reference.Target as T;
			return value != null;
		}
	}
}
