/*
 * Declares a step view that raises a parameterless Rendered event.
 */
namespace Maui.Abstraction;

public interface IWizardFlowPageStepView
{
    event Action? Rendered;
}
