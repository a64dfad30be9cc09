/*
 * Declares loading the current step, optionally targeting an error field key, or loading the
 * sub-wizard. Each call yields an IStepDisplayResult.
 */
using ApplicationLogic.Models.WizardsSteps;

namespace Maui.Abstraction;

public interface IWizardStepLoadingService
{
    Task<IStepDisplayResult> LoadCurrentStepAsync(bool isSubWizard);
    Task<IStepDisplayResult> LoadCurrentStepWithErrorAsync(
        string fieldKey,
        bool isSubWizard);

    Task<IStepDisplayResult> LoadSubWizardAsync();
}
