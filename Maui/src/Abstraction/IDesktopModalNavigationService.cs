/*
 * Declares async openers for desktop modals. Some complete with a value: a ClosePitDecision, a
 * login bool, or a nullable SavedDeclaration, TaxPayerSearch, string or AuthIncome.
 */
using ApplicationLogic.Models;
using Maui.Enums;

namespace Maui.Abstraction;

public interface IDesktopModalNavigationService
{
    Task OpenSupportModalAsync();
    Task OpenAboutModalAsync();
    Task OpenLicenseModalAsync();
    Task OpenNewDeclarationModalAsync();
    Task<ClosePitDecision> OpenClosePitModalAsync();
    Task<bool> OpenLoginModalAsync();
    Task<SavedDeclaration?> OpenSavedDeclarationsModalAsync();
    Task<TaxPayerSearch?> OpenTaxPayersModalAsync();
    Task<string?> OpenSavePitModalAsync();
    Task<AuthIncome?> OpenIncomeSelectionModalAsync(string tin, string pesel);
    /// <summary>
    /// The optional closed callback defaults to null.
    /// </summary>
    Task OpenInfoModalAsync(
        string title, 
        string message,
        Action? closed = null);
    Task OpenCoffeeModalAsync();
}
