// Stand-in for what the Windows platform gives MAUI Essentials: folders, network state, the UI thread,
// preferences, secure storage and the system's link launcher. MAUI takes these only through its
// internal SetCurrent / SetDefault hooks, so they are handed in by reflection.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Host;

public static class HostEssentials
{
    public static void Install(HostDispatcher dispatcher, string appDataDirectory)
    {
        Directory.CreateDirectory(appDataDirectory);
        Hand(typeof(FileSystem), "SetCurrent", new Files(appDataDirectory));
        Hand(typeof(Connectivity), "SetCurrent", new Network());
        Hand(typeof(Preferences), "SetDefault", new Settings());
        Hand(typeof(SecureStorage), "SetDefault", new Secrets());
        Hand(typeof(Launcher), "SetDefault", new Links());
        Hand(typeof(Microsoft.Maui.Devices.DeviceInfo), "SetCurrent", new Device());
        Hand(typeof(AppInfo), "SetCurrent", new App());
        Hand(typeof(Browser), "SetDefault", new Links());
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
            .Invoke(null, [(Func<bool>)(() => !dispatcher.IsDispatchRequired), (Action<Action>)(a => dispatcher.Dispatch(a))]);
    }

    private static void Hand(Type type, string method, object implementation) =>
        type.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(null, [implementation]);

    private sealed class Files(string appData) : IFileSystem
    {
        public string CacheDirectory { get; } = Directory.CreateDirectory(Path.Combine(appData, "cache")).FullName;
        public string AppDataDirectory => appData;
        public Task<Stream> OpenAppPackageFileAsync(string filename) =>
            Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
        public Task<bool> AppPackageFileExistsAsync(string filename) =>
            Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
    }

    private sealed class Network : IConnectivity
    {
        public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.Ethernet];
        public NetworkAccess NetworkAccess => NetworkAccess.Internet;
        public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged { add { } remove { } }
    }

    private sealed class Settings : IPreferences
    {
        private readonly ConcurrentDictionary<(string?, string), object?> values = new();
        public bool ContainsKey(string key, string? sharedName) => values.ContainsKey((sharedName, key));
        public void Remove(string key, string? sharedName) => values.TryRemove((sharedName, key), out _);
        public void Clear(string? sharedName)
        {
            foreach (var key in values.Keys.Where(k => k.Item1 == sharedName))
            {
                values.TryRemove(key, out _);
            }
        }
        public void Set<T>(string key, T value, string? sharedName) => values[(sharedName, key)] = value;
        public T Get<T>(string key, T defaultValue, string? sharedName) =>
            values.TryGetValue((sharedName, key), out var value) && value is T typed ? typed : defaultValue;
    }

    private sealed class Secrets : ISecureStorage
    {
        private readonly ConcurrentDictionary<string, string> values = new();
        public Task<string?> GetAsync(string key) => Task.FromResult(values.TryGetValue(key, out var v) ? v : null);
        public Task SetAsync(string key, string value)
        {
            values[key] = value;
            return Task.CompletedTask;
        }
        public bool Remove(string key) => values.TryRemove(key, out _);
        public void RemoveAll() => values.Clear();
    }

    /// <summary>The machine, as Windows reports a desktop PC.</summary>
    private sealed class Device : Microsoft.Maui.Devices.IDeviceInfo
    {
        public string Model => "PC";
        public string Manufacturer => "Host";
        public string Name => Environment.MachineName;
        public string VersionString => Environment.OSVersion.Version.ToString();
        public Version Version => Environment.OSVersion.Version;
        public Microsoft.Maui.Devices.DevicePlatform Platform => Microsoft.Maui.Devices.DevicePlatform.WinUI;
        public Microsoft.Maui.Devices.DeviceIdiom Idiom => Microsoft.Maui.Devices.DeviceIdiom.Desktop;
        public Microsoft.Maui.Devices.DeviceType DeviceType => Microsoft.Maui.Devices.DeviceType.Physical;
    }

    /// <summary>The installed app, named and versioned from its entry assembly.</summary>
    private sealed class App : IAppInfo
    {
        private static readonly System.Reflection.AssemblyName Entry = System.Reflection.Assembly.GetEntryAssembly()!.GetName();
        public string PackageName => Entry.Name!;
        public string Name => Entry.Name!;
        public string VersionString => Version.ToString();
        public Version Version => Entry.Version ?? new Version(1, 0);
        public string BuildString => Version.Build.ToString();
        public void ShowSettingsUI() { }
        public AppTheme RequestedTheme => AppTheme.Light;
        public AppPackagingModel PackagingModel => AppPackagingModel.Unpackaged;
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
    }

    /// <summary>The system browser: the host prints the link it would open.</summary>
    private sealed class Links : ILauncher, IBrowser
    {
        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
        public Task<bool> OpenAsync(Uri uri) => Open(uri.ToString());
        public Task<bool> OpenAsync(OpenFileRequest request) => Open(request.File?.FullPath ?? "");
        public Task<bool> TryOpenAsync(Uri uri) => Open(uri.ToString());
        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) => Open(uri.ToString());

        private static Task<bool> Open(string target)
        {
            Console.WriteLine($"(opens in the browser: {target})");
            return Task.FromResult(true);
        }
    }
}
