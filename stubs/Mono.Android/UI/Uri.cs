// Stand-in for android.net.Uri: a parsed URI string (System.Uri does the parsing) with the accessors the app uses.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Net
{
	public partial class Uri
	{
		string standInText;

		internal static Uri StandInCreate (string text)
		{
			return new StringUri (text);
		}

		sealed partial class StringUri : Uri
		{
			public StringUri (string text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				StandInSetText (text);
			}
		}

		void StandInSetText (string text) => standInText = text ?? "";

		System.Uri Parsed => System.Uri.TryCreate (standInText, UriKind.Absolute, out var u) ? u : null;

		public static Uri Parse (string uriString) => StandInCreate (uriString);

		public static Uri FromFile (Java.IO.File file) => StandInCreate (new System.Uri (System.IO.Path.GetFullPath (file.Path)).AbsoluteUri);

		public virtual string Path {
			get {
				var p = Parsed;
				if (p != null)
					return p.IsFile ? p.LocalPath : System.Uri.UnescapeDataString (p.AbsolutePath);
				// When System.Uri cannot parse the text as absolute, the path is everything before
				// '?', including any fragment, and is left undecoded. Android's path also stops at
				// '#'.
				var q = standInText.IndexOf ('?');
				return q >= 0 ? standInText.Substring (0, q) : standInText;
			}
		}

		public virtual string Query {
			get {
				var q = standInText.IndexOf ('?');
				if (q < 0)
					return null;
				var query = standInText.Substring (q + 1);
				var hash = query.IndexOf ('#');
				return System.Uri.UnescapeDataString (hash >= 0 ? query.Substring (0, hash) : query);
			}
		}

		public virtual string Fragment {
			get {
				var h = standInText.IndexOf ('#');
				// The fragment is returned undecoded. Android's getFragment decodes it.
				return h < 0 ? null : standInText.Substring (h + 1);
			}
		}

		IEnumerable<(string Key, string Value)> QueryPairs {
			get {
				var q = standInText.IndexOf ('?');
				if (q < 0)
					yield break;
				var query = standInText.Substring (q + 1);
				var hash = query.IndexOf ('#');
				if (hash >= 0)
					query = query.Substring (0, hash);
				foreach (var part in query.Split ('&')) {
					if (part.Length == 0)
						continue;
					var eq = part.IndexOf ('=');
					var key = System.Uri.UnescapeDataString (eq >= 0 ? part.Substring (0, eq) : part);
					var value = eq >= 0 ? System.Uri.UnescapeDataString (part.Substring (eq + 1).Replace ('+', ' ')) : "";
					yield return (key, value);
				}
			}
		}

		/// <summary>The distinct query parameter names, in order.</summary>
		public virtual ICollection<string> QueryParameterNames => QueryPairs.Select (p => p.Key).Distinct ().ToList ();

		public virtual string GetQueryParameter (string key) => QueryPairs.Where (p => p.Key == key).Select (p => p.Value).FirstOrDefault ();

		public override string ToString () => standInText ?? base.ToString ();

		public override bool Equals (object obj) => obj is Uri u && u.standInText == standInText;

		public override int GetHashCode () => standInText?.GetHashCode () ?? 0;
	}
}
