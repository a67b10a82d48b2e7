// Stand-in for android.content.Intent / android.os.Bundle (their extras, data, flags, component),
// android.os.Handler/Looper/Build, android.content.res.Resources (answered from the app's resource
// tables), DisplayMetrics/TypedValue, the package manager, content resolver and clipboard, and the
// [Activity]/[Application]/[IntentFilter]/[MetaData]/[BroadcastReceiver] attributes with their enums.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 1073741824,
		SingleTop = 536870912,
		NewTask = 268435456,
		ClearTop = 67108864,
		ExcludeFromRecents = 8388608,
		ClearTask = 32768,
	}

	public partial class Intent : IParcelable
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		Bundle standInExtras;
		readonly HashSet<string> standInCategories = new HashSet<string> ();

		/// <summary>
		/// Called by the Intent constructors (Runtime/AndroidTypes.cs) with their arguments: Intent(string action),
		/// Intent(Context, Type) and Intent(Intent) need to call it (StandInInit (action, null, null, null, null),
		/// StandInInit (null, null, packageContext, type, null), StandInInit (null, null, null, null, o)), or the
		/// intent does not know the activity it names and ActivityManagerStandIn cannot start it.
		/// </summary>
		internal void StandInInit (string action, Android.Net.Uri uri, Context packageContext, Type type, Intent source)
		{
			if (source != null) {
				Action = source.Action;
				Data = source.Data;
				Type = source.Type;
				Flags = source.Flags;
				Component = source.Component;
				StandInTargetType = source.StandInTargetType;
				Package = source.Package;
				if (source.standInExtras != null)
					standInExtras = new Bundle (source.standInExtras);
				foreach (var c in source.standInCategories)
					standInCategories.Add (c);
			}
			if (action != null)
				Action = action;
			if (uri != null)
				Data = uri;
			if (type != null)
				SetClass (packageContext, type);
		}

		/// <summary>What the intent asks, for the launcher's screen: action, type, data and extras (an intent extra described in turn).</summary>
		public string StandInDescribe ()
		{
			var sb = new System.Text.StringBuilder (Action ?? "(no action)");
			if (Type != null)
				sb.Append (' ').Append (Type);
			if (Data != null)
				sb.Append (' ').Append (Data);
			foreach (var kv in standInExtras?.StandInValues ?? Enumerable.Empty<KeyValuePair<string, object>> ()) {
				var value = kv.Value switch {
					Intent inner => "[" + inner.StandInDescribe () + "]",
					string [] list => string.Join (", ", list),
					_ => kv.Value?.ToString (),
				};
				sb.Append ("\n    ").Append (kv.Key).Append (" = ").Append (value?.Replace ("\n", "\n      "));
			}
			return sb.ToString ();
		}

		/// <summary>The activity (or other component) type this intent names, when it names one of the app's classes.</summary>
		public Type StandInTargetType { get; private set; }

		public virtual string Action { get; set; }
		public virtual Android.Net.Uri Data { get; set; }
		public virtual string Type { get; set; }
		public virtual string Package { get; private set; }
		public virtual ActivityFlags Flags { get; set; }
		public virtual ComponentName Component { get; set; }
		public virtual Bundle Extras => standInExtras == null ? null : new Bundle (standInExtras);

		Bundle ExtrasForWrite => standInExtras ??= new Bundle ();

		public virtual Intent SetAction (string action) { Action = action; return this; }
		public virtual Intent SetType (string type) { Type = type; return this; }
		public virtual Intent SetPackage (string packageName) { Package = packageName; return this; }
		public virtual Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public virtual Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public virtual Intent AddCategory (string category) { standInCategories.Add (category); return this; }

		public virtual Intent SetClass (Context packageContext, Type type)
		{
			StandInTargetType = type;
			Component = new ComponentName (packageContext?.PackageName ?? ResourceTables.PackageName, StandInJavaName (type));
			return this;
		}

		public virtual Intent SetComponent (ComponentName component)
		{
			Component = component;
			StandInTargetType = component?.StandInFindType ();
			return this;
		}

		internal static string StandInJavaName (Type type)
		{
			var reg = type.GetCustomAttributes (typeof (RegisterAttribute), false).OfType<RegisterAttribute> ().FirstOrDefault ();
			return reg?.Name?.Replace ('/', '.') ?? type.FullName;
		}

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent ();
			chooser.SetAction (ActionChooser);
			chooser.PutExtra (ExtraIntent, target);
			chooser.PutExtra (ExtraTitle, title);
			return chooser;
		}

		public virtual Intent PutExtra (string name, string value) { ExtrasForWrite.PutString (name, value); return this; }
		public virtual Intent PutExtra (string name, string [] value) { ExtrasForWrite.PutStringArray (name, value); return this; }
		public virtual Intent PutExtra (string name, bool value) { ExtrasForWrite.PutBoolean (name, value); return this; }
		public virtual Intent PutExtra (string name, int value) { ExtrasForWrite.PutInt (name, value); return this; }
		public virtual Intent PutExtra (string name, double value) { ExtrasForWrite.PutDouble (name, value); return this; }
		public virtual Intent PutExtra (string name, Intent value) { ExtrasForWrite.StandInPut (name, value); return this; }
		public virtual Intent PutExtra (string name, IParcelable [] value) { ExtrasForWrite.StandInPut (name, value); return this; }
		public virtual Intent PutExtra (string name, IParcelable value) { ExtrasForWrite.PutParcelable (name, value); return this; }
		public virtual Intent PutExtra (string name, Java.Lang.ICharSequence value) { ExtrasForWrite.StandInPut (name, value?.ToString ()); return this; }
		public virtual Intent PutExtras (Bundle extras) { ExtrasForWrite.PutAll (extras); return this; }

		public virtual string GetStringExtra (string name) => standInExtras?.GetString (name);
		public virtual string [] GetStringArrayExtra (string name) => standInExtras?.GetStringArray (name);
		public virtual bool GetBooleanExtra (string name, bool defaultValue) => standInExtras?.GetBoolean (name, defaultValue) ?? defaultValue;
		public virtual int GetIntExtra (string name, int defaultValue) => standInExtras?.GetInt (name, defaultValue) ?? defaultValue;
		public virtual byte [] GetByteArrayExtra (string name) => standInExtras?.GetByteArray (name);
		public virtual Java.Lang.Object GetParcelableExtra (string name) => standInExtras?.GetParcelable (name);
		public virtual bool HasExtra (string name) => standInExtras?.ContainsKey (name) ?? false;

		public override string ToString ()
		{
			return "Intent { " + (Action != null ? "act=" + Action + " " : "") + (Data != null ? "dat=" + Data + " " : "") +
				(Type != null ? "typ=" + Type + " " : "") + (Component != null ? "cmp=" + Component.ClassName + " " : "") + "}";
		}
	}

	public partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public ComponentName (Context pkg, Type cls) : this (pkg?.PackageName, Intent.StandInJavaName (cls))
		{
		}

		public ComponentName (Context pkg, string cls) : this (pkg?.PackageName, cls)
		{
		}

		public virtual string PackageName { get; }
		public virtual string ClassName { get; }

		internal Type StandInFindType ()
		{
			if (ClassName == null)
				return null;
			foreach (var asm in Android.Views.LayoutInflater.LoadReferencedAssemblies ()) {
				Type [] types;
				try {
					types = asm.GetTypes ();
				} catch (System.Reflection.ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				} catch (Exception) {
					continue;
				}
				foreach (var t in types) {
					if (!typeof (Java.Lang.Object).IsAssignableFrom (t) || t.IsAbstract)
						continue;
					if (string.Equals (t.FullName, ClassName, StringComparison.OrdinalIgnoreCase) ||
					    string.Equals (Intent.StandInJavaName (t), ClassName, StringComparison.OrdinalIgnoreCase))
						return t;
				}
			}
			return null;
		}
	}

	/// <summary>Stand-in for the clipboard service: keeps the last clip.</summary>
	public partial class ClipboardManager : Java.Lang.Object
	{
		internal static readonly ClipboardManager Instance = new ClipboardManager ();

		ClipboardManager ()
		{
		}

		public virtual ClipData PrimaryClip { get; set; }

		/// <summary>The text on the device's clipboard, for the launcher's screen; null when nothing was copied.</summary>
		public static string StandInCopiedText => Instance.PrimaryClip?.StandInText;

		public virtual string Text {
			get => PrimaryClip?.StandInText;
			set => PrimaryClip = ClipData.NewPlainText ("", value);
		}
	}

	public sealed partial class ClipData : Java.Lang.Object
	{
		ClipData (string label, string text)
		{
			StandInLabel = label;
			StandInText = text;
		}

		internal string StandInLabel { get; }
		internal string StandInText { get; }

		public static ClipData NewPlainText (string label, string text) => new ClipData (label, text);
	}

	/// <summary>Stand-in for the content resolver: file:// and plain-path uris open the file; other providers have nothing.</summary>
	public partial class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new ContentResolver ();

		protected ContentResolver ()
		{
		}

		public virtual Stream OpenInputStream (Android.Net.Uri uri)
		{
			var path = uri?.Path;
			if (path != null && File.Exists (path))
				return File.OpenRead (path);
			throw new FileNotFoundException ("No content provider: " + uri);
		}
	}

	public partial class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter ()
		{
		}

		public IntentFilter (string action)
		{
			actions.Add (action);
		}
	}

	public partial class Context
	{
		readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> standInReceivers = new List<(BroadcastReceiver, IntentFilter)> ();

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			standInReceivers.Add ((receiver, filter));
			// This always returns null, while Android returns the current sticky broadcast that
			// matches the filter; the pair is only kept in the list.
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver) => standInReceivers.RemoveAll (r => r.Receiver == receiver);
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
		public string Label { get; set; }
		public string Name { get; set; }
		public string Permission { get; set; }
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Locale = 4,
		KeyboardHidden = 32,
		Navigation = 64,
		Orientation = 128,
		ScreenSize = 1024,
		Density = 4096,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		User = 2,
		SensorLandscape = 6,
		ReversePortrait = 9,
		Locked = 14,
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
		MetaData = 128,
	}

	/// <summary>Stand-in for the package manager: the app itself is the only installed package; no other app answers intents.</summary>
	public partial class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManager ();

		protected PackageManager ()
		{
		}

		/// <summary>Version name/code answered for the app's own package (the launcher may set them).</summary>
		public static string StandInVersionName { get; set; } = "1.0";
		public static int StandInVersionCode { get; set; } = 1;

		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != ResourceTables.PackageName)
				throw new NameNotFoundException (packageName);
			return new PackageInfo {
				PackageName = packageName,
				VersionName = StandInVersionName,
				VersionCode = StandInVersionCode,
				ApplicationInfo = new ApplicationInfo { PackageName = packageName, LabelRes = ResourceTables.GetId ("string", "app_name") },
			};
		}

		public virtual PackageInfo GetPackageInfo (string packageName, int flags) => GetPackageInfo (packageName, (PackageInfoFlags) flags);

		public virtual IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags)
		{
			var t = intent?.StandInTargetType;
			// The single ResolveInfo given for an app activity has a null ActivityInfo, unlike
			// Android, which fills in the activity's name and package; callers may use only the
			// count, not the entry.
			return t != null && typeof (Activity).IsAssignableFrom (t) ? new List<ResolveInfo> { new ResolveInfo () } : new List<ResolveInfo> ();
		}

		public virtual IList<ResolveInfo> QueryIntentActivities (Intent intent, int flags) => QueryIntentActivities (intent, (PackageInfoFlags) flags);

		public partial class NameNotFoundException : Android.Util.AndroidException
		{
			public NameNotFoundException (string name) : base (name)
			{
			}
		}
	}

	public partial class PackageInfo : Java.Lang.Object
	{
		public string PackageName;
		public string VersionName;
		public int VersionCode;
		public ApplicationInfo ApplicationInfo;
	}

	public partial class ApplicationInfo : Java.Lang.Object
	{
		public string PackageName;
		public int LabelRes;
	}

	public partial class ResolveInfo : Java.Lang.Object
	{
		public ActivityInfo ActivityInfo;
	}

	public partial class ActivityInfo : Java.Lang.Object
	{
		public string Name;
		public string PackageName;
	}
}

namespace Android.Util
{
	public partial class AndroidException : Java.Lang.Exception
	{
		public AndroidException (string message) : base (message)
		{
		}
	}

	public partial class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// These metrics are fixed (1080 by 1920 pixels, 160 dpi, density 1) rather than read from
		/// a display as on Android, so every dp-to-pixel conversion in the app works out one to
		/// one.
		/// </summary>
		public float Density = 1f;
		public DisplayMetricsDensity DensityDpi = DisplayMetricsDensity.Medium;
		public float ScaledDensity = 1f;
		public int WidthPixels = 1080;
		public int HeightPixels = 1920;
		public float Xdpi = 160f;
		public float Ydpi = 160f;
	}

	public enum DisplayMetricsDensity
	{
		Low = 120,
		Medium = 160,
		High = 240,
	}

	public enum ComplexUnitType
	{
		Px = 0,
		In = 4,
	}

	public partial class TypedValue : Java.Lang.Object
	{
		public int Data;
		public int Type;
		public Java.Lang.ICharSequence String;

		/// <summary>
		/// The packed data comes back unchanged, while Android decodes the unit and value packed
		/// into it and scales them by the metrics; callers here get the raw complex int, not a
		/// pixel size.
		/// </summary>
		public static int ComplexToDimensionPixelSize (int data, DisplayMetrics metrics) => data;
	}

	public static partial class StateSet
	{
		public static readonly int [] WildCard = Array.Empty<int> ();
	}
}

namespace Android.Content.Res
{
	/// <summary>Stand-in for android.content.res.Resources: answers from the app's resource tables (ResourceTables).</summary>
	public partial class Resources
	{
		internal Resources () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		static readonly DisplayMetrics displayMetrics = new DisplayMetrics ();

		public virtual DisplayMetrics DisplayMetrics => displayMetrics;

		public virtual Configuration Configuration { get; } = new Configuration ();

		public virtual AssetManager Assets { get; } = new AssetManager ();

		public virtual string GetString (int id)
		{
			var e = ResourceTables.Lookup (id);
			var v = e == null ? null : ResourceTables.GetValue (e.Value.Type, e.Value.Name);
			if (v == null)
				throw new NotFoundException ("String resource ID #0x" + id.ToString ("x") + (e != null ? " (" + e.Value.Name + ")" : ""));
			return v;
		}

		public virtual int GetColor (int id) => ResourceTables.ParseColor ("@color/" + (ResourceTables.GetName (id) ?? ""));

		public virtual Android.Graphics.Drawables.Drawable GetDrawable (int id) => Android.Graphics.Drawables.Drawable.FromResourceId (id);

		/// <summary>The id of a resource by name and type ("drawable", "string" ...); 0 when the app has none.</summary>
		public virtual int GetIdentifier (string name, string defType, string defPackage)
		{
			if (string.IsNullOrEmpty (name))
				return 0;
			var slash = name.IndexOf ('/');
			if (slash > 0) {
				defType = name.Substring (0, slash).TrimStart ('@');
				name = name.Substring (slash + 1);
			}
			var colon = defType?.IndexOf (':') ?? -1;
			if (colon >= 0)
				defType = defType.Substring (colon + 1);
			return ResourceTables.GetId (defType, name);
		}

		public partial class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException ()
			{
			}

			public NotFoundException (string name) : base (name)
			{
			}
		}

		/// <summary>Stand-in for Resources.Theme: attribute lookups find nothing.</summary>
		public sealed partial class Theme : Java.Lang.Object
		{
			internal Theme (Context owner)
			{
			}

			/// <summary>
			/// Every lookup fails and outValue is left untouched, while Android fills it from the
			/// theme's attributes; code that reads a themed colour or size must fall back on its
			/// own default.
			/// </summary>
			public bool ResolveAttribute (int resid, TypedValue outValue, bool resolveRefs) => false;
		}
	}

	public partial class Configuration : Java.Lang.Object
	{
		public Android.Content.Res.Orientation Orientation = Android.Content.Res.Orientation.Portrait;
	}

	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2,
	}
}

namespace Android.OS
{
	public partial class Bundle
	{
		readonly Dictionary<string, object> standInValues = new Dictionary<string, object> ();

		/// <summary>Called by the Bundle(Bundle) constructor (Runtime/AndroidTypes.cs): copies the values.</summary>
		internal void StandInInit (Bundle source)
		{
			if (source != null)
				foreach (var kv in source.standInValues)
					standInValues [kv.Key] = kv.Value;
		}

		internal void StandInPut (string key, object value) => standInValues [key] = value;

		internal IEnumerable<KeyValuePair<string, object>> StandInValues => standInValues;

		T Get<T> (string key, T defaultValue) => standInValues.TryGetValue (key, out var v) && v is T t ? t : defaultValue;

		public bool ContainsKey (string key) => standInValues.ContainsKey (key);
		public void Remove (string key) => standInValues.Remove (key);
		public void Clear () => standInValues.Clear ();

		public void PutAll (Bundle bundle)
		{
			if (bundle != null)
				foreach (var kv in bundle.standInValues)
					standInValues [kv.Key] = kv.Value;
		}

		/// <summary>
		/// Only Java objects, strings and boxed bool, int, long and double values come back; a
		/// stored string array or byte array gives null here, while Android's Bundle.get returns
		/// any stored value.
		/// </summary>
		public Java.Lang.Object Get (string key)
		{
			if (!standInValues.TryGetValue (key, out var v) || v == null)
				return null;
			switch (v) {
			case Java.Lang.Object o: return o;
			case string s: return new Java.Lang.String (s);
			case bool b: return new Java.Lang.Boolean (b);
			case int i: return new Java.Lang.Integer (i);
			case long l: return new Java.Lang.Long (l);
			case double d: return new Java.Lang.Double (d);
			default: return null;
			}
		}

		public void PutString (string key, string value) => standInValues [key] = value;
		public string GetString (string key) => Get<string> (key, null);
		public void PutStringArray (string key, string [] value) => standInValues [key] = value;
		public string [] GetStringArray (string key) => Get<string []> (key, null);
		public void PutBoolean (string key, bool value) => standInValues [key] = value;
		public bool GetBoolean (string key, bool defaultValue) => Get (key, defaultValue);
		public void PutInt (string key, int value) => standInValues [key] = value;
		public int GetInt (string key) => Get (key, 0);
		public int GetInt (string key, int defaultValue) => Get (key, defaultValue);
		public void PutDouble (string key, double value) => standInValues [key] = value;
		public byte [] GetByteArray (string key) => Get<byte []> (key, null);
		public void PutParcelable (string key, IParcelable value) => standInValues [key] = value;
		public Java.Lang.Object GetParcelable (string key) => Get<object> (key, null) as Java.Lang.Object;
	}

	public partial class PersistableBundle : BaseBundle
	{
	}

	public enum BuildVersionCodes
	{
		Base = 1,
		M = 23,
		N = 24,
		O = 26,
		P = 28,
		R = 30,
		S = 31,
		UpsideDownCake = 34,
	}

	/// <summary>Stand-in for android.os.Build: the device the launcher plays (a current Android version).</summary>
	public static partial class Build
	{
		public static string Manufacturer => "stand-in";
		public static string Model => "stand-in";

		public static partial class VERSION
		{
			/// <summary>
			/// This is fixed at 34 whatever the host runs, so every version check in the app takes
			/// its newest branch.
			/// </summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
		}
	}

	/// <summary>Stand-in for android.os.Looper: there is one, the main looper (ActivityManagerStandIn's queue).</summary>
	public sealed partial class Looper : Java.Lang.Object
	{
		Looper ()
		{
		}

		public static Looper MainLooper { get; } = new Looper ();
	}

	/// <summary>Stand-in for android.os.Handler: posts go to the main looper queue; removed callbacks do not run.</summary>
	public partial class Handler : Java.Lang.Object
	{
		readonly HashSet<object> removed = new HashSet<object> ();

		public Handler ()
		{
		}

		public Handler (Looper looper)
		{
		}

		public bool Post (Java.Lang.IRunnable r) => PostDelayed (r, 0);

		public bool PostDelayed (Action action, long delayMillis)
		{
			lock (removed)
				removed.Remove (action);
			ActivityManagerStandIn.Post (() => {
				lock (removed)
					if (removed.Remove (action))
						return;
				action ();
			}, delayMillis);
			return true;
		}

		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis)
		{
			lock (removed)
				removed.Remove (r);
			ActivityManagerStandIn.Post (() => {
				lock (removed)
					if (removed.Remove (r))
						return;
				r.Run ();
			}, delayMillis);
			return true;
		}

		/// <summary>
		/// Removal only marks the callback, and the next queued run of it to fire clears the mark
		/// and skips. With r posted twice and then removed, the first run is skipped and the second
		/// still runs, while Android drops every pending post of r. A later PostDelayed of r also
		/// clears the mark before queuing.
		/// </summary>
		public void RemoveCallbacks (Action action)
		{
			lock (removed)
				removed.Add (action);
		}

		public void RemoveCallbacks (Java.Lang.IRunnable r)
		{
			lock (removed)
				removed.Add (r);
		}
	}

}

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public bool MainLauncher { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
		public bool NoHistory { get; set; }
		public bool Enabled { get; set; } = true;
		public bool ExcludeFromRecents { get; set; }
		public string Process { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ApplicationAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name) { Name = name; }
		public string Name { get; }
		public string Value { get; set; }
		public string Resource { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public string [] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
		public string Label { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public bool Enabled { get; set; }
	}
}

namespace Android.Views
{
	[Flags]
	public enum SoftInput
	{
		StateHidden = 2,
		StateVisible = 4,
		AdjustPan = 32,
	}

	[Flags]
	public enum GravityFlags
	{
		Left = 3,
		Right = 5,
		Top = 48,
		Bottom = 80,
		CenterHorizontal = 1,
		CenterVertical = 16,
		Center = 17,
		Start = 8388611,
		End = 8388613,
		Fill = 119,
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		Outside = 4,
	}

	public partial class MotionEvent
	{
		MotionEventActions standInAction;
		float standInX, standInY;

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			return new MotionEvent (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				standInAction = action, standInX = x, standInY = y,
			};
		}

		public MotionEventActions Action => standInAction;
		public float GetX () => standInX;
		public float GetY () => standInY;
		/// <summary>
		/// RawX is the same as the view-relative X here, while on Android it is the position on the
		/// screen; the two only agree for a view at the left edge.
		/// </summary>
		public float RawX => standInX;
	}

	public enum Keycode
	{
		Unknown = 0,
		Back = 4,
		Enter = 66,
	}

	public enum KeyEventActions
	{
		Down = 0,
		Up = 1,
	}

	public partial class KeyEvent : InputEvent
	{
		public KeyEvent (KeyEventActions action, Keycode code) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Action = action;
			KeyCode = code;
		}

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
	}
}
