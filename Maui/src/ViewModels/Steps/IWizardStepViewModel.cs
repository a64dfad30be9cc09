/*
 * Step view model contract: initialize from a wizard step, optionally as a sub-wizard with an
 * error field key, and expose back and next commands.
 */
using ApplicationLogic.Models.WizardsSteps;
using System.Windows.Input;

namespace Maui.ViewModels.Steps;

public interface IWizardStepViewModel
{
  Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null);
  ICommand BackCommand { get; }
  ICommand NextCommand { get; }
}
