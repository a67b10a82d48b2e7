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

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Java.Lang.Object, ICharSequence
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
		public override string ToString () => value;
		public override bool Equals (object obj) => obj is String s && s.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public System.Collections.Generic.IEnumerator<char> GetEnumerator () => value.GetEnumerator ();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed partial class StringBuilder : Java.Lang.Object
	{
		internal StringBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Java.Lang.Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Name => (StandInJvm.ClassName (Handle) ?? "java/lang/Object").Replace ('/', '.');

		public static Class FromType (Type type)
		{
			return new Class (StandInJvm.ClassHandle (JNIEnv.GetJniName (type)), JniHandleOwnership.DoNotRegister);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Java.Lang.Object, IComparable, Java.IO.ISerializable
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// This stub always returns 0, so any two constants compare as equal. In Mono.Android this
		/// calls Java's compareTo, which orders enum constants by their ordinal.
		/// </summary>
		public virtual int CompareTo (Java.Lang.Object o) => 0;
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Java.Lang.Object, Java.IO.ISerializable
	{
		protected Number () { }
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>The java.lang boxes keep their managed value (for ToString and equality).</summary>
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Java.Lang.Object, Java.IO.ISerializable
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		/// <summary>
		/// A box wrapped from a handle keeps the default false, so ToString gives "false" and the
		/// cast to bool gives false whatever the Java value is. Mono.Android reads both through the
		/// Java object.
		/// </summary>
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override string ToString () => value ? "true" : "false";
		public override bool Equals (object obj) => obj is Boolean b && b.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public static explicit operator bool (Boolean value) => value.value;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Java.Lang.Object, Java.IO.ISerializable
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		/// <summary>
		/// Integer, Long, Float and Double work the same way: a box made from a handle holds 0,
		/// unlike Mono.Android, which asks the Java object for its value.
		/// </summary>
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
		public static explicit operator int (Integer value) => value.value;
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Java.Lang.Object, Java.IO.ISerializable
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Long l && l.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public static explicit operator long (Long value) => value.value;
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Java.Lang.Object, Java.IO.ISerializable
	{
		readonly float value;
		public Float (float value) { this.value = value; }
		internal Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Float f && f.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
		public static explicit operator float (Float value) => value.value;
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Java.Lang.Object, Java.IO.ISerializable
	{
		readonly double value;
		public Double (double value) { this.value = value; }
		internal Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Double d && d.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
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
