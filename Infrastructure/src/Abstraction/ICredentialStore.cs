/*
 * Declares an email and password store with a save that returns a bool, loading of all entries,
 * and an async legacy import.
 */
using Infrastructure.Models;
using System.Text.Json;

namespace Infrastructure.Abstraction;

internal interface ICredentialStore
{
    bool Save(string email, string password);
    IReadOnlyCollection<StoredCredential> Load();
    Task ImportLegacyAsync();
}
