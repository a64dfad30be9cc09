// Stand-in for the Windows registry (Microsoft.Win32.Registry), with the members the program calls.
// Each hive and view is a folder under the user's local application data; a key is a folder, and its
// values are lines "name=kind:value" in the file "values" in it.
namespace Microsoft.Win32;

public enum RegistryHive { ClassesRoot = -2147483648, CurrentUser = -2147483647, LocalMachine = -2147483646, Users = -2147483645, PerformanceData = -2147483644, CurrentConfig = -2147483643 }

public enum RegistryView { Default = 0, Registry64 = 256, Registry32 = 512 }

public enum RegistryValueKind { None = -1, Unknown = 0, String = 1, ExpandString = 2, Binary = 3, DWord = 4, MultiString = 7, QWord = 11 }

public sealed class RegistryKey : IDisposable
{
    private readonly string folder;

    private RegistryKey(string folder) => this.folder = folder;

    private string ValuesFile => Path.Combine(folder, "values");

    public static RegistryKey OpenBaseKey(RegistryHive hKey, RegistryView view) =>
        new(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "registry", $"{hKey}-{view}"));

    public RegistryKey? OpenSubKey(string name, bool writable) =>
        Directory.Exists(Path.Combine(folder, Relative(name))) ? new RegistryKey(Path.Combine(folder, Relative(name))) : null;

    public RegistryKey? CreateSubKey(string subkey, bool writable) =>
        new(Directory.CreateDirectory(Path.Combine(folder, Relative(subkey))).FullName);

    public object? GetValue(string? name) =>
        Values().TryGetValue(name ?? "", out var value) ? value[(value.IndexOf(':') + 1)..] : null;

    public void SetValue(string? name, object value, RegistryValueKind valueKind)
    {
        var values = Values();
        values[name ?? ""] = $"{valueKind}:{value}";
        File.WriteAllLines(ValuesFile, values.Select(v => $"{v.Key}={v.Value}"));
    }

    public void Dispose()
    {
    }

    private Dictionary<string, string> Values() =>
        File.Exists(ValuesFile) ? File.ReadAllLines(ValuesFile).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : [];

    private static string Relative(string name) => name.Replace('\\', Path.DirectorySeparatorChar);
}
