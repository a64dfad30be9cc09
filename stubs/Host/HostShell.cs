// Part of the stand-in for the Windows platform host: the shell that starts a file the app hands it
// (Process.Start with UseShellExecute, e.g. the update's installer). Windows would run it; here .NET
// gives such a file to xdg-open, so the host puts its own xdg-open first on the PATH, which prints
// what the platform would start.
namespace Host;

public static class HostShell
{
    public static void Install(string appDataDirectory)
    {
        var bin = Directory.CreateDirectory(Path.Combine(appDataDirectory, "shell")).FullName;
        var open = Path.Combine(bin, "xdg-open");
        File.WriteAllText(open, "#!/bin/sh\necho \"(the platform would start: $*)\"\n");
        File.SetUnixFileMode(open, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
    }
}
