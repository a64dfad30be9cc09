using System.Security.Cryptography;

namespace Infrastructure.Maui.Helpers;

/// <summary>
/// Reads and writes a file whose bytes are protected with DPAPI for the current user.
/// </summary>
internal static class DpApiFileProtector
{
    /// <summary>
    /// Null when the file does not exist; a file that cannot be unprotected throws.
    /// </summary>
    public static byte[]? ReadProtected(string path)
    {
        if (!File.Exists(path))
            return null;

        byte[] encrypted = File.ReadAllBytes(path);
        return ProtectedData.Unprotect(encrypted, null, DataProtectionScope.CurrentUser);
    }

    /// <summary>
    /// Creates the directory when missing and replaces the whole file.
    /// </summary>
    public static void WriteProtected(string path, byte[] data)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        byte[] encrypted = ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser);
        File.WriteAllBytes(path, encrypted);
    }
}
