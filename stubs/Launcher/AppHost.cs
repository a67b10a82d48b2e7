// Stand-in for the part of Android that starts an app from the home screen (the package manager reading the
// app's resources and manifest, the activity manager creating the [Application] class and starting the
// MainLauncher activity) and for the device's screen and touch: it prints what a person would see and turns
// "tap", "type" and "back" lines into taps, typing and back presses on the Android stand-in. No app logic.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Acr.UserDialogs;
using Plugin.Media;
using Android.App;
using Android.Content.Res;

namespace Launcher
{
    /// <summary>Where the app keeps its data and which servers it talks to, for one run.</summary>
    public sealed class LaunchOptions
    {
        /// <summary>The app's data folder: Preferences/SecureStorage files and FundRaising.db.</summary>
        public string DataFolder { get; set; }

        /// <summary>Gateway base URL (FUNDRAISING_GATEWAY_URL); null leaves the setting as it is.</summary>
        public string GatewayUrl { get; set; }

        /// <summary>Identity base URL (FUNDRAISING_IAM_URL); null leaves the setting as it is.</summary>
        public string IamUrl { get; set; }

        /// <summary>The device's position "lat,lng" (FUNDRAISING_LOCATION); null leaves the setting as it is.</summary>
        public string Location { get; set; }

        /// <summary>The folder holding the app's Resources/ and AndroidManifest.xml (copied beside the launcher by the build).</summary>
        public string AppFolder { get; set; } = AppContext.BaseDirectory;

        /// <summary>The app assembly: the Android app part 012.</summary>
        public string AppAssemblyName { get; set; } = "RALNONO.FundRaising.Android";

        public static string DefaultDataFolder => Path.Combine(AppContext.BaseDirectory, "data");
    }

    /// <summary>Starts the app as Android does and works its screen as a person does.</summary>
    public sealed class AppHost
    {
        // Environment settings the app's stand-ins and core read.
        public const string DataFolderVariable = "FUNDRAISING_DATA_DIR";      // Xamarin.Essentials stand-in (Preferences, SecureStorage)
        public const string DocumentsVariable = "XDG_DOCUMENTS_DIR";          // .NET's SpecialFolder.MyDocuments/Personal on Linux (012's SQLite folder)
        public const string GatewayVariable = "FUNDRAISING_GATEWAY_URL";      // 018 Constants/Urls.Gateway
        public const string IamVariable = "FUNDRAISING_IAM_URL";              // 018 Constants/Urls.Iam
        public const string LocationVariable = "FUNDRAISING_LOCATION";        // MvvmCross location watcher stand-in

        readonly TextWriter _out;
        readonly HashSet<Activity> _seen = new HashSet<Activity>();
        int _toastsShown;
        int _urisShown;
        int _intentsShown;
        string _copiedShown;

        public AppHost(TextWriter output)
        {
            _out = output ?? TextWriter.Null;
        }

        public Assembly AppAssembly { get; private set; }

        public Type LauncherActivityType { get; private set; }

        /// <summary>True once back left no activity on the screen (the app closed as on a phone).</summary>
        public bool AppClosed => ActivityManagerStandIn.Current == null;

        /// <summary>Sets the data folder and the server URLs for this process; the app reads them on use.</summary>
        public static string ApplySettings(LaunchOptions options)
        {
            var data = Path.GetFullPath(string.IsNullOrWhiteSpace(options.DataFolder) ? LaunchOptions.DefaultDataFolder : options.DataFolder);
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable(DataFolderVariable, data);
            // On a phone MyDocuments/Personal is the app's files folder; here it is the data folder too.
            Environment.SetEnvironmentVariable(DocumentsVariable, data);
            if (!string.IsNullOrWhiteSpace(options.GatewayUrl))
                Environment.SetEnvironmentVariable(GatewayVariable, options.GatewayUrl);
            if (!string.IsNullOrWhiteSpace(options.IamUrl))
                Environment.SetEnvironmentVariable(IamVariable, options.IamUrl);
            if (!string.IsNullOrWhiteSpace(options.Location))
                Environment.SetEnvironmentVariable(LocationVariable, options.Location);
            return data;
        }

        /// <summary>
        /// Does Android's part of the start: reads the app's resources and manifest, creates the [Application]
        /// class (its (IntPtr, JniHandleOwnership) constructor) and runs OnCreate, starts the MainLauncher
        /// activity and runs the main looper until the splash screen has handed over to the first screen.
        /// </summary>
        public Activity Start(LaunchOptions options, int timeoutMillis = 30000)
        {
            var data = ApplySettings(options);
            _out.WriteLine($"data folder: {data}");
            _out.WriteLine($"gateway: {Environment.GetEnvironmentVariable(GatewayVariable) ?? "(app default)"}, identity: {Environment.GetEnvironmentVariable(IamVariable) ?? "(app default)"}");
            _out.WriteLine($"device position: {Environment.GetEnvironmentVariable(LocationVariable) ?? "(none)"}");

            AppAssembly = Assembly.Load(options.AppAssemblyName);
            LoadResources(AppAssembly, options.AppFolder);

            ActivityManagerStandIn.ActivityResumed += OnActivityResumed;
            ActivityManagerStandIn.IntentNotHandled += intent =>
                _out.WriteLine($"-> intent for outside the app: {intent.Action} {intent.Data}");

            var applicationType = FindApplicationClass(AppAssembly);
            _out.WriteLine($"-> application {applicationType.FullName}: OnCreate");
            ActivityManagerStandIn.StartApplication(applicationType);

            LauncherActivityType = FindMainLauncher(AppAssembly);
            ActivityManagerStandIn.StartMainLauncher(AppAssembly);

            // The splash screen runs Setup -> App -> AppStart on the main looper; the presenter then starts the
            // first view model's activity.
            ActivityManagerStandIn.WaitForActivity(a => a.GetType() != LauncherActivityType, timeoutMillis);
            // From the first screen on, the main thread has a synchronization context that posts to the main
            // looper, as on Android (a thread that has one already, such as a test runner's, keeps it).
            if (SynchronizationContext.Current == null)
                SynchronizationContext.SetSynchronizationContext(new MainLooperContext());
            Settle();
            return ActivityManagerStandIn.Current;
        }

        sealed class MainLooperContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => ActivityManagerStandIn.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => ActivityManagerStandIn.RunOnMainThread(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }

        static void LoadResources(Assembly app, string appFolder)
        {
            ResourceTables.ResourceFolder = Path.Combine(appFolder, "Resources");
            var manifest = Path.Combine(appFolder, "AndroidManifest.xml");
            if (File.Exists(manifest))
                ResourceTables.LoadManifest(manifest);
            var resourceClass = app.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
            if (resourceClass != null)
                ResourceTables.LoadFromResourceClass(resourceClass);
        }

        /// <summary>The class marked [Application] in the app assembly.</summary>
        public static Type FindApplicationClass(Assembly app) =>
            app.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract &&
                                               t.GetCustomAttributes(typeof(ApplicationAttribute), false).Length > 0)
            ?? throw new InvalidOperationException("No [Application] class in " + app.GetName().Name);

        /// <summary>The activity marked [Activity(MainLauncher = true)] in the app assembly.</summary>
        public static Type FindMainLauncher(Assembly app) =>
            app.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract &&
                                               t.GetCustomAttributes(typeof(ActivityAttribute), false).OfType<ActivityAttribute>().Any(a => a.MainLauncher))
            ?? throw new InvalidOperationException("No activity with MainLauncher = true in " + app.GetName().Name);

        void OnActivityResumed(Activity activity)
        {
            lock (_seen)
            {
                if (_seen.Add(activity))
                    _out.WriteLine($"-> started {activity.GetType().FullName}");
                else
                    _out.WriteLine($"-> back to {activity.GetType().FullName}");
            }
        }

        /// <summary>
        /// Runs the main looper until nothing has been posted for quietMillis (or maxMillis passed), so work a
        /// step started (navigation, async loads) can finish before the screen is printed.
        /// </summary>
        public void Settle(int quietMillis = 400, int maxMillis = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(maxMillis);
            var quietSince = DateTime.UtcNow;
            var state = ScreenState();
            while (DateTime.UtcNow < end)
            {
                var ran = ActivityManagerStandIn.RunPending();
                var now = ScreenState();
                if (ran > 0 || now != state)
                {
                    quietSince = DateTime.UtcNow;
                    state = now;
                }
                else if ((DateTime.UtcNow - quietSince).TotalMilliseconds >= quietMillis)
                    break;
                Thread.Sleep(15);
            }
        }

        /// <summary>What decides whether the screen changed by itself: the activity on top, the dialogs, photo and permission requests, toasts, what was sent outside the app and copied.</summary>
        public string ScreenState()
        {
            var top = ActivityManagerStandIn.Current;
            return $"{top?.GetHashCode()}|{top?.GetType().Name}|{DialogScreen.Open.Count}|{DialogScreen.Top?.GetHashCode()}|{Android.Widget.Toast.Shown.Count}|{PhotoScreen.Open.Count}|{CheckCamera.Open.Count}|{Xamarin.Essentials.PermissionScreen.Open.Count}|{Xamarin.Essentials.DeviceBrowser.Opened.Count}|{ActivityManagerStandIn.UnhandledIntents.Count}|{Android.Content.ClipboardManager.StandInCopiedText?.GetHashCode()}";
        }

        // ------------------------------------------------------------------ the screen

        /// <summary>The current screen: the activity's view tree, its fragments, Android dialogs, pending dialogs and new toasts.</summary>
        public string DescribeScreen()
        {
            var sb = new System.Text.StringBuilder();
            var top = ActivityManagerStandIn.Current;
            sb.AppendLine("================================================================");
            if (top == null)
            {
                sb.AppendLine("(no activity: the app is closed)");
                return sb.ToString();
            }
            sb.Append(ActivityManagerStandIn.DumpViewTree());
            if (top is AndroidX.Fragment.App.FragmentActivity fa)
            {
                var lines = new List<string>();
                DescribeFragments(fa.SupportFragmentManager, 1, lines);
                if (lines.Count > 0)
                {
                    sb.AppendLine("Fragments");
                    foreach (var line in lines)
                        sb.AppendLine(line);
                }
            }
            var dialogs = DialogScreen.Open;
            foreach (var d in dialogs)
            {
                sb.Append("Pending dialog [").Append(d.Kind).Append(']');
                if (!string.IsNullOrEmpty(d.Title))
                    sb.Append(" \"").Append(d.Title).Append('"');
                if (!string.IsNullOrEmpty(d.Message))
                    sb.Append(" : ").Append(d.Message.Replace("\n", "\\n"));
                sb.AppendLine();
                if (d.Choices.Count > 0)
                    sb.Append("  buttons: ").AppendLine(string.Join(" | ", d.Choices.Where(c => c != null)));
            }
            if (dialogs.Count > 0)
                sb.AppendLine("  (answer with: ok | cancel | answer <text>)");
            foreach (var permission in Xamarin.Essentials.PermissionScreen.Open)
                sb.Append("Pending permission [").Append(permission.Permission).AppendLine("] \"Allow the app to use this?\" (answer with: ok to allow | cancel to deny)");
            foreach (var photo in PhotoScreen.Open)
                sb.Append("Pending photo [").Append(photo.Source).AppendLine("] (answer with: answer <image file> | cancel)");
            foreach (var capture in CheckCamera.Open)
                sb.Append("Pending check capture [").Append(capture.Document).AppendLine("] (answer with: answer <image file> | cancel)");
            var toasts = Android.Widget.Toast.Shown;
            for (; _toastsShown < toasts.Count; _toastsShown++)
                sb.Append("Toast \"").Append(toasts[_toastsShown]).AppendLine("\"");
            var opened = Xamarin.Essentials.DeviceBrowser.Opened;
            for (; _urisShown < opened.Count; _urisShown++)
                sb.Append("Opened outside the app: ").AppendLine(opened[_urisShown]);
            var intents = ActivityManagerStandIn.UnhandledIntents;
            for (; _intentsShown < intents.Count; _intentsShown++)
                sb.Append("Sent outside the app: ").AppendLine(intents[_intentsShown].StandInDescribe());
            var copied = Android.Content.ClipboardManager.StandInCopiedText;
            if (copied != _copiedShown)
                sb.Append("Copied to the clipboard: ").AppendLine(_copiedShown = copied);
            return sb.ToString();
        }

        static void DescribeFragments(AndroidX.Fragment.App.FragmentManager manager, int depth, List<string> lines)
        {
            foreach (var f in manager.Fragments)
            {
                var container = f.Id == 0 || f.Id == -1 ? "-" : "@id/" + (ResourceTables.GetName(f.Id) ?? f.Id.ToString("x"));
                lines.Add($"{new string(' ', depth * 2)}{f.GetType().FullName} in {container}" +
                          (f.Tag != null ? $" tag={f.Tag}" : "") + (f.IsVisible ? " visible" : " not visible"));
                DescribeFragments(f.ChildFragmentManager, depth + 1, lines);
            }
        }

        // ------------------------------------------------------------------ touch

        public const string Help =
            "commands: tap <id|text>[#n] | type <id|hint> <text> | enter | swipe <pager id> [back] | back | menu <id|#item|home> | ok | cancel | answer <text> | wait [ms] | screen | quit";

        /// <summary>Runs one input line. Returns false when the run should end (quit, or back closed the app).</summary>
        public bool Execute(string line)
        {
            line = (line ?? "").Trim();
            if (line.Length == 0)
                return true;
            var space = line.IndexOf(' ');
            var verb = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
            var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            switch (verb)
            {
                case "quit":
                case "exit":
                    return false;
                case "help":
                case "?":
                    _out.WriteLine(Help);
                    return true;
                case "screen":
                    break;
                case "wait":
                    ActivityManagerStandIn.Idle(int.TryParse(rest, out var ms) ? ms : 2000);
                    break;
                case "tap":
                    Tap(rest);
                    break;
                case "type":
                    TypeText(rest);
                    break;
                case "swipe":
                    Swipe(rest);
                    break;
                case "back":
                    if (DialogScreen.Top is PendingDialog open)
                        open.Dismiss();
                    else if (Xamarin.Essentials.PermissionScreen.Open.LastOrDefault() is Xamarin.Essentials.PendingPermission refused)
                        refused.Deny();
                    else if (PhotoScreen.Open.LastOrDefault() is PendingPhoto shown)
                        shown.Cancel();
                    else if (CheckCamera.Open.LastOrDefault() is PendingCapture capturing)
                        capturing.Cancel();
                    else
                        ActivityManagerStandIn.PressBack();
                    break;
                case "menu":
                    SelectMenu(rest);
                    break;
                case "enter":
                    if (!ActivityManagerStandIn.PressEditorAction())
                        _out.WriteLine("no text field has focus");
                    break;
                case "ok":
                    if (DialogScreen.Top == null && Xamarin.Essentials.PermissionScreen.Open.LastOrDefault() is Xamarin.Essentials.PendingPermission allowed)
                        allowed.Allow();
                    else
                        Answer(d => d.Accept());
                    break;
                case "cancel":
                    if (DialogScreen.Top == null && Xamarin.Essentials.PermissionScreen.Open.LastOrDefault() is Xamarin.Essentials.PendingPermission denied)
                        denied.Deny();
                    else if (DialogScreen.Top == null && PhotoScreen.Open.LastOrDefault() is PendingPhoto photo)
                        photo.Cancel();
                    else if (DialogScreen.Top == null && CheckCamera.Open.LastOrDefault() is PendingCapture capture)
                        capture.Cancel();
                    else
                        Answer(d => d.Dismiss());
                    break;
                case "answer":
                    if (DialogScreen.Top == null && PhotoScreen.Open.LastOrDefault() is PendingPhoto asked)
                        asked.Choose(rest);
                    else if (DialogScreen.Top == null && CheckCamera.Open.LastOrDefault() is PendingCapture captured)
                        captured.Choose(rest);
                    else
                        Answer(d => AnswerWith(d, rest));
                    break;
                default:
                    _out.WriteLine("unknown command. " + Help);
                    return true;
            }
            Settle();
            _out.Write(DescribeScreen());
            if (AppClosed)
                return false;
            return true;
        }

        static string IdName(string key)
        {
            foreach (var prefix in new[] { "@+id/", "@id/" })
                if (key.StartsWith(prefix, StringComparison.Ordinal))
                    return key.Substring(prefix.Length);
            return key;
        }

        /// <summary>
        /// A view of the current screen by id name, else by its shown text, else by its hint. "name#2" is the second
        /// shown view of that id name or text (e.g. the second row's button of a list).
        /// </summary>
        static Android.Views.View FindTarget(string key)
        {
            var nth = System.Text.RegularExpressions.Regex.Match(key, @"^(.+)#(\d+)$");
            if (nth.Success && ActivityManagerStandIn.Current is { } top)
            {
                var name = nth.Groups[1].Value.Trim('"');
                var id = ResourceTables.GetId("id", IdName(name));
                lock (ActivityManagerStandIn.UiLock)
                    return Walk(top.Window.DecorView)
                        .Where(v => v.IsShown && (id != 0 && v.Id == id || v is Android.Widget.TextView tv && tv.Text == name))
                        .ElementAtOrDefault(int.Parse(nth.Groups[2].Value) - 1);
            }
            var byId = ActivityManagerStandIn.FindView(IdName(key));
            if (byId != null)
                return byId;
            var text = key.Trim('"');
            return ActivityManagerStandIn.FindViewByText(text) ?? ActivityManagerStandIn.FindViewByHint(text);
        }

        static IEnumerable<Android.Views.View> Walk(Android.Views.View v)
        {
            yield return v;
            if (v is Android.Views.ViewGroup g)
                for (int i = 0; i < g.ChildCount; i++)
                    foreach (var d in Walk(g.GetChildAt(i)))
                        yield return d;
        }

        void Tap(string key)
        {
            if (key.Length == 0)
            {
                _out.WriteLine("tap what? tap <id|text>");
                return;
            }
            var view = FindTarget(key);
            if (view == null)
                _out.WriteLine($"no view \"{key}\" on the screen");
            else if (!ActivityManagerStandIn.Tap(view))
                _out.WriteLine($"the tap on \"{key}\" did nothing (hidden, disabled or not clickable)");
        }

        /// <summary>"swipe &lt;pager id&gt; [back]": the pager shows its next page (or, with back, the one before).</summary>
        void Swipe(string rest)
        {
            var parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || !(FindTarget(parts[0]) is AndroidX.ViewPager.Widget.ViewPager pager))
            {
                _out.WriteLine($"no pager \"{rest}\" on the screen");
                return;
            }
            lock (ActivityManagerStandIn.UiLock)
                pager.CurrentItem += parts.Length > 1 && parts[1] == "back" ? -1 : 1;
        }

        void TypeText(string rest)
        {
            // A hint holding spaces is given in quotes: type "Billing Zip" 30303.
            var close = rest.StartsWith("\"") ? rest.IndexOf('"', 1) : -1;
            var space = close > 0 ? close + 1 : rest.IndexOf(' ');
            var key = close > 0 ? rest.Substring(1, close - 1) : space < 0 ? rest : rest.Substring(0, space);
            var text = space < 0 || space >= rest.Length ? "" : rest.Substring(space + 1).TrimStart();
            if (text.Length > 1 && text.StartsWith("\"") && text.EndsWith("\""))
                text = text.Substring(1, text.Length - 2);
            var view = key.Length == 0 ? null : FindTarget(key);
            if (view == null)
                _out.WriteLine($"no field \"{key}\" on the screen");
            else
                ActivityManagerStandIn.TypeText(view, text);
        }

        void SelectMenu(string key)
        {
            var name = IdName(key);
            // A menu item by id name, by the "#<hex>" the screen shows for an item without one, or "home".
            var id = name == "home" || name == "up" ? global::Android.Resource.Id.Home
                : name.StartsWith("#") && int.TryParse(name.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out var shown) ? shown
                : ResourceTables.GetId("id", name);
            if (id == 0)
                _out.WriteLine($"no menu item \"{key}\"");
            else if (!ActivityManagerStandIn.SelectMenuItem(id))
                _out.WriteLine($"the menu item \"{key}\" was not handled by the screen");
        }

        void Answer(Action<PendingDialog> answer)
        {
            var top = DialogScreen.Top;
            if (top == null)
                _out.WriteLine("no dialog is waiting");
            else
                answer(top);
        }

        static void AnswerWith(PendingDialog dialog, string text)
        {
            switch (dialog.Kind)
            {
                case DialogKind.ActionSheet:
                    dialog.Choose(text);
                    break;
                case DialogKind.Prompt:
                    dialog.Submit(text);
                    break;
                case DialogKind.Login:
                    var parts = text.Split(' ', 2);
                    dialog.SubmitLogin(parts[0], parts.Length > 1 ? parts[1] : "");
                    break;
                case DialogKind.DatePrompt:
                    dialog.SubmitDate(DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture));
                    break;
                case DialogKind.TimePrompt:
                    dialog.SubmitTime(TimeSpan.Parse(text, System.Globalization.CultureInfo.InvariantCulture));
                    break;
                default:
                    // An alert or confirm has only its buttons: "answer OK" / "answer Cancel".
                    var isCancel = dialog.Kind == DialogKind.Confirm && dialog.Choices.Count > 1 &&
                                   string.Equals(text, dialog.Choices.Last(), StringComparison.OrdinalIgnoreCase);
                    if (isCancel)
                        dialog.Dismiss();
                    else
                        dialog.Accept();
                    break;
            }
        }
    }
}
