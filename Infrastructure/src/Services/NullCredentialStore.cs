using Common;

using Infrastructure.Abstraction;
using Infrastructure.Models;

namespace Infrastructure.Services;

/// <summary>
/// No-operation credential store. <see cref="Save"/> stores nothing and returns <c>false</c>;
/// <see cref="Load"/> finds nothing to restore.
/// </summary>
internal sealed class NullCredentialStore : ICredentialStore
{
    /// <summary>
    /// False tells the caller that nothing was persisted.
    /// </summary>
    public bool Save(string email, string password) => false;

    public IReadOnlyCollection<StoredCredential> Load() => Array.Empty<StoredCredential>();

    /// <summary>
    /// There is nothing to import, so this completes at once.
    /// </summary>
    public Task ImportLegacyAsync() => Task.CompletedTask;
}
