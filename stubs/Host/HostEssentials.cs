// Stand-in for what the Windows platform gives MAUI Essentials: folders, network state, the UI thread,
// preferences, secure storage, the system's link launcher and its open-file dialog. MAUI takes these only
// through its internal SetCurrent / SetDefault hooks, so they are handed in by reflection.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Host;

public static class HostEssentials
{
    /// <summary>The platform's open-file dialog; the host gives it the lines typed while it is open.</summary>
    public static FileDialog OpenFile { get; } = new();

    public static void Install(HostDispatcher dispatcher, string appDataDirectory)
    {
        // On Windows the user's AppData and LocalAppData folders always exist.
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
        Directory.CreateDirectory(appDataDirectory);
        Hand(typeof(FileSystem), "SetCurrent", new Files(appDataDirectory));
        Hand(typeof(Connectivity), "SetCurrent", new Network());
        Hand(typeof(Preferences), "SetDefault", new Settings());
        Hand(typeof(SecureStorage), "SetDefault", new Secrets());
        Hand(typeof(Launcher), "SetDefault", new Links());
        Hand(typeof(Microsoft.Maui.Devices.DeviceInfo), "SetCurrent", new Device());
        Hand(typeof(AppInfo), "SetCurrent", new App());
        Hand(typeof(Browser), "SetDefault", new Links());
        Hand(typeof(FilePicker), "SetDefault", OpenFile);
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

    /// <summary>The system browser: the host prints the link it would open; a link to this machine (127.0.0.1 or
    /// localhost) it also loads, following redirects, as the user's browser would.</summary>
    private sealed class Links : ILauncher, IBrowser
    {
        private static readonly HttpClient Browser = new();

        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
        public Task<bool> OpenAsync(Uri uri) => Open(uri.ToString());
        public Task<bool> OpenAsync(OpenFileRequest request) => Open(request.File?.FullPath ?? "");
        public Task<bool> TryOpenAsync(Uri uri) => Open(uri.ToString());
        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) => Open(uri.ToString());

        private static Task<bool> Open(string target)
        {
            Console.WriteLine($"(opens in the browser: {target})");
            if (Uri.TryCreate(target, UriKind.Absolute, out var uri) && uri.Scheme is "http" or "https" && uri.Host is "127.0.0.1" or "localhost")
            {
                _ = Load(uri);
            }
            return Task.FromResult(true);
        }

        private static async Task Load(Uri uri)
        {
            try
            {
                using var page = await Browser.GetAsync(uri);
            }
            catch (HttpRequestException e)
            {
                Console.WriteLine($"(the browser could not load {uri}: {e.Message})");
            }
        }
    }

    /// <summary>The platform's open-file dialog: while it is open it says so on screen and takes the next typed
    /// line as the file's path (an empty line cancels); a path to no file leaves it asking.</summary>
    public sealed class FileDialog : IFilePicker
    {
        private TaskCompletionSource<string>? asked;

        /// <summary>What the open dialog says, or null while none is open.</summary>
        public string? Question { get; private set; }

        /// <summary>Gives the open dialog the typed line; false when no dialog is open.</summary>
        public bool Answer(string line)
        {
            var dialog = Interlocked.Exchange(ref asked, null);
            dialog?.SetResult(line.Trim().Trim('"'));
            return dialog != null;
        }

        public async Task<FileResult?> PickAsync(PickOptions? options = null)
        {
            var types = options?.FileTypes?.Value is { } kinds ? string.Join(" ", kinds) : "*";
            Question = $"(open-file dialog \"{options?.PickerTitle}\" ({types}): type the file's path, or an empty line to cancel)";
            string path;
            while ((path = await Ask()) != "" && !File.Exists(path))
            {
                Question = $"(open-file dialog: no file \"{path}\"; type the file's path, or an empty line to cancel)";
            }
            Question = null;
            return path == "" ? null : new FileResult(Path.GetFullPath(path));
        }

        public async Task<IEnumerable<FileResult?>> PickMultipleAsync(PickOptions? options = null) =>
            await PickAsync(options) is { } file ? [file] : [];

        private Task<string> Ask()
        {
            asked = new(TaskCreationOptions.RunContinuationsAsynchronously);
            return asked.Task;
        }
    }
}
