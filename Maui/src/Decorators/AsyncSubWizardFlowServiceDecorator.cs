/*
 * Serializes calls to a sub-wizard flow service through a one-slot semaphore, running each inner
 * call on the thread pool while the slot is held. Calls that change the taxpayer draft or commit
 * raise a draft-state notification once the slot is released and the inner call has completed
 * without throwing. SetValueAsync stamps its result with a sequence value inside the lock. Attach,
 * IsFirstStep and Rollback call the inner service directly, without the lock or the disposed
 * check.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;
using Maui.Services;

namespace Maui.Decorators;

/// <summary>
/// A thread-safe decorator for <see cref="ISubWizardFlowService"/> that ensures
/// exclusive access to the workflow, managing asynchronous execution.
/// </summary>
/// <remarks>
/// This class synchronizes all interactions with the underlying <see cref="ISubWizardFlowService"/>,
/// so that parallel calls do not disrupt its internal state.
/// </remarks>
sealed internal class AsyncSubWizardFlowServiceDecorator(
    ISubWizardFlowService inner,
    WizardStateNotifier wizardStateNotifier) : IAsyncSubWizardFlowServiceDecorator, IDisposable
{
    /// <summary>
    /// Initial and maximum count of one: at most one wrapped call holds the slot at a time.
    /// </summary>
    private readonly SemaphoreSlim semaphore = new(1, 1);
    private bool disposed;

    private async Task<T> RunExclusive<T>(Func<Task<T>> action, CancellationToken cancellationToken = default)
    {
        ObjectDisposedException.ThrowIf(disposed, this);
        // If cancelled while waiting, WaitAsync throws before the slot is taken, so the try block
        // is never entered and no release happens.
        await semaphore.WaitAsync(cancellationToken);
        // The finally releases the slot even when the inner call throws or is cancelled, so later
        // callers are not blocked.
        try { return await Task.Run(action, cancellationToken); }
        finally { semaphore.Release(); }
    }

    private async Task RunExclusive(Func<Task> action, CancellationToken cancellationToken = default)
    {
        ObjectDisposedException.ThrowIf(disposed, this);
        await semaphore.WaitAsync(cancellationToken);
        try { await Task.Run(action, cancellationToken); }
        finally { semaphore.Release(); }
    }

    public void Attach() => inner.Attach();

    public async Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, CancellationToken cancellationToken = default)
    {
        await RunExclusive(() => inner.PrefillCurrentTaxPayerAsync(taxPayer, cancellationToken), cancellationToken);
        // Runs only after a successful prefill, once the lock has been released.
        wizardStateNotifier.NotifyDraftStateChanged();
    }

    public async Task PrefillCurrentTaxPayerAsync(TaxPayer taxPayer, CancellationToken cancellationToken = default)
    {
        await RunExclusive(() => inner.PrefillCurrentTaxPayerAsync(taxPayer, cancellationToken), cancellationToken);
        wizardStateNotifier.NotifyDraftStateChanged();
    }

    /// <summary>
    /// Synchronous inner reads are wrapped in Task.FromResult so they still run under the lock and
    /// never overlap a pending write.
    /// </summary>
    public Task<TaxPayer> GetCurrentTaxPayerAsync(CancellationToken cancellationToken = default)
        => RunExclusive(() => Task.FromResult(inner.GetCurrentTaxPayer()), cancellationToken);

    public Task<IReadOnlyDictionary<string, string>> ValidateCurrentTaxPayerAsync(CancellationToken cancellationToken = default)
        => RunExclusive(() => Task.FromResult(inner.ValidateCurrentTaxPayer()), cancellationToken);

    public async Task ClearCurrentTaxPayerAsync(CancellationToken cancellationToken = default)
    {
        await RunExclusive(() => inner.ClearCurrentTaxPayerAsync(cancellationToken), cancellationToken);
        wizardStateNotifier.NotifyDraftStateChanged();
    }

    public Task<IWizardUiStep> GetCurrentStepAsync(CancellationToken cancellationToken = default)
        => RunExclusive(() => Task.FromResult(inner.GetCurrentStep()), cancellationToken);

    public Task<StepApplyResult> SetValueAsync<TInput>(TInput input, CancellationToken cancellationToken = default)
        => RunExclusive(async () =>
        {
            var r = await inner.SetValueAsync(input, cancellationToken);
            // Stamped while the slot is still held, so stamps are taken in the same order the
            // values are applied.
            r.Version = WizardUpdateSequence.Next();
            return r;
        }, cancellationToken);

    public Task NextAsync(CancellationToken cancellationToken = default)
        => RunExclusive(() => inner.NextAsync(cancellationToken), cancellationToken);

    public Task BackAsync(CancellationToken cancellationToken = default)
        => RunExclusive(() => inner.BackAsync(cancellationToken), cancellationToken);

    public bool IsFirstStep()
        => inner.IsFirstStep();

    public Task<bool> IsLastStepAsync(CancellationToken cancellationToken = default)
        => RunExclusive(() => Task.FromResult(inner.IsLastStep()), cancellationToken);

    public async Task<IReadOnlyDictionary<string, string>> CommitAsync(CancellationToken cancellationToken = default)
    {
        // Validation errors are returned as they are; the notification fires whatever the result
        // holds.
        var result = await RunExclusive(() => inner.CommitAsync(cancellationToken), cancellationToken);
        wizardStateNotifier.NotifyDraftStateChanged();
        return result;
    }

    public Task<IReadOnlyDictionary<string, string>> ValidateAsync(CancellationToken cancellationToken = default)
        => RunExclusive(() => Task.FromResult(inner.Validate()), cancellationToken);

    public void Rollback()
        => inner.Rollback();

    public void Dispose()
    {
        // Repeated calls do nothing; afterwards every locked method throws
        // ObjectDisposedException.
        if (disposed) return;
        disposed = true;
        semaphore.Dispose();
    }
}
