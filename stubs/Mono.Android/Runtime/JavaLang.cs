// Stand-in for the java.lang types of Mono.Android that the binding glue names (boxes, String, Class, Enum,
// and the marker interfaces). Boxes and strings keep their managed value; nothing else is computed.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial interface IObject : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	public partial interface ICharSequence : IJavaObject, IJavaPeerable, System.Collections.Generic.IEnumerable<char>
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public partial interface IRunnable : IJavaObject, IJavaPeerable
	{
		void Run ();
	}

	[Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
	public partial interface IComparable : IJavaObject, IJavaPeerable
	{
		int CompareTo (Java.Lang.Object o);
	}

	[Register ("java/lang/AutoCloseable", DoNotGenerateAcw = true)]
	public partial interface IAutoCloseable : IJavaObject, IJavaPeerable
	{
		void Close ();
	}

	[Register ("java/lang/Iterable", DoNotGenerateAcw = true)]
	public partial interface IIterable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/lang/Cloneable", DoNotGenerateAcw = true)]
	public partial interface ICloneable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Java.Lang.Object, ICharSequence, IComparable
	{
		readonly string value;

		public String (string value) { this.value = value ?? ""; }
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			value = StandInJvm.Load (handle) as string ?? "";
		}

		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public ICharSequence SubSequenceFormatted (int start, int end) => new String (value.Substring (start, end - start));
		public int CompareTo (Java.Lang.Object o) => string.CompareOrdinal (value, o?.ToString ());
		public override string ToString () => value;
		public override bool Equals (object obj) => obj is String s && s.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public System.Collections.Generic.IEnumerator<char> GetEnumerator () => value.GetEnumerator ();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed partial class StringBuilder : Java.Lang.Object
	{
		readonly System.Text.StringBuilder sb = new System.Text.StringBuilder ();
		public StringBuilder () { }
		public StringBuilder (string text) { sb.Append (text); }
		internal StringBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public StringBuilder Append (string s) { sb.Append (s); return this; }
		public override string ToString () => sb.ToString ();
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Java.Lang.Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Name => (StandInJvm.ClassName (Handle) ?? "java/lang/Object").Replace ('/', '.');
		public string SimpleName { get { var n = Name; return n.Substring (n.LastIndexOf ('.') + 1); } }

		public static Class FromType (Type type)
		{
			return new Class (StandInJvm.ClassHandle (JNIEnv.GetJniName (type)), JniHandleOwnership.DoNotRegister);
		}

		public static Class ForName (string className)
		{
			return new Class (StandInJvm.ClassHandle (className.Replace ('.', '/')), JniHandleOwnership.DoNotRegister);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Java.Lang.Object, IComparable, Java.IO.ISerializable
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual int CompareTo (Java.Lang.Object o) => 0;
		public int Ordinal () => 0;
		public string Name () => ToString ();
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Java.Lang.Object, Java.IO.ISerializable
	{
		protected Number () { }
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract int IntValue ();
		public abstract long LongValue ();
		public abstract float FloatValue ();
		public abstract double DoubleValue ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Java.Lang.Object, IComparable, Java.IO.ISerializable
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public bool BooleanValue () => value;
		public int CompareTo (Java.Lang.Object o) => value.CompareTo ((o as Boolean)?.value ?? false);
		public override string ToString () => value ? "true" : "false";
		public override bool Equals (object obj) => obj is Boolean b && b.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public static Boolean ValueOf (bool b) => new Boolean (b);
		public static explicit operator bool (Boolean value) => value.value;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Number, IComparable
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override int IntValue () => value;
		public override long LongValue () => value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		public int CompareTo (Java.Lang.Object o) => value.CompareTo ((o as Integer)?.value ?? 0);
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
		public static Integer ValueOf (int i) => new Integer (i);
		public static explicit operator int (Integer value) => value.value;
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Number, IComparable
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override int IntValue () => (int) value;
		public override long LongValue () => value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		public int CompareTo (Java.Lang.Object o) => value.CompareTo ((o as Long)?.value ?? 0);
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Long l && l.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public static Long ValueOf (long l) => new Long (l);
		public static explicit operator long (Long value) => value.value;
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Number, IComparable
	{
		readonly float value;
		public Float (float value) { this.value = value; }
		public Float (double value) { this.value = (float) value; }
		internal Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		public int CompareTo (Java.Lang.Object o) => value.CompareTo ((o as Float)?.value ?? 0);
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Float f && f.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
		public static Float ValueOf (float f) => new Float (f);
		public static explicit operator float (Float value) => value.value;
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Number, IComparable
	{
		readonly double value;
		public Double (double value) { this.value = value; }
		internal Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override float FloatValue () => (float) value;
		public override double DoubleValue () => value;
		public int CompareTo (Java.Lang.Object o) => value.CompareTo ((o as Double)?.value ?? 0);
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Double d && d.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
		public static Double ValueOf (double d) => new Double (d);
		public static explicit operator double (Double value) => value.value;
	}
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
	public partial interface IAnnotation : IJavaObject, IJavaPeerable
	{
	}
}
