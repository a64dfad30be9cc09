/*
 * Read-only step contract giving a StepId, a UniqueId and a Title.
 */
namespace ApplicationLogic.Models.WizardsSteps;

public interface IWizardUiStep
{
    string StepId { get; }
    string UniqueId { get; }
    string Title { get; }
}
