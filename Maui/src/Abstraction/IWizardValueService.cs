/*
 * Declares value setting and current tax payer operations. Each takes an isSubWizard flag rather
 * than a cancellation token, so one service serves both wizard levels.
 */
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsSteps;

namespace Maui.Abstraction;

public interface IWizardValueService
{
    Task<StepApplyResult> SetValueAsync<TInput>(TInput input, bool isSubWizard);

    /// <summary>
    /// Prefill accepts either a TaxPayerSearch or a full TaxPayer.
    /// </summary>
    Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, bool isSubWizard);
    Task PrefillCurrentTaxPayerAsync(TaxPayer taxPayer, bool isSubWizard);
    Task<TaxPayer> GetCurrentTaxPayerAsync(bool isSubWizard);
    Task<IReadOnlyDictionary<string, string>> ValidateCurrentTaxPayerAsync(bool isSubWizard);
    Task ClearCurrentTaxPayerAsync(bool isSubWizard);
}
