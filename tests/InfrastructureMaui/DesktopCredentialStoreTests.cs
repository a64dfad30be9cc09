/*
 * Checks that the desktop credential store orders, deduplicates and caps saved logins, using a
 * store file kept in a throwaway folder. The constructor points XDG_CONFIG_HOME and XDG_DATA_HOME
 * at subfolders of that folder before the test runs. Dispose puts the earlier values back and
 * deletes the folder.
 */
using Infrastructure.Abstraction;
using Infrastructure.Maui.Stores;
using Infrastructure.Models;
using Microsoft.Extensions.Logging.Abstractions;

namespace Tests.InfrastructureMaui;

// Saved logins are offered newest first, one per e-mail, at most ten.
[Collection("User application data")]
public class DesktopCredentialStoreTests : IDisposable
{
    /// <summary>
    /// The Guid suffix gives every test instance a folder of its own, so store files from separate
    /// runs never mix.
    /// </summary>
    private readonly string directory = Path.Combine(Path.GetTempPath(), "credentials-" + Guid.NewGuid());
    /// <summary>
    /// Field initializers run before the constructor body, so this holds the value from before the
    /// redirect; null means it was unset, and setting null in Dispose removes the variable again.
    /// </summary>
    private readonly string? configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
    private readonly string? dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

    public DesktopCredentialStoreTests()
    {
        // The store keeps its file in the user's application data; here that is a temporary folder.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateDirectory(Path.Combine(directory, "config")).FullName);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(directory, "data")).FullName);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
        // Guarding with Exists keeps Dispose from throwing if the folder is already gone; the
        // recursive delete also removes the store's file.
        if (Directory.Exists(directory))
            Directory.Delete(directory, true);
    }

    [Fact]
    public void LoginsAreKeptNewestFirstOncePerEmailAndCapped()
    {
        ICredentialStore store = new DesktopCredentialStore(NullLogger<DesktopCredentialStore>.Instance);

        // Eleven saves, user0 to user10, are one over the cap of ten, so the oldest one, user0,
        // must be dropped.
        for (var i = 0; i < 11; i++)
            Assert.True(store.Save($"user{i}@example.com", $"secret{i}"));
        // Spaces and capitals are expected to be trimmed and lower-cased, so this replaces user3's
        // entry and moves it to the front instead of adding a twelfth.
        Assert.True(store.Save(" User3@Example.com ", "changed"));
        // An e-mail of only whitespace is refused with false and nothing is stored.
        Assert.False(store.Save("  ", "nothing"));

        var logins = store.Load().ToList();
        Assert.Equal(10, logins.Count);
        Assert.Equal(new StoredCredential("user3@example.com", "changed"), logins[0]);
        // user10 was the newest before user3 was saved again, so it comes second.
        Assert.Equal("user10@example.com", logins[1].Email);
        Assert.DoesNotContain(logins, c => c.Email == "user0@example.com");
        // Single proves the re-save left no duplicate of user3.
        Assert.Single(logins, c => c.Email == "user3@example.com");
    }
}
