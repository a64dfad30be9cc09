using ApplicationLogic.Models.WizardsSteps;

namespace Maui.ViewModels.Steps;

/// <summary>
/// Implemented by wizard step view models that support refreshing their content
/// from a new <see cref="IWizardUiStep"/>.
/// </summary>
public interface IRefreshableWizardStepViewModel
{
  /// <summary>
  /// Replaces content from a new step without constructing a new view model.
  /// </summary>
  void Refresh(IWizardUiStep step);
}
