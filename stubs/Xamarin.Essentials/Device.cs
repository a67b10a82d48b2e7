// Stand-in for Xamarin.Essentials' device members (Permissions, Connectivity, DeviceInfo, DeviceDisplay,
// VersionTracking, Launcher, Browser, Platform): each answers from this machine, except that Launcher and Browser
// keep the URI they are asked to open (DeviceBrowser.Opened) and open nothing here, and that the location
// permission is Android's to ask: the person at the screen allows or denies it (PermissionScreen).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class Permissions
    {
        /// <summary>A desktop process has no per-app runtime permissions: what the user running it may use is granted.</summary>
        public abstract class BasePermission
        {
            public virtual Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

            public virtual Task<PermissionStatus> RequestAsync() => CheckStatusAsync();

            /// <summary>Nothing was ever refused here, so no explanation is due before asking.</summary>
            public virtual bool ShouldShowRationale() => false;
        }

        /// <summary>As on Android: not granted until the person allows it when the app asks; the answer is kept.</summary>
        public class LocationWhenInUse : BasePermission
        {
            public override Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionScreen.Status("Location"));

            public override Task<PermissionStatus> RequestAsync() => PermissionScreen.Ask("Location");
        }

        public class LocationAlways : BasePermission
        {
        }

        public class Camera : BasePermission
        {
        }

        public class StorageRead : BasePermission
        {
        }

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().RequestAsync();
    }

    /// <summary>Android's permission dialog: a request waiting for the person at the screen to allow or deny it.</summary>
    public sealed class PendingPermission
    {
        readonly TaskCompletionSource<PermissionStatus> _answer = new TaskCompletionSource<PermissionStatus>(TaskCreationOptions.RunContinuationsAsynchronously);

        internal PendingPermission(string permission)
        {
            Permission = permission;
        }

        public string Permission { get; }
        internal Task<PermissionStatus> Answer => _answer.Task;

        public void Allow() => Close(PermissionStatus.Granted);

        public void Deny() => Close(PermissionStatus.Denied);

        void Close(PermissionStatus status)
        {
            if (!_answer.TrySetResult(status))
                return;
            PermissionScreen.Keep(Permission, status);
            PermissionScreen.Remove(this);
        }
    }

    /// <summary>The permission requests now open on the screen, and the answers given, kept in the data folder.</summary>
    public static class PermissionScreen
    {
        static readonly KeyValueFile Answers = new KeyValueFile("permissions.json", false);
        static readonly List<PendingPermission> _open = new List<PendingPermission>();

        public static IReadOnlyList<PendingPermission> Open
        {
            get { lock (_open) return _open.ToList(); }
        }

        /// <summary>Granted once allowed; Denied before it was ever asked, as Android answers.</summary>
        internal static PermissionStatus Status(string permission) =>
            Answers.TryGet(permission, out var text) && text == nameof(PermissionStatus.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied;

        internal static Task<PermissionStatus> Ask(string permission)
        {
            if (Status(permission) == PermissionStatus.Granted)
                return Task.FromResult(PermissionStatus.Granted);
            var request = new PendingPermission(permission);
            lock (_open) _open.Add(request);
            return request.Answer;
        }

        internal static void Keep(string permission, PermissionStatus status) => Answers.Set(permission, status.ToString());

        internal static void Remove(PendingPermission request)
        {
            lock (_open) _open.Remove(request);
        }
    }

    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access)
        {
            NetworkAccess = access;
        }

        public NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        static readonly object Gate = new object();
        static EventHandler<ConnectivityChangedEventArgs> _changed;
        static NetworkAccess _last;

        /// <summary>Internet when an interface other than loopback is up and has a gateway; Local without a gateway.</summary>
        public static NetworkAccess NetworkAccess
        {
            get
            {
                var up = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .ToList();
                if (up.Count == 0)
                    return NetworkAccess.None;
                return up.Any(n => n.GetIPProperties().GatewayAddresses.Count > 0) ? NetworkAccess.Internet : NetworkAccess.Local;
            }
        }

        /// <summary>Raised when this machine's network access changes.</summary>
        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add
            {
                lock (Gate)
                {
                    if (_changed == null)
                    {
                        _last = NetworkAccess;
                        NetworkChange.NetworkAddressChanged += OnAddressChanged;
                    }
                    _changed += value;
                }
            }
            remove
            {
                lock (Gate)
                {
                    _changed -= value;
                    if (_changed == null)
                        NetworkChange.NetworkAddressChanged -= OnAddressChanged;
                }
            }
        }

        static void OnAddressChanged(object sender, EventArgs e)
        {
            EventHandler<ConnectivityChangedEventArgs> handlers;
            NetworkAccess now;
            lock (Gate)
            {
                now = NetworkAccess;
                if (now == _last)
                    return;
                _last = now;
                handlers = _changed;
            }
            handlers?.Invoke(null, new ConnectivityChangedEventArgs(now));
        }
    }

    public static class DeviceInfo
    {
        public static string Manufacturer => Dmi("sys_vendor") ?? Environment.MachineName;

        public static string Model => Dmi("product_name") ?? System.Runtime.InteropServices.RuntimeInformation.OSDescription;

        static string Dmi(string name)
        {
            try
            {
                var path = Path.Combine("/sys/class/dmi/id", name);
                var text = File.Exists(path) ? File.ReadAllText(path).Trim() : null;
                return string.IsNullOrEmpty(text) ? null : text;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }
        public double Height { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>The mode of the first connected screen of this machine (from /sys/class/drm); 0 x 0 with none.</summary>
        public static DisplayInfo MainDisplayInfo
        {
            get
            {
                try
                {
                    const string drm = "/sys/class/drm";
                    if (Directory.Exists(drm))
                    {
                        foreach (var output in Directory.GetDirectories(drm).OrderBy(d => d))
                        {
                            var status = Path.Combine(output, "status");
                            var modes = Path.Combine(output, "modes");
                            if (!File.Exists(status) || !File.Exists(modes) || File.ReadAllText(status).Trim() != "connected")
                                continue;
                            var first = File.ReadLines(modes).FirstOrDefault()?.Split('x');
                            if (first?.Length == 2 && int.TryParse(first[0], out var w) && int.TryParse(new string(first[1].TakeWhile(char.IsDigit).ToArray()), out var h))
                                return new DisplayInfo(w, h);
                        }
                    }
                }
                catch (Exception)
                {
                }
                return new DisplayInfo(0, 0);
            }
        }
    }

    public static class VersionTracking
    {
        static Version AppVersion => Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(1, 0, 0, 0);

        /// <summary>The running program's version (major.minor.build).</summary>
        public static string CurrentVersion => $"{AppVersion.Major}.{AppVersion.Minor}.{Math.Max(AppVersion.Build, 0)}";

        /// <summary>The running program's build number (the version's revision).</summary>
        public static string CurrentBuild => Math.Max(AppVersion.Revision, 0).ToString();
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }

    public static class Launcher
    {
        public static Task<bool> OpenAsync(string uri) => Task.FromResult(DeviceBrowser.Open(uri));
    }

    public static class Browser
    {
        public static Task<bool> OpenAsync(string uri, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred) =>
            Task.FromResult(DeviceBrowser.Open(uri));
    }

    /// <summary>
    /// The device's browser and app launcher: a URI opened is kept here, where the launcher shows it; nothing
    /// on this machine is opened.
    /// </summary>
    public static class DeviceBrowser
    {
        static readonly List<string> opened = new List<string>();

        public static IReadOnlyList<string> Opened
        {
            get
            {
                lock (opened)
                    return opened.ToArray();
            }
        }

        public static bool Open(string uri)
        {
            if (!Uri.TryCreate(uri, UriKind.Absolute, out var parsed))
                throw new UriFormatException($"Not an absolute URI: {uri}");
            lock (opened)
                opened.Add(parsed.AbsoluteUri);
            return true;
        }
    }

    /// <summary>The host hooks the Android activity calls; this stand-in takes no Android types, so they are loosely typed.</summary>
    public static class Platform
    {
        /// <summary>Called from the activity's OnCreate; nothing here depends on the activity.</summary>
        public static void Init(object activity, object bundle)
        {
        }

        /// <summary>Permissions are never pending here (see Permissions), so there is nothing to complete.</summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Array grantResults)
        {
        }
    }
}
