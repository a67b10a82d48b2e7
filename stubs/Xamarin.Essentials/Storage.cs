// Stand-in for Xamarin.Essentials FileSystem, Preferences and SecureStorage: values are kept in JSON files under the
// app's data folder, so they outlive the process as on a device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        /// <summary>The environment variable that names the app's data folder.</summary>
        public const string DataDirectoryVariable = "FUNDRAISING_DATA_DIR";

        /// <summary>
        /// Unlike Xamarin.Essentials, which gives the app's own private files folder, this stub
        /// takes the folder from FUNDRAISING_DATA_DIR, or else from a folder under local
        /// application data, and creates it on every read.
        /// </summary>
        public static string AppDataDirectory
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable(DataDirectoryVariable);
                if (string.IsNullOrWhiteSpace(folder))
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "RALNONO.FundRaising");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }

    /// <summary>A string-to-string map kept in one JSON file; every change is written through.</summary>
    internal sealed class KeyValueFile
    {
        readonly string _fileName;
        readonly bool _private;
        readonly object _gate = new object();

        public KeyValueFile(string fileName, bool privateToUser)
        {
            _fileName = fileName;
            _private = privateToUser;
        }

        string FilePath => Path.Combine(FileSystem.AppDataDirectory, _fileName);

        public bool TryGet(string key, out string value)
        {
            lock (_gate)
                return Load(FilePath).TryGetValue(key, out value);
        }

        public bool Contains(string key)
        {
            lock (_gate)
                return Load(FilePath).ContainsKey(key);
        }

        public void Set(string key, string value)
        {
            lock (_gate)
            {
                var path = FilePath;
                var values = Load(path);
                values[key] = value;
                Save(path, values);
            }
        }

        public bool Remove(string key)
        {
            lock (_gate)
            {
                var path = FilePath;
                var values = Load(path);
                var removed = values.Remove(key);
                if (removed)
                    Save(path, values);
                return removed;
            }
        }

        public void Clear()
        {
            lock (_gate)
                Save(FilePath, new Dictionary<string, string>());
        }

        Dictionary<string, string> Load(string path)
        {
            if (!File.Exists(path))
                return new Dictionary<string, string>();
            return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>();
        }

        void Save(string path, Dictionary<string, string> values)
        {
            var temp = path + ".tmp";
            File.WriteAllText(temp, JsonSerializer.Serialize(values));
            if (_private && !OperatingSystem.IsWindows())
                File.SetUnixFileMode(temp, UnixFileMode.UserRead | UnixFileMode.UserWrite);
            File.Move(temp, path, true);
        }
    }

    public static class Preferences
    {
        static readonly KeyValueFile Store = new KeyValueFile("preferences.json", false);

        public static bool ContainsKey(string key) => Store.Contains(key);

        public static void Remove(string key) => Store.Remove(key);

        public static void Clear() => Store.Clear();

        public static string Get(string key, string defaultValue) => Store.TryGet(key, out var text) ? text : defaultValue;

        public static bool Get(string key, bool defaultValue) =>
            Store.TryGet(key, out var text) && bool.TryParse(text, out var value) ? value : defaultValue;

        public static int Get(string key, int defaultValue) =>
            Store.TryGet(key, out var text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;

        /// <summary>Kept as DateTime.ToBinary, so the kind (UTC / local) survives.</summary>
        public static DateTime Get(string key, DateTime defaultValue) =>
            Store.TryGet(key, out var text) && long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var binary) ? DateTime.FromBinary(binary) : defaultValue;

        public static void Set(string key, string value)
        {
            // As on the device, setting null removes the key.
            if (value == null)
                Store.Remove(key);
            else
                Store.Set(key, value);
        }

        public static void Set(string key, bool value) => Store.Set(key, value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, int value) => Store.Set(key, value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, DateTime value) => Store.Set(key, value.ToBinary().ToString(CultureInfo.InvariantCulture));
    }

    /// <summary>The device keeps these in its key store; here they are in a file readable by this user only.</summary>
    public static class SecureStorage
    {
        /// <summary>
        /// Unlike Xamarin.Essentials, which encrypts values with a key kept in the Android
        /// KeyStore, this stub writes them as plain JSON text; only the file's Unix mode is
        /// narrowed.
        /// </summary>
        static readonly KeyValueFile Store = new KeyValueFile("securestorage.json", true);

        /// <summary>The stored value, or null when the key is not there.</summary>
        public static Task<string> GetAsync(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentNullException(nameof(key));
            return Task.Run(() => Store.TryGet(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentNullException(nameof(key));
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            return Task.Run(() => Store.Set(key, value));
        }

        public static void RemoveAll() => Store.Clear();
    }
}
