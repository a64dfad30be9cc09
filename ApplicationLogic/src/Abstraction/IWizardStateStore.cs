/*
 * Declares a per-context store of WizardStateEnvelope values with save, nullable lookup and
 * removal. Its async members default to calling the synchronous ones and ignore the cancellation
 * token.
 */
using ApplicationLogic.Models;

namespace ApplicationLogic.Abstraction;

public interface IWizardStateStore
{
    void Save(string contextId, WizardStateEnvelope envelope);
    WizardStateEnvelope? TryGet(string contextId);
    void Remove(string contextId);

    public Task SaveAsync(string contextId, WizardStateEnvelope envelope, CancellationToken cancellationToken = default)
    {
        Save(contextId, envelope);
        return Task.CompletedTask;
    }

    public Task<WizardStateEnvelope?> TryGetAsync(string contextId, CancellationToken cancellationToken = default)
        => Task.FromResult(TryGet(contextId));
}
