/*
 * Declares the asynchronous contract for driving a sub-wizard. It covers attaching, stepping
 * forward and back, validating, committing or rolling back, setting values and handling the
 * current tax payer. Every async member takes an optional cancellation token that defaults to
 * none.
 */
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsSteps;
using CSharpFunctionalExtensions;
using System.Threading.Tasks;

namespace Maui.Abstraction;

public interface IAsyncSubWizardFlowServiceDecorator
{
    void Attach();

    /// <summary>
    /// Two overloads prefill from either a TaxPayerSearch or a full TaxPayer.
    /// </summary>
    Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, CancellationToken cancellationToken = default);
    Task PrefillCurrentTaxPayerAsync(TaxPayer taxPayer, CancellationToken cancellationToken = default);
    Task<TaxPayer> GetCurrentTaxPayerAsync(CancellationToken cancellationToken = default);
    Task<IReadOnlyDictionary<string, string>> ValidateCurrentTaxPayerAsync(CancellationToken cancellationToken = default);
    Task ClearCurrentTaxPayerAsync(CancellationToken cancellationToken = default);

    Task BackAsync(CancellationToken cancellationToken = default);

    Task<IReadOnlyDictionary<string, string>> CommitAsync(CancellationToken cancellationToken = default);

    Task<IWizardUiStep> GetCurrentStepAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Unlike IsLastStepAsync, this check is synchronous and takes no token.
    /// </summary>
    bool IsFirstStep();
    Task<bool> IsLastStepAsync(CancellationToken cancellationToken = default);

    Task NextAsync(CancellationToken cancellationToken = default);

    Task<IReadOnlyDictionary<string, string>> ValidateAsync(CancellationToken cancellationToken = default);

    void Rollback();

    Task<StepApplyResult> SetValueAsync<TInput>(TInput input, CancellationToken cancellationToken = default);
}
