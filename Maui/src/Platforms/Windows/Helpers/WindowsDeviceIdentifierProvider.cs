using Microsoft.Win32;
using Maui.Abstraction;

namespace Maui.Platforms.Windows.Helpers;

/// <summary>
/// Persistent device identifier, stored as a string value <c>ClientId</c> (a GUID) at
/// <c>HKEY_CURRENT_USER\SOFTWARE\WOW6432Node\Solnodor</c>, opened through the 32-bit
/// registry view.
/// </summary>
/// <remarks>
/// A missing or unreadable value is generated and persisted on first read; an existing
/// valid value is returned as it is.
/// </remarks>
internal sealed class WindowsDeviceIdentifierProvider : IDeviceIdentifierProvider
{
    private const string registryPath = @"SOFTWARE\WOW6432Node\Solnodor";
    private const string valueName = "ClientId";

    public Task<Guid> GetAsync()
    {
        // The 32-bit view is used explicitly, so the key resolves the same way whatever the
        // process bitness.
        using var currentUser = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
        using var existing = currentUser.OpenSubKey(registryPath, writable: true);

        if (existing is not null)
        {
            // A missing, non-string or malformed value fails TryParse and is overwritten with a
            // fresh GUID.
            if (Guid.TryParse(existing.GetValue(valueName) as string, out var stored))
            {
                return Task.FromResult(stored);
            }

            var replacement = Guid.NewGuid();
            existing.SetValue(valueName, replacement.ToString(), RegistryValueKind.String);
            return Task.FromResult(replacement);
        }

        // CreateSubKey also opens the key if it appears between the open and this call.
        using var created = currentUser.CreateSubKey(registryPath, writable: true)!;
        var generated = Guid.NewGuid();
        created.SetValue(valueName, generated.ToString(), RegistryValueKind.String);
        return Task.FromResult(generated);
    }
}
