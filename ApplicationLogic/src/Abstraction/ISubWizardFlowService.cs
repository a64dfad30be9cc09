/*
 * Declares a nested wizard flow covering the current step, setting input values, moving back and
 * next, first and last step checks, and validation. It commits to a dictionary of string results
 * and also offers Rollback, Attach and a Closed event. Its tax payer members match those on
 * IWizardFlowService: prefill from a TaxPayerSearch or a TaxPayer, then read, validate or clear
 * the current one.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsSteps;

namespace ApplicationLogic.Abstraction;

public interface ISubWizardFlowService
{
    event System.Action Closed;

    IWizardUiStep GetCurrentStep();
    /// <summary>
    /// The method is generic over the input type and reports the outcome of applying it as a
    /// StepApplyResult.
    /// </summary>
    Task<StepApplyResult> SetValueAsync<TInput>(TInput input, CancellationToken cancellationToken = default);
    Task<IReadOnlyDictionary<string, string>> CommitAsync(CancellationToken cancellationToken = default);

    Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, CancellationToken cancellationToken = default);
    Task PrefillCurrentTaxPayerAsync(TaxPayer taxPayer, CancellationToken cancellationToken = default);
    TaxPayer GetCurrentTaxPayer();
    IReadOnlyDictionary<string, string> ValidateCurrentTaxPayer();
    Task ClearCurrentTaxPayerAsync(CancellationToken cancellationToken = default);
    void Rollback();
    void Attach();
    bool IsLastStep();
    bool IsFirstStep();
    Task BackAsync(CancellationToken cancellationToken = default);
    Task NextAsync(CancellationToken cancellationToken = default);
    IReadOnlyDictionary<string, string> Validate();
}
