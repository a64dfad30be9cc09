/*
 * Declares pushing and popping modal pages, animated by default, and returning to the wizard.
 */
namespace Maui.Abstraction;

public interface INavigationService
{
    Task PushModalAsync(Page page, bool animated = true);
    Task PopModalAsync(bool animated = true);
    Task ReturnToWizardAsync();
}
