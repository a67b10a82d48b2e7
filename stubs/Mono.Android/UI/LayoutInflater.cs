// Stand-in for android.view.LayoutInflater, android.util.AttributeSet (as parsed from layout XML) and
// android.content.res.TypedArray: layouts are read from the app's layout XML files (found through
// Android.Content.Res.ResourceTables), each element becomes the stand-in view class of the same simple or
// fully qualified name (or [Register] name), and the element's attributes are kept on the view.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Util
{
	/// <summary>The attributes of one layout XML element, as handed to view constructors.</summary>
	public partial class LayoutAttributeSet : Java.Lang.Object, IAttributeSet
	{
		readonly Dictionary<string, string> attributes;

		public LayoutAttributeSet (string elementName, IDictionary<string, string> attributes)
		{
			ElementName = elementName;
			this.attributes = new Dictionary<string, string> (attributes ?? new Dictionary<string, string> ());
		}

		/// <summary>The XML element name as written ("TextView", "androidx.recyclerview.widget.RecyclerView" ...).</summary>
		public string ElementName { get; }

		/// <summary>The attributes keyed by qualified name as written ("android:id", "local:MvxBind").</summary>
		public IReadOnlyDictionary<string, string> Attributes => attributes;

		/// <summary>The raw value of an attribute by local name, whatever its prefix; null when absent.</summary>
		public string GetRaw (string localName)
		{
			if (attributes.TryGetValue (localName, out var v))
				return v;
			foreach (var kv in attributes) {
				var colon = kv.Key.IndexOf (':');
				if (colon >= 0 && string.Equals (kv.Key.Substring (colon + 1), localName, StringComparison.Ordinal))
					return kv.Value;
			}
			return null;
		}
	}
}

namespace Android.Content.Res
{
	/// <summary>Stand-in for android.content.res.TypedArray: the values of a styleable's attributes, read from a layout element.</summary>
	public partial class TypedArray : Java.Lang.Object
	{
		readonly string [] raw;

		internal TypedArray (IAttributeSet set, int [] attrs)
		{
			attrs ??= Array.Empty<int> ();
			raw = new string [attrs.Length];
			// Only attributes written on the element are read here. Styles, the theme and default
			// values are not applied as they are in Android.
			if (set is LayoutAttributeSet las)
				for (int i = 0; i < attrs.Length; i++) {
					var name = ResourceTables.GetName (attrs [i]);
					if (name != null)
						raw [i] = las.GetRaw (name);
				}
		}

		public bool HasValue (int index) => index >= 0 && index < raw.Length && raw [index] != null;

		string Raw (int index) => HasValue (index) ? raw [index] : null;

		public string GetString (int index) => ResourceTables.ResolveText (Raw (index));

		public bool GetBoolean (int index, bool defValue) => bool.TryParse (GetString (index), out var b) ? b : defValue;

		public Android.Graphics.Color GetColor (int index, int defValue) => new Android.Graphics.Color (HasValue (index) ? ResourceTables.ParseColor (Raw (index)) : defValue);

		/// <summary>
		/// The parsed value is cast to int, which truncates 1.6 pixels to 1. Android rounds it to 2
		/// and makes any non-zero size at least one pixel.
		/// </summary>
		public int GetDimensionPixelSize (int index, int defValue) => HasValue (index) ? (int) ResourceTables.ParseDimension (Raw (index)) : defValue;

		/// <summary>
		/// Does nothing here, unlike Android, which throws when an array is recycled twice or used
		/// after recycling.
		/// </summary>
		public void Recycle ()
		{
		}
	}
}

namespace Android.Views
{
	public partial class LayoutInflater : Java.Lang.Object
	{
		readonly Context context;

		protected LayoutInflater (Context context)
		{
			this.context = context;
		}

		internal LayoutInflater (Context context, bool standIn) : this (context)
		{
		}

		public virtual Context Context => context;

		public static LayoutInflater From (Context context) => new LayoutInflater (context, true);

		/// <summary>
		/// Hook for other stand-ins (e.g. a binding library): asked first to create the view of an element.
		/// Gets the element name, the context and the element's attributes; returns null to let the inflater create it.
		/// </summary>
		public static Func<string, Context, IAttributeSet, View> CreateViewHook { get; set; }

		/// <summary>Raised for every view the inflater creates, with its attributes, after it is added to its parent.</summary>
		public static event Action<View, LayoutAttributeSet> ViewInflated;

		public virtual View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var file = ResourceTables.GetLayoutFile (resource);
			if (file == null)
				throw new Resources.NotFoundException ("Resource ID #0x" + resource.ToString ("x") + " (" + (ResourceTables.GetName (resource) ?? "unknown") + ") has no layout file");
			XDocument doc;
			try {
				doc = XDocument.Load (file);
			} catch (Exception e) {
				throw new InflateException ("Binary XML file " + file + ": " + e.Message, e);
			}
			return InflateRoot (doc.Root, root, attachToRoot);
		}

		View InflateRoot (XElement element, ViewGroup root, bool attachToRoot)
		{
			var ctx = root?.Context ?? context;
			if (element.Name.LocalName == "merge") {
				if (root == null || !attachToRoot)
					throw new InflateException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				InflateChildren (element, root, ctx);
				return root;
			}
			var attrs = ReadAttributes (element);
			var view = CreateViewFromElement (element, attrs, ctx);
			ViewGroup.LayoutParams lp = null;
			if (root != null) {
				lp = root.GenerateLayoutParams (attrs);
				if (!attachToRoot)
					view.LayoutParameters = lp;
			}
			if (view is ViewGroup group)
				InflateChildren (element, group, ctx);
			view.StandInFinishInflate ();
			if (root != null && attachToRoot) {
				root.AddView (view, lp);
				ViewInflated?.Invoke (view, attrs);
				return root;
			}
			ViewInflated?.Invoke (view, attrs);
			return view;
		}

		void InflateChildren (XElement parentElement, ViewGroup parent, Context ctx)
		{
			foreach (var child in parentElement.Elements ()) {
				var name = child.Name.LocalName;
				// These tags are skipped here, unlike Android, which requests focus for the parent
				// or sets a keyed tag on it.
				if (name == "requestFocus" || name == "tag")
					continue;
				if (name == "include") {
					var layout = (string) child.Attribute ("layout");
					var layoutId = ResourceTables.ResolveReference (layout);
					// An include without a valid layout is skipped silently here, unlike Android,
					// which throws an InflateException.
					if (layoutId == 0)
						continue;
					var includeAttrs = ReadAttributes (child);
					var before = parent.ChildCount;
					Inflate (layoutId, parent, true);
					// The include tag's id and layout_* attributes override those of the included root.
					if (parent.ChildCount == before + 1) {
						var included = parent.GetChildAt (before);
						var idRaw = includeAttrs.GetRaw ("id");
						if (idRaw != null)
							included.Id = ResourceTables.ResolveReference (idRaw);
						var vis = includeAttrs.GetRaw ("visibility");
						if (vis != null)
							included.Visibility = ParseVisibility (vis);
					}
					continue;
				}
				// A nested merge is flattened into the parent here, unlike Android, which throws
				// because merge must be the root element.
				if (name == "merge") {
					InflateChildren (child, parent, ctx);
					continue;
				}
				var attrs = ReadAttributes (child);
				if (name == "fragment" || name == "androidx.fragment.app.FragmentContainerView" || name == "FragmentContainerView") {
					var container = new Android.Widget.FrameLayout (ctx, attrs);
					ApplyCommonAttributes (container, attrs);
					parent.AddView (container, parent.GenerateLayoutParams (attrs));
					var cls = attrs.GetRaw ("name") ?? attrs.GetRaw ("class");
					if (cls != null)
						Android.App.ActivityManagerStandIn.AddLayoutFragment (ctx, container, cls, attrs.GetRaw ("tag"));
					ViewInflated?.Invoke (container, attrs);
					continue;
				}
				var view = CreateViewFromElement (child, attrs, ctx);
				var lp = parent.GenerateLayoutParams (attrs);
				if (view is ViewGroup group)
					InflateChildren (child, group, ctx);
				view.StandInFinishInflate ();
				parent.AddView (view, lp);
				ViewInflated?.Invoke (view, attrs);
			}
		}

		static LayoutAttributeSet ReadAttributes (XElement element)
		{
			var dict = new Dictionary<string, string> ();
			foreach (var a in element.Attributes ()) {
				if (a.IsNamespaceDeclaration)
					continue;
				var prefix = a.Name.Namespace == XNamespace.None ? null : element.GetPrefixOfNamespace (a.Name.Namespace);
				var key = prefix != null ? prefix + ":" + a.Name.LocalName : a.Name.LocalName;
				dict [key] = a.Value;
			}
			return new LayoutAttributeSet (element.Name.LocalName, dict);
		}

		View CreateViewFromElement (XElement element, LayoutAttributeSet attrs, Context ctx)
		{
			var name = element.Name.LocalName;
			if (name == "view")
				name = attrs.GetRaw ("class") ?? "View";
			var view = CreateViewHook?.Invoke (name, ctx, attrs);
			if (view == null) {
				var type = ResolveViewType (name, element.HasElements);
				view = Construct (type, ctx, attrs);
			}
			view.SetStandInContext (ctx);
			view.LayoutElementName = element.Name.LocalName;
			view.LayoutAttributes = attrs.Attributes;
			ApplyCommonAttributes (view, attrs);
			return view;
		}

		static View Construct (Type type, Context ctx, LayoutAttributeSet attrs)
		{
			var ctor = type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) });
			try {
				if (ctor != null)
					return (View) ctor.Invoke (new object [] { ctx, attrs });
				// The one-argument constructor is used as a fallback here. Android needs the
				// (Context, AttributeSet) constructor and fails to inflate without it.
				ctor = type.GetConstructor (new [] { typeof (Context) });
				if (ctor != null)
					return (View) ctor.Invoke (new object [] { ctx });
			} catch (TargetInvocationException e) {
				throw new InflateException ("Error inflating class " + type.FullName + ": " + e.InnerException?.Message, e.InnerException);
			}
			throw new InflateException ("Error inflating class " + type.FullName + ": no (Context, IAttributeSet) constructor");
		}

		internal static ViewStates ParseVisibility (string raw)
		{
			switch (raw) {
			case "gone": return ViewStates.Gone;
			case "invisible": return ViewStates.Invisible;
			default: return ViewStates.Visible;
			}
		}

		/// <summary>Reads the attributes every view understands: id, visibility, enabled, tag, text, hint, checked.</summary>
		static void ApplyCommonAttributes (View view, LayoutAttributeSet attrs)
		{
			var id = attrs.GetRaw ("android:id") ?? attrs.GetRaw ("id");
			if (id != null) {
				var resolved = ResourceTables.ResolveReference (id);
				if (resolved != 0)
					view.Id = resolved;
			}
			var vis = attrs.GetRaw ("visibility");
			if (vis != null)
				view.Visibility = ParseVisibility (vis);
			// These boolean attributes are compared as literal text, so a reference such as
			// @bool/x is not resolved as Android would. Any value but "false" enables the view.
			var enabled = attrs.GetRaw ("enabled");
			if (enabled != null)
				view.Enabled = enabled != "false";
			var clickable = attrs.GetRaw ("clickable");
			if (clickable != null)
				view.Clickable = clickable == "true";
			var focusable = attrs.GetRaw ("focusable");
			if (focusable != null)
				view.Focusable = focusable == "true";
			var tag = attrs.GetRaw ("android:tag");
			if (tag != null)
				view.Tag = new Java.Lang.String (ResourceTables.ResolveText (tag));
			var desc = attrs.GetRaw ("contentDescription");
			if (desc != null)
				view.ContentDescription = ResourceTables.ResolveText (desc);
			if (view is Android.Widget.TextView tv) {
				var text = attrs.GetRaw ("android:text");
				if (text != null)
					tv.StandInSetText (ResourceTables.ResolveText (text), false);
				var hint = attrs.GetRaw ("android:hint");
				if (hint != null)
					tv.Hint = ResourceTables.ResolveText (hint);
			}
			if (view is Android.Widget.ICheckable checkable) {
				var isChecked = attrs.GetRaw ("android:checked");
				if (isChecked != null)
					checkable.Checked = isChecked == "true";
			}
		}

		// ---- element name -> stand-in type ----

		static readonly ConcurrentDictionary<string, Type> typeCache = new ConcurrentDictionary<string, Type> (StringComparer.Ordinal);
		static Dictionary<string, Type> byFullName;
		static Dictionary<string, Type> byRegisterName;
		static Dictionary<string, List<Type>> bySimpleName;
		static readonly object indexGate = new object ();
		static int indexedAssemblies;

		static readonly string [] preferredNamespaces = {
			"Android.Widget", "Android.Views", "Android.Webkit",
		};

		/// <summary>The stand-in view type for a layout element name; unknown names become a View (or a FrameLayout when the element has children).</summary>
		public static Type ResolveViewType (string elementName, bool hasChildren = false)
		{
			if (typeCache.TryGetValue (elementName, out var cached))
				return cached;
			BuildIndex ();
			var found = FindType (elementName);
			// An unknown element gives a plain View or FrameLayout here, unlike Android, which
			// throws an InflateException for a class it cannot find.
			if (found == null)
				return hasChildren ? typeof (Android.Widget.FrameLayout) : typeof (View);
			typeCache [elementName] = found;
			return found;
		}

		static Type FindType (string elementName)
		{
			lock (indexGate) {
				// Names are matched case-insensitively here, so "textview" finds TextView, unlike
				// Android, where class names must match exactly.
				var lower = elementName.ToLowerInvariant ();
				if (byRegisterName.TryGetValue (lower, out var t))
					return t;
				if (byFullName.TryGetValue (lower, out t))
					return t;
				var simple = lower.Substring (lower.LastIndexOf ('.') + 1);
				if (!bySimpleName.TryGetValue (simple, out var list) || list.Count == 0)
					return null;
				if (list.Count == 1)
					return list [0];
				if (elementName.IndexOf ('.') < 0) {
					foreach (var ns in preferredNamespaces) {
						var p = list.FirstOrDefault (x => x.Namespace == ns);
						if (p != null)
							return p;
					}
				}
				// Prefer the type whose namespace shares the most segments with the element's package.
				var pkg = lower.Contains ('.') ? lower.Substring (0, lower.LastIndexOf ('.')) : "";
				return list.OrderByDescending (x => CommonSegments ((x.Namespace ?? "").ToLowerInvariant (), pkg)).First ();
			}
		}

		static int CommonSegments (string a, string b)
		{
			var sa = a.Split ('.');
			var sb = new HashSet<string> (b.Split ('.'));
			return sa.Count (sb.Contains);
		}

		/// <summary>Loads the assemblies the loaded ones reference (so view classes of libraries not touched yet can be found).</summary>
		internal static Assembly [] LoadReferencedAssemblies ()
		{
			var seen = new HashSet<string> (AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetName ().Name));
			var queue = new Queue<Assembly> (AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic));
			// Libraries beside the app that nothing has touched yet (their views are named only in layout XML).
			try {
				foreach (var file in System.IO.Directory.EnumerateFiles (AppContext.BaseDirectory, "*.dll")) {
					var n = System.IO.Path.GetFileNameWithoutExtension (file);
					if (n.StartsWith ("System", StringComparison.Ordinal) || n.StartsWith ("Microsoft", StringComparison.Ordinal) || seen.Contains (n))
						continue;
					try {
						var asm = Assembly.Load (AssemblyName.GetAssemblyName (file));
						seen.Add (n);
						queue.Enqueue (asm);
					} catch (Exception) {
					}
				}
			} catch (Exception) {
			}
			while (queue.Count > 0) {
				var asm = queue.Dequeue ();
				AssemblyName [] refs;
				try {
					refs = asm.GetReferencedAssemblies ();
				} catch (Exception) {
					continue;
				}
				foreach (var r in refs) {
					if (r.Name == null || r.Name.StartsWith ("System", StringComparison.Ordinal) || r.Name.StartsWith ("Microsoft", StringComparison.Ordinal) ||
					    r.Name == "netstandard" || r.Name == "mscorlib" || !seen.Add (r.Name))
						continue;
					try {
						queue.Enqueue (Assembly.Load (r));
					} catch (Exception) {
					}
				}
			}
			return AppDomain.CurrentDomain.GetAssemblies ();
		}

		static void BuildIndex ()
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (indexGate) {
				if (byFullName != null && indexedAssemblies == assemblies.Length)
					return;
			}
			assemblies = LoadReferencedAssemblies ();
			lock (indexGate) {
				if (byFullName != null && indexedAssemblies == assemblies.Length)
					return;
				byFullName = new Dictionary<string, Type> ();
				byRegisterName = new Dictionary<string, Type> ();
				bySimpleName = new Dictionary<string, List<Type>> ();
				typeCache.Clear ();
				indexedAssemblies = assemblies.Length;
				foreach (var asm in assemblies) {
					if (asm.IsDynamic)
						continue;
					Type [] types;
					try {
						types = asm.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (x => x != null).ToArray ();
					} catch (Exception) {
						continue;
					}
					foreach (var t in types) {
						if (t.IsAbstract || t.IsGenericTypeDefinition || !typeof (View).IsAssignableFrom (t))
							continue;
						var full = (t.FullName ?? t.Name).Replace ('+', '.').ToLowerInvariant ();
						byFullName [full] = t;
						var simple = t.Name.ToLowerInvariant ();
						if (!bySimpleName.TryGetValue (simple, out var list))
							bySimpleName [simple] = list = new List<Type> ();
						list.Add (t);
						foreach (var cad in t.GetCustomAttributesData ()) {
							if (cad.AttributeType.Name != "RegisterAttribute" || cad.ConstructorArguments.Count == 0)
								continue;
							if (cad.ConstructorArguments [0].Value is string reg)
								byRegisterName [reg.Replace ('/', '.').ToLowerInvariant ()] = t;
						}
					}
				}
			}
		}
	}

	public partial class InflateException : Java.Lang.RuntimeException
	{
		public InflateException (string message) : base (message)
		{
		}

		/// <summary>
		/// The inner exception's message is appended to this message here, unlike Android, where
		/// the message is only the given text.
		/// </summary>
		public InflateException (string message, Exception inner) : base (message + (inner != null ? ": " + inner.Message : ""))
		{
			StandInInner = inner;
		}

		/// <summary>The managed exception that made inflation fail, if any.</summary>
		public Exception StandInInner { get; }
	}
}
