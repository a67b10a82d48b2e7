// Stand-in for the Android resource system (aapt's compiled resource table, android.content.res.Resources lookups).
// Here the app's resources are read from its Resources folder at run time: the ids come from the app's
// generated Resource class (LoadFromResourceClass), the files (layout/*.xml, values/*.xml, menu/*.xml)
// from ResourceFolder. Both are settable hooks that the launcher fills before starting the app.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
	/// <summary>
	/// The resource tables of the running app: id &lt;-&gt; (type, name) maps, the folder holding the
	/// app's resource files, and the values read from values/*.xml.
	/// </summary>
	public static partial class ResourceTables
	{
		static readonly object gate = new object ();
		static readonly Dictionary<int, (string Type, string Name)> byId = new Dictionary<int, (string, string)> ();
		static readonly Dictionary<(string Type, string Name), int> byName = new Dictionary<(string, string), int> ();
		static Dictionary<(string Type, string Name), string> values;
		static int nextDynamicId = 0x7f500000;

		/// <summary>Folder holding the app's resource files (the one with layout/, values/, menu/ ...).</summary>
		public static string ResourceFolder { get; set; }

		/// <summary>Package name answered by Context.PackageName.</summary>
		public static string PackageName { get; set; } = "ralnono.fundraising.android";

		/// <summary>
		/// Resolves a layout id to the XML file that describes it. Null means the default:
		/// ResourceFolder/layout/&lt;name&gt;.xml, with the name from the id table.
		/// </summary>
		public static Func<int, string> LayoutFileResolver { get; set; }

		/// <summary>Resolves a menu id to its XML file. Null means ResourceFolder/menu/&lt;name&gt;.xml.</summary>
		public static Func<int, string> MenuFileResolver { get; set; }

		/// <summary>
		/// Reads the app's AndroidManifest.xml: the package name (Context.PackageName) and the version name/code the
		/// package manager answers.
		/// </summary>
		public static void LoadManifest (string manifestPath)
		{
			var root = XDocument.Load (manifestPath).Root;
			string A (string local) => root.Attributes ().FirstOrDefault (a => a.Name.LocalName == local)?.Value;
			PackageName = A ("package") ?? PackageName;
			var versionName = A ("versionName");
			if (versionName != null)
				Android.Content.PM.PackageManager.StandInVersionName = versionName;
			if (int.TryParse (A ("versionCode"), out var code))
				Android.Content.PM.PackageManager.StandInVersionCode = code;
		}

		/// <summary>Adds one id to the table. Type is the resource type in lower case ("id", "layout", "string" ...).</summary>
		public static void Register (string type, string name, int id)
		{
			type = NormalizeType (type);
			lock (gate) {
				byId [id] = (type, name);
				byName [(type, name)] = id;
			}
		}

		/// <summary>
		/// Reads every int constant/static field of the nested classes of an app's generated Resource class
		/// (Resource.Id, Resource.Layout, Resource.String ...) into the table.
		/// </summary>
		public static void LoadFromResourceClass (Type resourceClass)
		{
			if (resourceClass == null)
				throw new ArgumentNullException (nameof (resourceClass));
			foreach (var nested in resourceClass.GetNestedTypes (BindingFlags.Public | BindingFlags.NonPublic)) {
				var type = NormalizeType (nested.Name);
				// Styleable holds attribute indices and arrays, not ids.
				if (type == "styleable")
					continue;
				foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static)) {
					if (f.FieldType != typeof (int))
						continue;
					int id;
					try {
						id = (int) (f.IsLiteral ? f.GetRawConstantValue () : f.GetValue (null));
					} catch (Exception) {
						continue;
					}
					if (id == 0)
						continue;
					lock (gate) {
						byId [id] = (type, f.Name);
						byName [(type, f.Name)] = id;
					}
				}
			}
		}

		static string NormalizeType (string type)
		{
			type = (type ?? "").ToLowerInvariant ();
			switch (type) {
			case "attribute": return "attr";
			case "dimension": return "dimen";
			case "boolean": return "bool";
			case "integer": return "integer";
			default: return type;
			}
		}

		/// <summary>The (type, name) of an id, or null.</summary>
		public static (string Type, string Name)? Lookup (int id)
		{
			lock (gate)
				return byId.TryGetValue (id, out var e) ? e : ((string, string)?) null;
		}

		public static string GetName (int id) => Lookup (id)?.Name;

		/// <summary>The id of a resource by type and name; 0 when there is none.</summary>
		public static int GetId (string type, string name)
		{
			if (string.IsNullOrEmpty (name))
				return 0;
			lock (gate)
				return byName.TryGetValue ((NormalizeType (type), name), out var id) ? id : 0;
		}

		/// <summary>
		/// Resolves a reference such as "@+id/name", "@id/name", "@string/x", "@android:id/content" to its id.
		/// "@+id" names not in the table get a new id, as do layout files not in it. Returns 0 for anything else.
		/// </summary>
		public static int ResolveReference (string reference)
		{
			if (string.IsNullOrEmpty (reference) || (reference [0] != '@' && reference [0] != '?'))
				return 0;
			var create = reference.StartsWith ("@+", StringComparison.Ordinal);
			var body = reference.Substring (create ? 2 : 1);
			var slash = body.IndexOf ('/');
			if (slash < 0)
				return 0;
			var type = body.Substring (0, slash);
			var name = body.Substring (slash + 1);
			if (type.StartsWith ("android:", StringComparison.Ordinal)) {
				type = type.Substring (8);
				var sys = global::Android.Resource.LookupSystem (type, name);
				if (sys != 0)
					return sys;
			}
			var colon = type.IndexOf (':');
			if (colon >= 0)
				type = type.Substring (colon + 1);
			var id = GetId (type, name);
			// As aapt gives every file of res/layout an id, a layout file the app's Resource class lacks gets one too.
			if (id == 0 && type == "layout" && ResourceFolder != null && File.Exists (Path.Combine (ResourceFolder, "layout", name + ".xml"))) {
				lock (gate) {
					if (!byName.TryGetValue (("layout", name), out id)) {
						id = nextDynamicId++;
						byId [id] = ("layout", name);
						byName [("layout", name)] = id;
					}
				}
			}
			if (id == 0 && (create || type == "id")) {
				lock (gate) {
					if (!byName.TryGetValue (("id", name), out id)) {
						id = nextDynamicId++;
						byId [id] = ("id", name);
						byName [("id", name)] = id;
					}
				}
			}
			return id;
		}

		/// <summary>The XML file of a layout id, or null when it cannot be found.</summary>
		public static string GetLayoutFile (int layoutId)
		{
			if (LayoutFileResolver != null)
				return LayoutFileResolver (layoutId);
			return DefaultFile ("layout", layoutId);
		}

		/// <summary>The XML file of a menu id, or null.</summary>
		public static string GetMenuFile (int menuId)
		{
			if (MenuFileResolver != null)
				return MenuFileResolver (menuId);
			return DefaultFile ("menu", menuId);
		}

		static string DefaultFile (string folder, int id)
		{
			var name = GetName (id);
			if (name == null || ResourceFolder == null)
				return null;
			var path = Path.Combine (ResourceFolder, folder, name + ".xml");
			if (File.Exists (path))
				return path;
			// aapt lower-cases file names; the designer keeps them as written.
			var dir = Path.Combine (ResourceFolder, folder);
			if (!Directory.Exists (dir))
				return null;
			return Directory.EnumerateFiles (dir, "*.xml")
				.FirstOrDefault (f => string.Equals (Path.GetFileNameWithoutExtension (f), name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>The file of a file-based resource (drawable/mipmap/raw/font ...) in any qualifier folder, or null.</summary>
		public static string FindResourceFile (string folder, int id)
		{
			var name = GetName (id);
			if (name == null || ResourceFolder == null || !Directory.Exists (ResourceFolder))
				return null;
			foreach (var dir in Directory.EnumerateDirectories (ResourceFolder, folder + "*").OrderBy (d => d.Length)) {
				var f = Directory.EnumerateFiles (dir, name + ".*").FirstOrDefault ();
				if (f != null)
					return f;
			}
			return null;
		}

		static Dictionary<(string, string), string> Values {
			get {
				lock (gate) {
					if (values != null)
						return values;
					values = new Dictionary<(string, string), string> ();
					var dir = ResourceFolder == null ? null : Path.Combine (ResourceFolder, "values");
					if (dir != null && Directory.Exists (dir)) {
						foreach (var file in Directory.EnumerateFiles (dir, "*.xml")) {
							XDocument doc;
							try {
								doc = XDocument.Load (file);
							} catch (Exception) {
								continue;
							}
							if (doc.Root == null)
								continue;
							foreach (var e in doc.Root.Elements ()) {
								var name = (string) e.Attribute ("name");
								if (name == null)
									continue;
								var type = e.Name.LocalName;
								if (type == "item")
									type = (string) e.Attribute ("type") ?? "item";
								values [(NormalizeType (type), name)] = UnescapeValue (e.Value);
							}
						}
					}
					return values;
				}
			}
		}

		static string UnescapeValue (string s)
		{
			if (s == null)
				return null;
			s = s.Trim ();
			if (s.Length >= 2 && s [0] == '"' && s [s.Length - 1] == '"')
				s = s.Substring (1, s.Length - 2);
			return s.Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n").Replace ("\\@", "@");
		}

		/// <summary>A value from values/*.xml by type and name; references (@string/x) are followed.</summary>
		public static string GetValue (string type, string name)
		{
			for (int depth = 0; depth < 8 && name != null; depth++) {
				if (!Values.TryGetValue ((NormalizeType (type), name), out var v))
					return null;
				if (v != null && v.StartsWith ("@", StringComparison.Ordinal) && v.IndexOf ('/') > 0) {
					var body = v.Substring (1);
					var slash = body.IndexOf ('/');
					type = body.Substring (0, slash);
					name = body.Substring (slash + 1);
					continue;
				}
				return v;
			}
			return null;
		}

		/// <summary>The value of a resource id from values/*.xml, or null.</summary>
		public static string GetValue (int id)
		{
			var e = Lookup (id);
			if (e == null)
				return null;
			return GetValue (e.Value.Type, e.Value.Name);
		}

		/// <summary>Resolves the text of a layout/menu attribute: "@string/x" gives the string, anything else is literal.</summary>
		public static string ResolveText (string raw)
		{
			if (string.IsNullOrEmpty (raw))
				return raw;
			if (raw [0] == '@' && raw.IndexOf ('/') > 0) {
				var body = raw.Substring (raw.StartsWith ("@+", StringComparison.Ordinal) ? 2 : 1);
				var slash = body.IndexOf ('/');
				var type = body.Substring (0, slash);
				var colon = type.IndexOf (':');
				if (colon >= 0)
					type = type.Substring (colon + 1);
				return GetValue (type, body.Substring (slash + 1)) ?? raw;
			}
			if (raw.StartsWith ("\\@", StringComparison.Ordinal))
				return raw.Substring (1);
			return raw;
		}

		/// <summary>Parses an Android color value ("#RGB", "#ARGB", "#RRGGBB", "#AARRGGBB" or "@color/x"); 0 when unknown.</summary>
		public static int ParseColor (string raw)
		{
			raw = ResolveText (raw);
			if (string.IsNullOrEmpty (raw) || raw [0] != '#')
				return 0;
			var hex = raw.Substring (1);
			if (hex.Length == 3 || hex.Length == 4)
				hex = string.Concat (hex.Select (c => new string (c, 2)));
			if (hex.Length == 6)
				hex = "FF" + hex;
			return uint.TryParse (hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v) ? unchecked ((int) v) : 0;
		}

		/// <summary>Parses a dimension ("12dp", "14sp", "3px", "@dimen/x") into pixels at density 1.</summary>
		public static float ParseDimension (string raw)
		{
			raw = ResolveText (raw);
			if (string.IsNullOrEmpty (raw))
				return 0;
			var num = new string (raw.TakeWhile (c => char.IsDigit (c) || c == '.' || c == '-').ToArray ());
			return float.TryParse (num, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : 0;
		}
	}
}
