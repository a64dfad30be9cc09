/*
 * Bundles a loaded wizard step with its view, view model and sub-wizard flag.
 */
using ApplicationLogic.Models.WizardsSteps;

namespace Maui.Models;

public record StepLoadResult(
    View StepView,
    object StepViewModel,
    IWizardUiStep Step,
    bool IsSubWizard
);
