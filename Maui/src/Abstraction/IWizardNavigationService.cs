/*
 * Declares navigation into new, existing or opened drafts, recent settlements, and closing the
 * wizard.
 */
using ApplicationLogic.Enums;

namespace Maui.Abstraction;

public interface IWizardNavigationService
{
    /// <summary>
    /// With no arguments, a new draft uses Wizard settlement mode and the Pit2024 library.
    /// </summary>
    Task NavigateToNewDraftAsync(
        Domain.Wizard.SettlementMode mode = Domain.Wizard.SettlementMode.Wizard,
        TaxYearLibrary library = TaxYearLibrary.Pit2024);
    Task NavigateToExistingDraftAsync(Guid draftId);
    Task NavigateToOpenedDeclarationAsync();
    Task NavigateToRecentSettlementsAsync();
    Task CloseWizardAsync();
}
