// Stand-in for the java.* classes the app's own Android code (012) uses beside the UI: Runnable,
// IllegalStateException, IOException and the java.net exceptions, URLEncoder, Calendar, regex Pattern/Matcher
// (Java syntax, run by .NET's regex engine) and JSONObject.Put/ToString. The binding glue's Java types are in
// Runtime/; these are the app's.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>A Runnable that runs a managed action.</summary>
	public partial class Runnable : Java.Lang.Object, IRunnable
	{
		readonly Action action;

		public Runnable (Action handler)
		{
			action = handler;
		}

		public virtual void Run () => action?.Invoke ();
	}

	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException ()
		{
		}
	}
}

namespace Java.IO
{
	public partial class IOException : Java.Lang.Exception
	{
		public IOException ()
		{
		}

		public IOException (string message) : base (message)
		{
		}
	}
}

namespace Java.Net
{
	public partial class SocketException : Java.IO.IOException
	{
		public SocketException ()
		{
		}

		public SocketException (string message) : base (message)
		{
		}
	}

	public partial class UnknownHostException : Java.IO.IOException
	{
		public UnknownHostException ()
		{
		}

		public UnknownHostException (string message) : base (message)
		{
		}
	}

	/// <summary>application/x-www-form-urlencoded encoding as java.net.URLEncoder does it.</summary>
	public static partial class URLEncoder
	{
		public static string Encode (string s, string enc)
		{
			// An unknown encoding name throws .NET's ArgumentException here, unlike Java, which
			// throws UnsupportedEncodingException.
			var encoding = Encoding.GetEncoding (enc);
			var sb = new StringBuilder ();
			// Each UTF-16 unit is encoded alone here, so a surrogate pair such as an emoji does
			// not give its four UTF-8 bytes as Java does.
			foreach (var ch in s ?? "") {
				if ((ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z') || (ch >= '0' && ch <= '9') || ch == '.' || ch == '-' || ch == '*' || ch == '_')
					sb.Append (ch);
				else if (ch == ' ')
					sb.Append ('+');
				else
					foreach (var b in encoding.GetBytes (ch.ToString ()))
						sb.Append ('%').Append (b.ToString ("X2"));
			}
			return sb.ToString ();
		}
	}
}

namespace Java.Util
{
	public enum CalendarField
	{
		Era = 0,
		Year = 1,
		Month = 2,
		DayOfMonth = 5,
	}

	/// <summary>A Gregorian calendar in local time; months are 0-based as in Java.</summary>
	public partial class Calendar : Java.Lang.Object
	{
		DateTime value;

		Calendar (DateTime value)
		{
			this.value = value;
		}

		public static Calendar Instance => new Calendar (DateTime.Now);

		public virtual int Get (CalendarField field)
		{
			switch (field) {
			case CalendarField.Era: return 1;
			case CalendarField.Year: return value.Year;
			case CalendarField.Month: return value.Month - 1;
			case CalendarField.DayOfMonth: return value.Day;
			default: throw new ArgumentOutOfRangeException (nameof (field));
			}
		}

		public virtual void Set (CalendarField field, int v)
		{
			switch (field) {
			case CalendarField.Year:
				value = new DateTime (v, value.Month, System.Math.Min (value.Day, DateTime.DaysInMonth (v, value.Month)), value.Hour, value.Minute, value.Second);
				break;
			case CalendarField.Month:
				// Java's lenient calendar rolls months over into years.
				var y = value.Year + (int) System.Math.Floor (v / 12.0);
				var m = ((v % 12) + 12) % 12 + 1;
				// The day is clamped here, so 31 January 2021 set to month 1 becomes 28 February,
				// unlike Java's lenient calendar, which rolls over to 3 March.
				value = new DateTime (y, m, System.Math.Min (value.Day, DateTime.DaysInMonth (y, m)), value.Hour, value.Minute, value.Second);
				break;
			case CalendarField.DayOfMonth:
				value = new DateTime (value.Year, value.Month, 1, value.Hour, value.Minute, value.Second).AddDays (v - 1);
				break;
			default:
				throw new ArgumentOutOfRangeException (nameof (field));
			}
		}

		public virtual void Add (CalendarField field, int amount)
		{
			switch (field) {
			case CalendarField.Year: value = value.AddYears (amount); break;
			case CalendarField.Month: value = value.AddMonths (amount); break;
			case CalendarField.DayOfMonth: value = value.AddDays (amount); break;
			default: throw new ArgumentOutOfRangeException (nameof (field));
			}
		}
	}
}

namespace Java.Util.Regex
{
	/// <summary>A compiled Java regular expression (possessive quantifiers become atomic groups for .NET).</summary>
	public sealed partial class Pattern : Java.Lang.Object
	{
		readonly System.Text.RegularExpressions.Regex regex;

		Pattern (string javaRegex)
		{
			regex = new System.Text.RegularExpressions.Regex (ToDotNet (javaRegex), RegexOptions.CultureInvariant);
		}

		public static Pattern Compile (string regex) => new Pattern (regex);

		public Matcher Matcher (Java.Lang.ICharSequence input) => new Matcher (regex, input?.ToString () ?? "");

		static readonly System.Text.RegularExpressions.Regex possessive = new System.Text.RegularExpressions.Regex (
			@"(\[(?:\\.|[^\]])*\]|\\.|\((?:[^()]|\([^()]*\))*\)|[^\\()\[\]{}*+?|])(\{\d+(?:,\d*)?\}|\*|\+|\?)\+");

		static string ToDotNet (string java) => possessive.Replace (java, "(?>$1$2)");
	}

	public sealed partial class Matcher : Java.Lang.Object
	{
		readonly System.Text.RegularExpressions.Regex regex;
		readonly string input;

		internal Matcher (System.Text.RegularExpressions.Regex regex, string input)
		{
			this.regex = regex;
			this.input = input;
		}

		/// <summary>True when the whole input matches (Java's matches()).</summary>
		public bool Matches ()
		{
			var whole = new System.Text.RegularExpressions.Regex (@"\A(?:" + regex + @")\z", regex.Options);
			return whole.IsMatch (input);
		}

		/// <summary>
		/// Each call tests the whole input again and gives the same answer, unlike Java's find,
		/// which moves on to the next match.
		/// </summary>
		public bool Find () => regex.IsMatch (input);
	}
}

namespace Org.Json
{
	public partial class JSONObject
	{
		readonly List<KeyValuePair<string, object>> standInValues = new List<KeyValuePair<string, object>> ();

		JSONObject StandInPut (string name, object value)
		{
			if (name == null)
				throw new Java.Lang.RuntimeException ("Names must be non-null");
			// A repeated name is removed and appended, so it moves to the end of ToString's
			// output, unlike Android, which keeps its first position.
			standInValues.RemoveAll (kv => kv.Key == name);
			if (value != null)
				standInValues.Add (new KeyValuePair<string, object> (name, value));
			return this;
		}

		public virtual JSONObject Put (string name, string value) => StandInPut (name, value);

		/// <summary>The object as compact JSON text, as JSONObject.toString() writes it.</summary>
		public override string ToString ()
		{
			var sb = new StringBuilder ("{");
			var first = true;
			foreach (var kv in standInValues) {
				if (!first)
					sb.Append (',');
				first = false;
				sb.Append (Quote (kv.Key)).Append (':').Append (Value (kv.Value));
			}
			return sb.Append ('}').ToString ();
		}

		static string Value (object v)
		{
			switch (v) {
			case bool b: return b ? "true" : "false";
			case int i: return i.ToString (CultureInfo.InvariantCulture);
			case long l: return l.ToString (CultureInfo.InvariantCulture);
			case double d: return d.ToString ("R", CultureInfo.InvariantCulture);
			case JSONObject o: return o.ToString ();
			default: return Quote (v.ToString ());
			}
		}

		static string Quote (string s)
		{
			var sb = new StringBuilder ("\"");
			foreach (var c in s) {
				switch (c) {
				case '"': sb.Append ("\\\""); break;
				case '\\': sb.Append ("\\\\"); break;
				case '/': sb.Append ("\\/"); break;
				case '\n': sb.Append ("\\n"); break;
				case '\r': sb.Append ("\\r"); break;
				case '\t': sb.Append ("\\t"); break;
				default:
					if (c < 0x20)
						sb.Append ("\\u").Append (((int) c).ToString ("x4"));
					else
						sb.Append (c);
					break;
				}
			}
			return sb.Append ('"').ToString ();
		}
	}
}
