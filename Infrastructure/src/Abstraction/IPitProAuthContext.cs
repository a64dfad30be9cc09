/*
 * Declares a holder of a nullable current credential that can be set, refreshed in storage and
 * cleared.
 */
using Common.Credentials;

namespace Infrastructure.Abstraction;
internal interface IPitProAuthContext
{
    Credential? Credential { get; }
    void SetCredential(Credential credential);
    void RefreshPersistedCredential();
    void Clear();
}
