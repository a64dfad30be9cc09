/*
 * Routes value setting and tax-payer operations to the sub-wizard or the main wizard flow
 * decorator according to the isSubWizard flag. Each method is a single conditional that returns
 * the decorator's task as it is, without awaiting it or adding logic. Callers choose the flow per
 * call, so one instance serves both contexts.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;

namespace Maui.Services;

internal class WizardValueService(
    IAsyncWizardFlowServiceDecorator wizardFlowService,
    IAsyncSubWizardFlowServiceDecorator subWizardFlowService) : IWizardValueService
{
    /// <summary>
    /// The generic input is passed through unchanged, and the chosen decorator's StepApplyResult is
    /// returned.
    /// </summary>
    public Task<StepApplyResult> SetValueAsync<TInput>(TInput input, bool isSubWizard)
    {
        return isSubWizard
            ? subWizardFlowService.SetValueAsync(input)
            : wizardFlowService.SetValueAsync(input);
    }

    /// <summary>
    /// This overload takes a search result. The overload below takes a full TaxPayer and routes the
    /// same way.
    /// </summary>
    public Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, bool isSubWizard)
    {
        return isSubWizard
            ? subWizardFlowService.PrefillCurrentTaxPayerAsync(taxPayer)
            : wizardFlowService.PrefillCurrentTaxPayerAsync(taxPayer);
    }

    public Task PrefillCurrentTaxPayerAsync(TaxPayer taxPayer, bool isSubWizard)
    {
        return isSubWizard
            ? subWizardFlowService.PrefillCurrentTaxPayerAsync(taxPayer)
            : wizardFlowService.PrefillCurrentTaxPayerAsync(taxPayer);
    }

    public Task<TaxPayer> GetCurrentTaxPayerAsync(bool isSubWizard)
    {
        return isSubWizard
            ? subWizardFlowService.GetCurrentTaxPayerAsync()
            : wizardFlowService.GetCurrentTaxPayerAsync();
    }

    /// <summary>
    /// Returns the flow's validation messages as a read-only dictionary of strings.
    /// </summary>
    public Task<IReadOnlyDictionary<string, string>> ValidateCurrentTaxPayerAsync(bool isSubWizard)
    {
        return isSubWizard
            ? subWizardFlowService.ValidateCurrentTaxPayerAsync()
            : wizardFlowService.ValidateCurrentTaxPayerAsync();
    }

    public Task ClearCurrentTaxPayerAsync(bool isSubWizard)
    {
        return isSubWizard
            ? subWizardFlowService.ClearCurrentTaxPayerAsync()
            : wizardFlowService.ClearCurrentTaxPayerAsync();
    }
}
