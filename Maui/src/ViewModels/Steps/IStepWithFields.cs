/*
 * Step contract for setting errors keyed by field, clearing one field's error, and applying wizard
 * updates.
 */
using ApplicationLogic.Models.WizardsStepsUpdates;

namespace Maui.ViewModels.Steps;

public interface IStepWithFields
{
  void SetErrors(IReadOnlyDictionary<string, string> errors);
  void ResetFieldError(string fieldKey);
  void ApplyUpdates(IReadOnlyList<WizardUpdate> updates);
}
