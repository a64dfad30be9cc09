/*
 * Declares confirm-then-open actions for the web or a saved declaration, each answering with a
 * bool.
 */
using ApplicationLogic.Models;

namespace Maui.Abstraction;

public interface IPreviousYearsRedirectService
{
    Task<bool> ConfirmAndOpenWebAsync();
    Task<bool> ConfirmAndOpenDeclarationAsync(SavedDeclaration declaration);
}
