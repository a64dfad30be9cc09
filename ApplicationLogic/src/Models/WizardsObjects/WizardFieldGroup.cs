/*
 * Groups field view models into one observable collection that itself counts as a field, so errors
 * set or cleared on a group reach every nested field.
 */
using System.Collections.ObjectModel;

namespace ApplicationLogic.Models.WizardsObjects;

public class WizardFieldGroup : ObservableCollection<IWizardFieldViewModel>, IWizardFieldViewModel
{
    public bool HasError { get; private set; }

    public void SetError(string fieldKey, string error)
    {
        foreach (var field in this)
            field.SetError(fieldKey, error);
        // Derived from the children after forwarding, so a key matching no field leaves the
        // earlier state.
        HasError = this.Any(f => f.HasError);
    }

    public void ClearError()
    {
        foreach (var field in this)
            field.ClearError();
        HasError = false;
    }

    public string Name { get; set; } = string.Empty;
    public string FieldKey { get; set; } = string.Empty;
}
