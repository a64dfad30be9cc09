/*
 * Declares registering field view models, flagged as sub-wizard or not, and unregistering all of
 * them.
 */
using ApplicationLogic.Models.WizardsObjects;

namespace Maui.Abstraction;

public interface IWizardFieldHandlerService
{
    void RegisterFields(IEnumerable<IWizardFieldViewModel> fields, bool isSubWizard);
    void UnregisterAll();
}
