/*
 * Declares opening an edit modal for a WizardField with an async save callback, and opening an
 * error details modal.
 */
using ApplicationLogic.Models.WizardsObjects;

namespace Maui.Abstraction;

public interface IModalNavigationService
{
    Task OpenEditFieldAsync(WizardField field, Func<string, Task> saveCallback);

    Task OpenErrorDetailsAsync(string title, string details);
}
