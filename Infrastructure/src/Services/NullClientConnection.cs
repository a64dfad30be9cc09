using Infrastructure.Abstraction;

namespace Infrastructure.Services;

// Every client counts as current.
internal sealed class NullClientConnection : IClientConnection
{
    /// <summary>
    /// Never reports a client as stale, so checks based on it never reject a client.
    /// </summary>
    public Task<bool> IsCurrentAsync(Guid clientId) => Task.FromResult(true);
}
