/*
 * Declares a result exposing the wizard UI step to display.
 */
using ApplicationLogic.Models.WizardsSteps;

namespace Maui.Abstraction;

public interface IStepDisplayResult
{
    IWizardUiStep Step { get; }
}
